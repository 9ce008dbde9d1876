/*
 * Maps the BiblioMultrelView query source onto an entity object. Typed properties read and write
 * its columns through the SqlClientEntity base. The s_ twins of those properties convert values to
 * and from text, with empty text standing for a null column. Where builds filters by adding
 * WhereParameter objects to the entity's Query; each one pairs a ColumnNames constant with a new
 * SqlParameter from Parameters. The cached getters on WhereClause add one condition per column,
 * the TearOff getters add a new condition on every read, and WhereClauseReset or FlushData clears
 * that state between searches. ColumnNames and PropertyNames give the case-insensitive lookups
 * behind the IBusinessEntityMappingLookups methods, and no insert, update or delete command is
 * supplied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Entity over the BiblioMultrelView source. Each column is written out in ColumnNames,
	/// PropertyNames, StringPropertyNames and Parameters. It appears again in the typed property,
	/// the s_ property, the TearOff getter, the cached WhereClause getter and its backing field,
	/// WhereClauseReset and both lookup tables. Adding or renaming a column therefore means editing
	/// all of these together. If a column is missing from a lookup table, the two mapping methods
	/// return null for it, while the rest of the class still works.
	/// </summary>
	public class _BiblioMultrelView : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Backing field for Where. It stays null until Where is first read, and FlushData sets it
		/// back to null. After a flush, the next Where read builds a new WhereClause with empty
		/// caches rather than handing back WhereParameter objects cached before the flush.
		/// </summary>
		WhereClause _whereClause = null;
		/// <summary>
		/// QuerySource and MappingName are both set to BiblioMultrelView before any query or
		/// mapping can run, so every instance reads from that one source without further setup. A
		/// subclass that needs another source has to change these two values after this constructor
		/// has run.
		/// </summary>
		public _BiblioMultrelView()
		{
			this.QuerySource = "BiblioMultrelView";
			this.MappingName = "BiblioMultrelView";
		}
		
		/// <summary>
		/// Returns whatever the base Query's Load returns. This method adds nothing to the Query
		/// and removes nothing from it. Where parameters added earlier on this instance through
		/// Where or Where.TearOff are therefore still attached when Load runs; call
		/// Where.WhereClauseReset first to flush them from the Query.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
	
		/// <summary>
		/// The local WhereClause is dropped before the base flush runs. Once FlushData returns, the
		/// next Where read builds a fresh clause, and no WhereParameter cached before the flush is
		/// returned again by a cached getter.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		#region Parameters

		/// <summary>
		/// Builds the SqlParameter that each WhereParameter carries. Every getter returns a new
		/// instance named with an @ and the property name. Two conditions on the same column
		/// therefore never share a parameter object, and a value set on one cannot change the
		/// other. Text types declare a length, while Int, Decimal and DateTime pass 0. The class is
		/// protected, so only this entity, its nested where classes and its subclasses can reach
		/// it.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// NVarChar of 20, the same width as Callnbr, Isbn, Biblo, Library, Add_by and Upd_by.
			/// The Local_nbr property behind it is a plain string with no length check of its own.
			/// </summary>
			public static SqlParameter Local_nbr
			{
				get
				{
					return new SqlParameter("@Local_nbr", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// NText, declared with the same size as every other NText parameter in this class.
			/// Title, Author, Notes, the Categ, Sub_ and User_ parameters, Mult_desc and the other
			/// long text columns all carry that one value. Changing it here alone would put Title
			/// out of step with them.
			/// </summary>
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NText like Title. The Author property is read through Getstring whatever this type
			/// is, so the parameter type matters only when author is used in a where condition.
			/// </summary>
			public static SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Subjects
			{
				get
				{
					return new SqlParameter("@Subjects", SqlDbType.NText, 1073741823);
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
			/// NChar of 10. Copy_date is a string property, and s_Copy_date uses the string
			/// conversions. A where value on this column is therefore passed as fixed-width text,
			/// not as a DateTime like Refer_dte or Add_dte.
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
			
			public static SqlParameter Callnbr
			{
				get
				{
					return new SqlParameter("@Callnbr", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, and no precision or scale is set here. Chk_days, Copies,
			/// Type_nbr, Num_fld1, Num_fld2 and Pat_fld1 are built the same way, and each matches a
			/// decimal property.
			/// </summary>
			public static SqlParameter Ncount
			{
				get
				{
					return new SqlParameter("@Ncount", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// NVarChar of 30. Category is the only parameter here with that width, which lies
			/// between the 20 of Local_nbr and the 50 of the Sortable parameters.
			/// </summary>
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 30);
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
			
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NChar with a length of 1. RFIstatus is also one character long but is NVarChar, so
			/// these two single-character parameters differ in type even though both properties are
			/// strings.
			/// </summary>
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// DateTime with size 0, paired with the DateTime Refer_dte property. Ckout_dte,
			/// Due_dte, Add_dte, Upd_dte, MARC_date, Dte_fld1, Dte_fld2 and Updatetime use the same
			/// form.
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
			/// DateTime, like Due_dte below. A condition on one of these columns leaves the other
			/// unfiltered, so filtering on both needs a WhereParameter from each getter.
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
			/// NChar of 10, the same type and width as Copy_date; both parameters feed string
			/// properties.
			/// </summary>
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NChar, 10);
				}
			}
			
			/// <summary>
			/// Decimal, matching the decimal Chk_days property. As with Ncount, no precision or
			/// scale is given, and nothing here limits the value to whole numbers.
			/// </summary>
			public static SqlParameter Chk_days
			{
				get
				{
					return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Char of 40, the only non-Unicode text type among these parameters. Every other text
			/// parameter is NChar, NVarChar or NText, while the File_name property itself is an
			/// ordinary string.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			/// <summary>
			/// First of thirteen Categ parameters. Categ_1 to Categ_10 appear here in order, and
			/// Categ_11 to Categ_13 come later, after Sortable15. All thirteen are NText, and their
			/// position has no effect because each getter stands on its own.
			/// </summary>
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
			/// NVarChar of 60. Access_nbr is the only other parameter with this width.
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
			/// NText, while the nearby Add_by and Upd_by are NVarChar of 20; these three parameters
			/// are typed independently of one another.
			/// </summary>
			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// First of four NText subject parameters: Sub_pers, Sub_corp, Sub_geo and Sub_topic.
			/// Each is separate from the single Subjects parameter above, so a condition on
			/// Subjects does not reach these columns.
			/// </summary>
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
			
			/// <summary>
			/// User_1 to User_5 are five NText parameters of the same form that differ only in name
			/// and column.
			/// </summary>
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
			/// Decimal, matching the decimal Copies property rather than the Int used by Record_id
			/// and Id.
			/// </summary>
			public static SqlParameter Copies
			{
				get
				{
					return new SqlParameter("@Copies", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// NChar of 25, shared with Series_nbr, Fileunit_nbr and Biblio_nbr. All four feed
			/// string properties.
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
			
			public static SqlParameter Biblio_nbr
			{
				get
				{
					return new SqlParameter("@Biblio_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// NVarChar of 50. Sortable1 to Sortable15, RecStatus and ItemStatus all use this form.
			/// Sortable8 is declared at the end of the class rather than between Sortable7 and
			/// Sortable9, which changes nothing because members are reached by name.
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
			/// NVarChar of 50 like the Sortable parameters, not the single-character width used by
			/// Status and RFIstatus.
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
			/// Categ_11 to Categ_13 repeat the NText form of Categ_1 to Categ_10. They sit after
			/// Sortable15 here and in the other per-column lists, which has no effect on any lookup
			/// by name.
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
			
			public static SqlParameter RFIstatus
			{
				get
				{
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter MARC_date
			{
				get
				{
					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar of 100, the widest length here apart from the NText parameters. It is
			/// shared with Cat_fld1, Cat_fld2 and Cat_fld3.
			/// </summary>
			public static SqlParameter MARCCtrl_ID
			{
				get
				{
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_fld1
			{
				get
				{
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Dte_fld1
			{
				get
				{
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Dte_fld2
			{
				get
				{
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Mult_desc
			{
				get
				{
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// DateTime. The Updatetime property is also a DateTime, so a where condition on
			/// updatetime takes its value in the same type the property returns.
			/// </summary>
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Int, the second integer parameter besides Record_id. Both map to int properties read
			/// and written through Getint and Setint.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// Sortable8 is the last column in each per-column list of this class, after Id. That
			/// position has no effect, because every member is reached by name.
			/// </summary>
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		
		#endregion
		
		
		
		#region Properties

		/// <summary>
		/// Typed access to record_id through the base Getint and Setint. An int cannot hold null,
		/// so use s_Record_id, which returns empty text for a null column, or IsColumnNull when a
		/// missing value must be told apart from a stored one. The property is virtual, so a
		/// subclass may wrap the read or the write.
		/// </summary>
		public virtual int Record_id
		{
			get { return base.Getint(ColumnNames.Record_id); }
			set { base.Setint(ColumnNames.Record_id, value); }
		}
		
		/// <summary>
		/// Reads and writes local_nbr as a string through Getstring and Setstring. Unlike
		/// s_Local_nbr, this setter does not turn empty text into null, so assigning "" here passes
		/// the empty string to Setstring unchanged.
		/// </summary>
		public virtual string Local_nbr
		{
			get { return base.Getstring(ColumnNames.Local_nbr); }
			set { base.Setstring(ColumnNames.Local_nbr, value); }
		}
		
		/// <summary>
		/// Long text column read and written as an ordinary string. The NText parameter type
		/// matters only for filtering, not for this accessor.
		/// </summary>
		public virtual string Title
		{
			get { return base.Getstring(ColumnNames.Title); }
			set { base.Setstring(ColumnNames.Title, value); }
		}
		
		public virtual string Author
		{
			get { return base.Getstring(ColumnNames.Author); }
			set { base.Setstring(ColumnNames.Author, value); }
		}
		
		public virtual string Subjects
		{
			get { return base.Getstring(ColumnNames.Subjects); }
			set { base.Setstring(ColumnNames.Subjects, value); }
		}
		
		public virtual string Publisher
		{
			get { return base.Getstring(ColumnNames.Publisher); }
			set { base.Setstring(ColumnNames.Publisher, value); }
		}
		
		public virtual string Origin
		{
			get { return base.Getstring(ColumnNames.Origin); }
			set { base.Setstring(ColumnNames.Origin, value); }
		}
		
		/// <summary>
		/// String property over copy_date, so whatever the column holds is kept as text. Nothing in
		/// this class parses or validates it as a date.
		/// </summary>
		public virtual string Copy_date
		{
			get { return base.Getstring(ColumnNames.Copy_date); }
			set { base.Setstring(ColumnNames.Copy_date, value); }
		}
		
		public virtual string Abstract
		{
			get { return base.Getstring(ColumnNames.Abstract); }
			set { base.Setstring(ColumnNames.Abstract, value); }
		}
		
		public virtual string Edition
		{
			get { return base.Getstring(ColumnNames.Edition); }
			set { base.Setstring(ColumnNames.Edition, value); }
		}
		
		public virtual string Callnbr
		{
			get { return base.Getstring(ColumnNames.Callnbr); }
			set { base.Setstring(ColumnNames.Callnbr, value); }
		}
		
		/// <summary>
		/// Decimal over ncount through Getdecimal and Setdecimal. s_Ncount is the text form and is
		/// the one that can set the column to null.
		/// </summary>
		public virtual decimal Ncount
		{
			get { return base.Getdecimal(ColumnNames.Ncount); }
			set { base.Setdecimal(ColumnNames.Ncount, value); }
		}
		
		public virtual string Category
		{
			get { return base.Getstring(ColumnNames.Category); }
			set { base.Setstring(ColumnNames.Category, value); }
		}
		
		public virtual string Isbn
		{
			get { return base.Getstring(ColumnNames.Isbn); }
			set { base.Setstring(ColumnNames.Isbn, value); }
		}
		
		public virtual string Biblo
		{
			get { return base.Getstring(ColumnNames.Biblo); }
			set { base.Setstring(ColumnNames.Biblo, value); }
		}
		
		public virtual string Library
		{
			get { return base.Getstring(ColumnNames.Library); }
			set { base.Setstring(ColumnNames.Library, value); }
		}
		
		public virtual string Location
		{
			get { return base.Getstring(ColumnNames.Location); }
			set { base.Setstring(ColumnNames.Location, value); }
		}
		
		public virtual string Status
		{
			get { return base.Getstring(ColumnNames.Status); }
			set { base.Setstring(ColumnNames.Status, value); }
		}
		
		/// <summary>
		/// DateTime over refer_dte. A DateTime cannot hold null, so the text form s_Refer_dte is
		/// how a null is read as empty text or how the column is cleared.
		/// </summary>
		public virtual DateTime Refer_dte
		{
			get { return base.GetDateTime(ColumnNames.Refer_dte); }
			set { base.SetDateTime(ColumnNames.Refer_dte, value); }
		}
		
		public virtual string Notes
		{
			get { return base.Getstring(ColumnNames.Notes); }
			set { base.Setstring(ColumnNames.Notes, value); }
		}
		
		/// <summary>
		/// DateTime, and like every DateTime accessor in this class it cannot report a null column.
		/// Check s_Ckout_dte for empty text before trusting this value.
		/// </summary>
		public virtual DateTime Ckout_dte
		{
			get { return base.GetDateTime(ColumnNames.Ckout_dte); }
			set { base.SetDateTime(ColumnNames.Ckout_dte, value); }
		}
		
		public virtual DateTime Due_dte
		{
			get { return base.GetDateTime(ColumnNames.Due_dte); }
			set { base.SetDateTime(ColumnNames.Due_dte, value); }
		}
		
		public virtual string Patron_nbr
		{
			get { return base.Getstring(ColumnNames.Patron_nbr); }
			set { base.Setstring(ColumnNames.Patron_nbr, value); }
		}
		
		public virtual decimal Chk_days
		{
			get { return base.Getdecimal(ColumnNames.Chk_days); }
			set { base.Setdecimal(ColumnNames.Chk_days, value); }
		}
		
		/// <summary>
		/// Exposed as a plain string, although its where parameter uses the non-Unicode Char type.
		/// The property performs no conversion or length check of its own.
		/// </summary>
		public virtual string File_name
		{
			get { return base.Getstring(ColumnNames.File_name); }
			set { base.Setstring(ColumnNames.File_name, value); }
		}
		
		public virtual string Categ_1
		{
			get { return base.Getstring(ColumnNames.Categ_1); }
			set { base.Setstring(ColumnNames.Categ_1, value); }
		}
		
		public virtual string Categ_2
		{
			get { return base.Getstring(ColumnNames.Categ_2); }
			set { base.Setstring(ColumnNames.Categ_2, value); }
		}
		
		public virtual string Categ_3
		{
			get { return base.Getstring(ColumnNames.Categ_3); }
			set { base.Setstring(ColumnNames.Categ_3, value); }
		}
		
		public virtual string Categ_4
		{
			get { return base.Getstring(ColumnNames.Categ_4); }
			set { base.Setstring(ColumnNames.Categ_4, value); }
		}
		
		public virtual string Categ_5
		{
			get { return base.Getstring(ColumnNames.Categ_5); }
			set { base.Setstring(ColumnNames.Categ_5, value); }
		}
		
		public virtual string Categ_6
		{
			get { return base.Getstring(ColumnNames.Categ_6); }
			set { base.Setstring(ColumnNames.Categ_6, value); }
		}
		
		public virtual string Categ_7
		{
			get { return base.Getstring(ColumnNames.Categ_7); }
			set { base.Setstring(ColumnNames.Categ_7, value); }
		}
		
		public virtual string Categ_8
		{
			get { return base.Getstring(ColumnNames.Categ_8); }
			set { base.Setstring(ColumnNames.Categ_8, value); }
		}
		
		public virtual string Categ_9
		{
			get { return base.Getstring(ColumnNames.Categ_9); }
			set { base.Setstring(ColumnNames.Categ_9, value); }
		}
		
		public virtual string Categ_10
		{
			get { return base.Getstring(ColumnNames.Categ_10); }
			set { base.Setstring(ColumnNames.Categ_10, value); }
		}
		
		public virtual string Cat_nbr
		{
			get { return base.Getstring(ColumnNames.Cat_nbr); }
			set { base.Setstring(ColumnNames.Cat_nbr, value); }
		}
		
		public virtual string Access_nbr
		{
			get { return base.Getstring(ColumnNames.Access_nbr); }
			set { base.Setstring(ColumnNames.Access_nbr, value); }
		}
		
		public virtual string Add_by
		{
			get { return base.Getstring(ColumnNames.Add_by); }
			set { base.Setstring(ColumnNames.Add_by, value); }
		}
		
		public virtual DateTime Add_dte
		{
			get { return base.GetDateTime(ColumnNames.Add_dte); }
			set { base.SetDateTime(ColumnNames.Add_dte, value); }
		}
		
		public virtual string Upd_by
		{
			get { return base.Getstring(ColumnNames.Upd_by); }
			set { base.Setstring(ColumnNames.Upd_by, value); }
		}
		
		public virtual DateTime Upd_dte
		{
			get { return base.GetDateTime(ColumnNames.Upd_dte); }
			set { base.SetDateTime(ColumnNames.Upd_dte, value); }
		}
		
		public virtual string Cat_by
		{
			get { return base.Getstring(ColumnNames.Cat_by); }
			set { base.Setstring(ColumnNames.Cat_by, value); }
		}
		
		public virtual string Sub_pers
		{
			get { return base.Getstring(ColumnNames.Sub_pers); }
			set { base.Setstring(ColumnNames.Sub_pers, value); }
		}
		
		public virtual string Sub_corp
		{
			get { return base.Getstring(ColumnNames.Sub_corp); }
			set { base.Setstring(ColumnNames.Sub_corp, value); }
		}
		
		public virtual string Sub_geo
		{
			get { return base.Getstring(ColumnNames.Sub_geo); }
			set { base.Setstring(ColumnNames.Sub_geo, value); }
		}
		
		public virtual string Sub_topic
		{
			get { return base.Getstring(ColumnNames.Sub_topic); }
			set { base.Setstring(ColumnNames.Sub_topic, value); }
		}
		
		public virtual string Material
		{
			get { return base.Getstring(ColumnNames.Material); }
			set { base.Setstring(ColumnNames.Material, value); }
		}
		
		public virtual string User_1
		{
			get { return base.Getstring(ColumnNames.User_1); }
			set { base.Setstring(ColumnNames.User_1, value); }
		}
		
		public virtual string User_2
		{
			get { return base.Getstring(ColumnNames.User_2); }
			set { base.Setstring(ColumnNames.User_2, value); }
		}
		
		public virtual string User_3
		{
			get { return base.Getstring(ColumnNames.User_3); }
			set { base.Setstring(ColumnNames.User_3, value); }
		}
		
		public virtual string User_4
		{
			get { return base.Getstring(ColumnNames.User_4); }
			set { base.Setstring(ColumnNames.User_4, value); }
		}
		
		public virtual string User_5
		{
			get { return base.Getstring(ColumnNames.User_5); }
			set { base.Setstring(ColumnNames.User_5, value); }
		}
		
		/// <summary>
		/// Decimal rather than int, so code that expects an int count has to convert explicitly
		/// when reading this value.
		/// </summary>
		public virtual decimal Copies
		{
			get { return base.Getdecimal(ColumnNames.Copies); }
			set { base.Setdecimal(ColumnNames.Copies, value); }
		}
		
		public virtual string Group_nbr
		{
			get { return base.Getstring(ColumnNames.Group_nbr); }
			set { base.Setstring(ColumnNames.Group_nbr, value); }
		}
		
		public virtual string Series_nbr
		{
			get { return base.Getstring(ColumnNames.Series_nbr); }
			set { base.Setstring(ColumnNames.Series_nbr, value); }
		}
		
		public virtual string Fileunit_nbr
		{
			get { return base.Getstring(ColumnNames.Fileunit_nbr); }
			set { base.Setstring(ColumnNames.Fileunit_nbr, value); }
		}
		
		public virtual string Biblio_nbr
		{
			get { return base.Getstring(ColumnNames.Biblio_nbr); }
			set { base.Setstring(ColumnNames.Biblio_nbr, value); }
		}
		
		public virtual string Sortable1
		{
			get { return base.Getstring(ColumnNames.Sortable1); }
			set { base.Setstring(ColumnNames.Sortable1, value); }
		}
		
		public virtual string Sortable2
		{
			get { return base.Getstring(ColumnNames.Sortable2); }
			set { base.Setstring(ColumnNames.Sortable2, value); }
		}
		
		public virtual string Sortable3
		{
			get { return base.Getstring(ColumnNames.Sortable3); }
			set { base.Setstring(ColumnNames.Sortable3, value); }
		}
		
		public virtual string Sortable4
		{
			get { return base.Getstring(ColumnNames.Sortable4); }
			set { base.Setstring(ColumnNames.Sortable4, value); }
		}
		
		public virtual string Sortable5
		{
			get { return base.Getstring(ColumnNames.Sortable5); }
			set { base.Setstring(ColumnNames.Sortable5, value); }
		}
		
		/// <summary>
		/// String over the mixed-case RecStatus column. The ColumnNames constant carries the exact
		/// spelling, so changing that constant changes which column this property reads.
		/// </summary>
		public virtual string RecStatus
		{
			get { return base.Getstring(ColumnNames.RecStatus); }
			set { base.Setstring(ColumnNames.RecStatus, value); }
		}
		
		public virtual string ItemStatus
		{
			get { return base.Getstring(ColumnNames.ItemStatus); }
			set { base.Setstring(ColumnNames.ItemStatus, value); }
		}
		
		public virtual string Sortable6
		{
			get { return base.Getstring(ColumnNames.Sortable6); }
			set { base.Setstring(ColumnNames.Sortable6, value); }
		}
		
		public virtual string Sortable7
		{
			get { return base.Getstring(ColumnNames.Sortable7); }
			set { base.Setstring(ColumnNames.Sortable7, value); }
		}
		
		public virtual string Sortable9
		{
			get { return base.Getstring(ColumnNames.Sortable9); }
			set { base.Setstring(ColumnNames.Sortable9, value); }
		}
		
		public virtual string Sortable10
		{
			get { return base.Getstring(ColumnNames.Sortable10); }
			set { base.Setstring(ColumnNames.Sortable10, value); }
		}
		
		public virtual string Sortable11
		{
			get { return base.Getstring(ColumnNames.Sortable11); }
			set { base.Setstring(ColumnNames.Sortable11, value); }
		}
		
		public virtual string Sortable12
		{
			get { return base.Getstring(ColumnNames.Sortable12); }
			set { base.Setstring(ColumnNames.Sortable12, value); }
		}
		
		public virtual string Sortable13
		{
			get { return base.Getstring(ColumnNames.Sortable13); }
			set { base.Setstring(ColumnNames.Sortable13, value); }
		}
		
		public virtual string Sortable14
		{
			get { return base.Getstring(ColumnNames.Sortable14); }
			set { base.Setstring(ColumnNames.Sortable14, value); }
		}
		
		public virtual string Sortable15
		{
			get { return base.Getstring(ColumnNames.Sortable15); }
			set { base.Setstring(ColumnNames.Sortable15, value); }
		}
		
		public virtual string Categ_11
		{
			get { return base.Getstring(ColumnNames.Categ_11); }
			set { base.Setstring(ColumnNames.Categ_11, value); }
		}
		
		public virtual string Categ_12
		{
			get { return base.Getstring(ColumnNames.Categ_12); }
			set { base.Setstring(ColumnNames.Categ_12, value); }
		}
		
		public virtual string Categ_13
		{
			get { return base.Getstring(ColumnNames.Categ_13); }
			set { base.Setstring(ColumnNames.Categ_13, value); }
		}
		
		public virtual string RFIstatus
		{
			get { return base.Getstring(ColumnNames.RFIstatus); }
			set { base.Setstring(ColumnNames.RFIstatus, value); }
		}
		
		/// <summary>
		/// Keyed by the mixed-case column MARC_date. Both lookup methods lower-case their keys and
		/// arguments, so a by-name lookup still finds it whatever case the caller uses.
		/// </summary>
		public virtual DateTime MARC_date
		{
			get { return base.GetDateTime(ColumnNames.MARC_date); }
			set { base.SetDateTime(ColumnNames.MARC_date, value); }
		}
		
		public virtual string MARCCtrl_ID
		{
			get { return base.Getstring(ColumnNames.MARCCtrl_ID); }
			set { base.Setstring(ColumnNames.MARCCtrl_ID, value); }
		}
		
		public virtual decimal Type_nbr
		{
			get { return base.Getdecimal(ColumnNames.Type_nbr); }
			set { base.Setdecimal(ColumnNames.Type_nbr, value); }
		}
		
		public virtual string Cat_fld1
		{
			get { return base.Getstring(ColumnNames.Cat_fld1); }
			set { base.Setstring(ColumnNames.Cat_fld1, value); }
		}
		
		public virtual string Cat_fld2
		{
			get { return base.Getstring(ColumnNames.Cat_fld2); }
			set { base.Setstring(ColumnNames.Cat_fld2, value); }
		}
		
		public virtual string Cat_fld3
		{
			get { return base.Getstring(ColumnNames.Cat_fld3); }
			set { base.Setstring(ColumnNames.Cat_fld3, value); }
		}
		
		/// <summary>
		/// Decimal over num_fld1. Num_fld2 and Pat_fld1 follow the same pattern, and none of them
		/// has a range check here.
		/// </summary>
		public virtual decimal Num_fld1
		{
			get { return base.Getdecimal(ColumnNames.Num_fld1); }
			set { base.Setdecimal(ColumnNames.Num_fld1, value); }
		}
		
		public virtual decimal Num_fld2
		{
			get { return base.Getdecimal(ColumnNames.Num_fld2); }
			set { base.Setdecimal(ColumnNames.Num_fld2, value); }
		}
		
		public virtual DateTime Dte_fld1
		{
			get { return base.GetDateTime(ColumnNames.Dte_fld1); }
			set { base.SetDateTime(ColumnNames.Dte_fld1, value); }
		}
		
		public virtual DateTime Dte_fld2
		{
			get { return base.GetDateTime(ColumnNames.Dte_fld2); }
			set { base.SetDateTime(ColumnNames.Dte_fld2, value); }
		}
		
		public virtual decimal Pat_fld1
		{
			get { return base.Getdecimal(ColumnNames.Pat_fld1); }
			set { base.Setdecimal(ColumnNames.Pat_fld1, value); }
		}
		
		public virtual string Mult_desc
		{
			get { return base.Getstring(ColumnNames.Mult_desc); }
			set { base.Setstring(ColumnNames.Mult_desc, value); }
		}
		
		/// <summary>
		/// DateTime over updatetime. Nothing in this class sets it on its own, so it holds only
		/// what was loaded or assigned by a caller.
		/// </summary>
		public virtual DateTime Updatetime
		{
			get { return base.GetDateTime(ColumnNames.Updatetime); }
			set { base.SetDateTime(ColumnNames.Updatetime, value); }
		}
		
		/// <summary>
		/// Int over the id column, which is separate from Record_id. The two are independent
		/// columns, and nothing here keeps them equal.
		/// </summary>
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}
		
		public virtual string Sortable8
		{
			get { return base.Getstring(ColumnNames.Sortable8); }
			set { base.Setstring(ColumnNames.Sortable8, value); }
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Text view of record_id. A null column reads as empty text; otherwise GetintAsString
		/// supplies the text. Writing empty text sets the column to null. Any other text goes to
		/// SetintAsString, and its int result is assigned through Record_id. Worked round trip: set
		/// "" and the column becomes null; read it back and "" is returned, so the pair is stable.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// The null test runs first, so GetintAsString is reached only when the column
				// holds a value.
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// The value is compared with string.Empty and nothing else. A null string is not
				// equal to it, so null skips this branch and goes to the conversion below.
				// Whitespace such as " " is not treated as empty either.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// For a text column this wrapper makes empty and null the same thing. Writing "" sets
		/// local_nbr to null, and a null column reads back as "". An empty string can therefore
		/// never be stored through s_Local_nbr, only through Local_nbr.
		/// </summary>
		public virtual string s_Local_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Local_nbr) ? string.Empty : GetstringAsString(ColumnNames.Local_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Local_nbr);
				else
					this.Local_nbr = SetstringAsString(ColumnNames.Local_nbr, value);
			}
		}
		
		public virtual string s_Title
		{
			get
			{
				return IsColumnNull(ColumnNames.Title) ? string.Empty : GetstringAsString(ColumnNames.Title);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Title);
				else
					this.Title = SetstringAsString(ColumnNames.Title, value);
			}
		}
		
		public virtual string s_Author
		{
			get
			{
				return IsColumnNull(ColumnNames.Author) ? string.Empty : GetstringAsString(ColumnNames.Author);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Author);
				else
					this.Author = SetstringAsString(ColumnNames.Author, value);
			}
		}
		
		public virtual string s_Subjects
		{
			get
			{
				return IsColumnNull(ColumnNames.Subjects) ? string.Empty : GetstringAsString(ColumnNames.Subjects);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Subjects);
				else
					this.Subjects = SetstringAsString(ColumnNames.Subjects, value);
			}
		}
		
		public virtual string s_Publisher
		{
			get
			{
				return IsColumnNull(ColumnNames.Publisher) ? string.Empty : GetstringAsString(ColumnNames.Publisher);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Publisher);
				else
					this.Publisher = SetstringAsString(ColumnNames.Publisher, value);
			}
		}
		
		public virtual string s_Origin
		{
			get
			{
				return IsColumnNull(ColumnNames.Origin) ? string.Empty : GetstringAsString(ColumnNames.Origin);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Origin);
				else
					this.Origin = SetstringAsString(ColumnNames.Origin, value);
			}
		}
		
		/// <summary>
		/// Uses GetstringAsString and SetstringAsString rather than the DateTime forms, because
		/// Copy_date is a string property. Text written here is not parsed as a date.
		/// </summary>
		public virtual string s_Copy_date
		{
			get
			{
				return IsColumnNull(ColumnNames.Copy_date) ? string.Empty : GetstringAsString(ColumnNames.Copy_date);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Copy_date);
				else
					this.Copy_date = SetstringAsString(ColumnNames.Copy_date, value);
			}
		}
		
		public virtual string s_Abstract
		{
			get
			{
				return IsColumnNull(ColumnNames.Abstract) ? string.Empty : GetstringAsString(ColumnNames.Abstract);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Abstract);
				else
					this.Abstract = SetstringAsString(ColumnNames.Abstract, value);
			}
		}
		
		public virtual string s_Edition
		{
			get
			{
				return IsColumnNull(ColumnNames.Edition) ? string.Empty : GetstringAsString(ColumnNames.Edition);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Edition);
				else
					this.Edition = SetstringAsString(ColumnNames.Edition, value);
			}
		}
		
		public virtual string s_Callnbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Callnbr) ? string.Empty : GetstringAsString(ColumnNames.Callnbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Callnbr);
				else
					this.Callnbr = SetstringAsString(ColumnNames.Callnbr, value);
			}
		}
		
		/// <summary>
		/// Decimal form of the same pattern. Null reads as "", and writing "" sets the column to
		/// null. Any other text is converted by SetdecimalAsString before it is assigned through
		/// Ncount, so which strings are accepted depends on that conversion, not on this property.
		/// </summary>
		public virtual string s_Ncount
		{
			get
			{
				return IsColumnNull(ColumnNames.Ncount) ? string.Empty : GetdecimalAsString(ColumnNames.Ncount);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ncount);
				else
					this.Ncount = SetdecimalAsString(ColumnNames.Ncount, value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return IsColumnNull(ColumnNames.Category) ? string.Empty : GetstringAsString(ColumnNames.Category);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Category);
				else
					this.Category = SetstringAsString(ColumnNames.Category, value);
			}
		}
		
		public virtual string s_Isbn
		{
			get
			{
				return IsColumnNull(ColumnNames.Isbn) ? string.Empty : GetstringAsString(ColumnNames.Isbn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Isbn);
				else
					this.Isbn = SetstringAsString(ColumnNames.Isbn, value);
			}
		}
		
		public virtual string s_Biblo
		{
			get
			{
				return IsColumnNull(ColumnNames.Biblo) ? string.Empty : GetstringAsString(ColumnNames.Biblo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Biblo);
				else
					this.Biblo = SetstringAsString(ColumnNames.Biblo, value);
			}
		}
		
		public virtual string s_Library
		{
			get
			{
				return IsColumnNull(ColumnNames.Library) ? string.Empty : GetstringAsString(ColumnNames.Library);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Library);
				else
					this.Library = SetstringAsString(ColumnNames.Library, value);
			}
		}
		
		public virtual string s_Location
		{
			get
			{
				return IsColumnNull(ColumnNames.Location) ? string.Empty : GetstringAsString(ColumnNames.Location);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Location);
				else
					this.Location = SetstringAsString(ColumnNames.Location, value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull(ColumnNames.Status) ? string.Empty : GetstringAsString(ColumnNames.Status);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Status);
				else
					this.Status = SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		/// <summary>
		/// DateTime form of the pattern. GetDateTimeAsString supplies the text for a stored value,
		/// and SetDateTimeAsString converts other text before Refer_dte stores it. Clearing a date
		/// means writing empty text, because the DateTime property has no null.
		/// </summary>
		public virtual string s_Refer_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Refer_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Refer_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Refer_dte);
				else
					this.Refer_dte = SetDateTimeAsString(ColumnNames.Refer_dte, value);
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
					this.Notes = SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		public virtual string s_Ckout_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Ckout_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Ckout_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ckout_dte);
				else
					this.Ckout_dte = SetDateTimeAsString(ColumnNames.Ckout_dte, value);
			}
		}
		
		/// <summary>
		/// Reads as "" when due_dte is null. Test for that before using Due_dte, whose DateTime
		/// cannot express a missing date.
		/// </summary>
		public virtual string s_Due_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Due_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Due_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Due_dte);
				else
					this.Due_dte = SetDateTimeAsString(ColumnNames.Due_dte, value);
			}
		}
		
		public virtual string s_Patron_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Patron_nbr) ? string.Empty : GetstringAsString(ColumnNames.Patron_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = SetstringAsString(ColumnNames.Patron_nbr, value);
			}
		}
		
		public virtual string s_Chk_days
		{
			get
			{
				return IsColumnNull(ColumnNames.Chk_days) ? string.Empty : GetdecimalAsString(ColumnNames.Chk_days);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Chk_days);
				else
					this.Chk_days = SetdecimalAsString(ColumnNames.Chk_days, value);
			}
		}
		
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull(ColumnNames.File_name) ? string.Empty : GetstringAsString(ColumnNames.File_name);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
		public virtual string s_Categ_1
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_1) ? string.Empty : GetstringAsString(ColumnNames.Categ_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_1);
				else
					this.Categ_1 = SetstringAsString(ColumnNames.Categ_1, value);
			}
		}
		
		public virtual string s_Categ_2
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_2) ? string.Empty : GetstringAsString(ColumnNames.Categ_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_2);
				else
					this.Categ_2 = SetstringAsString(ColumnNames.Categ_2, value);
			}
		}
		
		public virtual string s_Categ_3
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_3) ? string.Empty : GetstringAsString(ColumnNames.Categ_3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_3);
				else
					this.Categ_3 = SetstringAsString(ColumnNames.Categ_3, value);
			}
		}
		
		public virtual string s_Categ_4
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_4) ? string.Empty : GetstringAsString(ColumnNames.Categ_4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_4);
				else
					this.Categ_4 = SetstringAsString(ColumnNames.Categ_4, value);
			}
		}
		
		public virtual string s_Categ_5
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_5) ? string.Empty : GetstringAsString(ColumnNames.Categ_5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_5);
				else
					this.Categ_5 = SetstringAsString(ColumnNames.Categ_5, value);
			}
		}
		
		public virtual string s_Categ_6
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_6) ? string.Empty : GetstringAsString(ColumnNames.Categ_6);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_6);
				else
					this.Categ_6 = SetstringAsString(ColumnNames.Categ_6, value);
			}
		}
		
		public virtual string s_Categ_7
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_7) ? string.Empty : GetstringAsString(ColumnNames.Categ_7);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_7);
				else
					this.Categ_7 = SetstringAsString(ColumnNames.Categ_7, value);
			}
		}
		
		public virtual string s_Categ_8
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_8) ? string.Empty : GetstringAsString(ColumnNames.Categ_8);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_8);
				else
					this.Categ_8 = SetstringAsString(ColumnNames.Categ_8, value);
			}
		}
		
		public virtual string s_Categ_9
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_9) ? string.Empty : GetstringAsString(ColumnNames.Categ_9);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_9);
				else
					this.Categ_9 = SetstringAsString(ColumnNames.Categ_9, value);
			}
		}
		
		public virtual string s_Categ_10
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_10) ? string.Empty : GetstringAsString(ColumnNames.Categ_10);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_10);
				else
					this.Categ_10 = SetstringAsString(ColumnNames.Categ_10, value);
			}
		}
		
		public virtual string s_Cat_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : GetstringAsString(ColumnNames.Cat_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}
		
		public virtual string s_Access_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Access_nbr) ? string.Empty : GetstringAsString(ColumnNames.Access_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Access_nbr);
				else
					this.Access_nbr = SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : GetstringAsString(ColumnNames.Add_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_Refer_dte, over add_dte. Nothing in this class fills add_dte
		/// automatically, so it reads as empty text until a value is loaded or assigned.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Upd_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_by) ? string.Empty : GetstringAsString(ColumnNames.Upd_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		
		public virtual string s_Upd_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Upd_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		
		public virtual string s_Cat_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_by) ? string.Empty : GetstringAsString(ColumnNames.Cat_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_by);
				else
					this.Cat_by = SetstringAsString(ColumnNames.Cat_by, value);
			}
		}
		
		public virtual string s_Sub_pers
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_pers) ? string.Empty : GetstringAsString(ColumnNames.Sub_pers);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_pers);
				else
					this.Sub_pers = SetstringAsString(ColumnNames.Sub_pers, value);
			}
		}
		
		public virtual string s_Sub_corp
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_corp) ? string.Empty : GetstringAsString(ColumnNames.Sub_corp);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_corp);
				else
					this.Sub_corp = SetstringAsString(ColumnNames.Sub_corp, value);
			}
		}
		
		public virtual string s_Sub_geo
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_geo) ? string.Empty : GetstringAsString(ColumnNames.Sub_geo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_geo);
				else
					this.Sub_geo = SetstringAsString(ColumnNames.Sub_geo, value);
			}
		}
		
		public virtual string s_Sub_topic
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_topic) ? string.Empty : GetstringAsString(ColumnNames.Sub_topic);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_topic);
				else
					this.Sub_topic = SetstringAsString(ColumnNames.Sub_topic, value);
			}
		}
		
		public virtual string s_Material
		{
			get
			{
				return IsColumnNull(ColumnNames.Material) ? string.Empty : GetstringAsString(ColumnNames.Material);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Material);
				else
					this.Material = SetstringAsString(ColumnNames.Material, value);
			}
		}
		
		public virtual string s_User_1
		{
			get
			{
				return IsColumnNull(ColumnNames.User_1) ? string.Empty : GetstringAsString(ColumnNames.User_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
		public virtual string s_User_2
		{
			get
			{
				return IsColumnNull(ColumnNames.User_2) ? string.Empty : GetstringAsString(ColumnNames.User_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
		public virtual string s_User_3
		{
			get
			{
				return IsColumnNull(ColumnNames.User_3) ? string.Empty : GetstringAsString(ColumnNames.User_3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
		public virtual string s_User_4
		{
			get
			{
				return IsColumnNull(ColumnNames.User_4) ? string.Empty : GetstringAsString(ColumnNames.User_4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
		public virtual string s_User_5
		{
			get
			{
				return IsColumnNull(ColumnNames.User_5) ? string.Empty : GetstringAsString(ColumnNames.User_5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Decimal pattern over copies. Writing empty text sets the column to null, which the
		/// Copies property cannot do because a decimal always holds a number.
		/// </summary>
		public virtual string s_Copies
		{
			get
			{
				return IsColumnNull(ColumnNames.Copies) ? string.Empty : GetdecimalAsString(ColumnNames.Copies);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Copies);
				else
					this.Copies = SetdecimalAsString(ColumnNames.Copies, value);
			}
		}
		
		public virtual string s_Group_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Group_nbr) ? string.Empty : GetstringAsString(ColumnNames.Group_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Group_nbr);
				else
					this.Group_nbr = SetstringAsString(ColumnNames.Group_nbr, value);
			}
		}
		
		public virtual string s_Series_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Series_nbr) ? string.Empty : GetstringAsString(ColumnNames.Series_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Series_nbr);
				else
					this.Series_nbr = SetstringAsString(ColumnNames.Series_nbr, value);
			}
		}
		
		public virtual string s_Fileunit_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Fileunit_nbr) ? string.Empty : GetstringAsString(ColumnNames.Fileunit_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fileunit_nbr);
				else
					this.Fileunit_nbr = SetstringAsString(ColumnNames.Fileunit_nbr, value);
			}
		}
		
		public virtual string s_Biblio_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Biblio_nbr) ? string.Empty : GetstringAsString(ColumnNames.Biblio_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Biblio_nbr);
				else
					this.Biblio_nbr = SetstringAsString(ColumnNames.Biblio_nbr, value);
			}
		}
		
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable1) ? string.Empty : GetstringAsString(ColumnNames.Sortable1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual string s_Sortable2
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable2) ? string.Empty : GetstringAsString(ColumnNames.Sortable2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual string s_Sortable3
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable3) ? string.Empty : GetstringAsString(ColumnNames.Sortable3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual string s_Sortable4
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable4) ? string.Empty : GetstringAsString(ColumnNames.Sortable4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual string s_Sortable5
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable5) ? string.Empty : GetstringAsString(ColumnNames.Sortable5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual string s_RecStatus
		{
			get
			{
				return IsColumnNull(ColumnNames.RecStatus) ? string.Empty : GetstringAsString(ColumnNames.RecStatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = SetstringAsString(ColumnNames.RecStatus, value);
			}
		}
		
		public virtual string s_ItemStatus
		{
			get
			{
				return IsColumnNull(ColumnNames.ItemStatus) ? string.Empty : GetstringAsString(ColumnNames.ItemStatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ItemStatus);
				else
					this.ItemStatus = SetstringAsString(ColumnNames.ItemStatus, value);
			}
		}
		
		public virtual string s_Sortable6
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable6) ? string.Empty : GetstringAsString(ColumnNames.Sortable6);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual string s_Sortable7
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable7) ? string.Empty : GetstringAsString(ColumnNames.Sortable7);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual string s_Sortable9
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable9) ? string.Empty : GetstringAsString(ColumnNames.Sortable9);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
		public virtual string s_Sortable10
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable10) ? string.Empty : GetstringAsString(ColumnNames.Sortable10);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual string s_Sortable11
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable11) ? string.Empty : GetstringAsString(ColumnNames.Sortable11);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual string s_Sortable12
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable12) ? string.Empty : GetstringAsString(ColumnNames.Sortable12);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual string s_Sortable13
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable13) ? string.Empty : GetstringAsString(ColumnNames.Sortable13);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual string s_Sortable14
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable14) ? string.Empty : GetstringAsString(ColumnNames.Sortable14);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual string s_Sortable15
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable15) ? string.Empty : GetstringAsString(ColumnNames.Sortable15);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		public virtual string s_Categ_11
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_11) ? string.Empty : GetstringAsString(ColumnNames.Categ_11);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_11);
				else
					this.Categ_11 = SetstringAsString(ColumnNames.Categ_11, value);
			}
		}
		
		public virtual string s_Categ_12
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_12) ? string.Empty : GetstringAsString(ColumnNames.Categ_12);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_12);
				else
					this.Categ_12 = SetstringAsString(ColumnNames.Categ_12, value);
			}
		}
		
		public virtual string s_Categ_13
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_13) ? string.Empty : GetstringAsString(ColumnNames.Categ_13);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_13);
				else
					this.Categ_13 = SetstringAsString(ColumnNames.Categ_13, value);
			}
		}
		
		/// <summary>
		/// String pattern over the one-character RFIstatus column. This property does no length
		/// check, so text of any length reaches SetstringAsString.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return IsColumnNull(ColumnNames.RFIstatus) ? string.Empty : GetstringAsString(ColumnNames.RFIstatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}
		
		public virtual string s_MARC_date
		{
			get
			{
				return IsColumnNull(ColumnNames.MARC_date) ? string.Empty : GetDateTimeAsString(ColumnNames.MARC_date);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}
		
		public virtual string s_MARCCtrl_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.MARCCtrl_ID) ? string.Empty : GetstringAsString(ColumnNames.MARCCtrl_ID);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MARCCtrl_ID);
				else
					this.MARCCtrl_ID = SetstringAsString(ColumnNames.MARCCtrl_ID, value);
			}
		}
		
		public virtual string s_Type_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : GetdecimalAsString(ColumnNames.Type_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = SetdecimalAsString(ColumnNames.Type_nbr, value);
			}
		}
		
		public virtual string s_Cat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld1) ? string.Empty : GetstringAsString(ColumnNames.Cat_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld1);
				else
					this.Cat_fld1 = SetstringAsString(ColumnNames.Cat_fld1, value);
			}
		}
		
		public virtual string s_Cat_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld2) ? string.Empty : GetstringAsString(ColumnNames.Cat_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld2);
				else
					this.Cat_fld2 = SetstringAsString(ColumnNames.Cat_fld2, value);
			}
		}
		
		public virtual string s_Cat_fld3
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld3) ? string.Empty : GetstringAsString(ColumnNames.Cat_fld3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld3);
				else
					this.Cat_fld3 = SetstringAsString(ColumnNames.Cat_fld3, value);
			}
		}
		
		public virtual string s_Num_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld1) ? string.Empty : GetdecimalAsString(ColumnNames.Num_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Num_fld1);
				else
					this.Num_fld1 = SetdecimalAsString(ColumnNames.Num_fld1, value);
			}
		}
		
		public virtual string s_Num_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld2) ? string.Empty : GetdecimalAsString(ColumnNames.Num_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Num_fld2);
				else
					this.Num_fld2 = SetdecimalAsString(ColumnNames.Num_fld2, value);
			}
		}
		
		public virtual string s_Dte_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld1) ? string.Empty : GetDateTimeAsString(ColumnNames.Dte_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Dte_fld1);
				else
					this.Dte_fld1 = SetDateTimeAsString(ColumnNames.Dte_fld1, value);
			}
		}
		
		public virtual string s_Dte_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld2) ? string.Empty : GetDateTimeAsString(ColumnNames.Dte_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Dte_fld2);
				else
					this.Dte_fld2 = SetDateTimeAsString(ColumnNames.Dte_fld2, value);
			}
		}
		
		public virtual string s_Pat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Pat_fld1) ? string.Empty : GetdecimalAsString(ColumnNames.Pat_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Pat_fld1);
				else
					this.Pat_fld1 = SetdecimalAsString(ColumnNames.Pat_fld1, value);
			}
		}
		
		public virtual string s_Mult_desc
		{
			get
			{
				return IsColumnNull(ColumnNames.Mult_desc) ? string.Empty : GetstringAsString(ColumnNames.Mult_desc);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Mult_desc);
				else
					this.Mult_desc = SetstringAsString(ColumnNames.Mult_desc, value);
			}
		}
		
		public virtual string s_Updatetime
		{
			get
			{
				return IsColumnNull(ColumnNames.Updatetime) ? string.Empty : GetDateTimeAsString(ColumnNames.Updatetime);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Updatetime);
				else
					this.Updatetime = SetDateTimeAsString(ColumnNames.Updatetime, value);
			}
		}
		
		/// <summary>
		/// Int pattern as in s_Record_id, over id. Writing "" sets id to null, and any other text
		/// goes through SetintAsString and then the Id setter.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : GetintAsString(ColumnNames.Id);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Id);
				else
					this.Id = SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Sortable8
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable8) ? string.Empty : GetstringAsString(ColumnNames.Sortable8);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Creates the WhereClause lazily on first read and returns that same object until
		/// FlushData clears the field. A condition obtained through Where.Title or a similar getter
		/// therefore stays attached to one clause across reads.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The clause is created only when the field is missing. A clause made before
				// FlushData is replaced, not reused.
				if(_whereClause == null)
				{
					// The entity passes itself, so the clause's getters add conditions to this
					// instance's Query and to no other.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Implements the interface's column-to-property lookup by delegating to the static table
		/// in ColumnNames. Matching ignores case, and a name missing from the table returns null.
		/// For example, "TITLE" gives "Title", and "nosuchcolumn" gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _BiblioMultrelView.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Reverse lookup through PropertyNames, which also ignores case. "sortable1" gives the
		/// column "Sortable1", "Record_ID" gives "record_id", and an unknown property name gives
		/// null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _BiblioMultrelView.PropertyNames.ToColumnName(propertyName);
		}

		/// <summary>
		/// Supplies no insert command. Together with the update and delete overrides below, this
		/// class defines only reading and filtering for BiblioMultrelView and builds no command
		/// that writes to it.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// No update command, consistent with the insert and delete overrides beside it.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// No delete command either, so none of the three write overrides returns a command object.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		/// <summary>
		/// Filter builder bound to one entity, with two members for each column. The TearOff getter
		/// adds a fresh WhereParameter to the entity's Query on every read. The same-named getter
		/// here caches the first parameter it gets. Use the cached getter for one condition per
		/// column, the TearOff for further conditions on the same column, and WhereClauseReset to
		/// start over with an empty Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes a BusinessEntity rather than this entity type. Only its Query is used, through
			/// the tear-off getters and WhereClauseReset.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for the life of this clause. WhereClauseReset leaves
			/// it in place, which is harmless because it holds nothing but a reference back to this
			/// clause.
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
			/// Produces uncached conditions. Every getter builds a WhereParameter from the
			/// ColumnNames constant and a new Parameters instance, adds it to the Query of the
			/// clause's entity and returns it. Nothing is remembered, so reading Title twice puts
			/// two title conditions on the Query.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the owning clause so the getters can reach its private _entity field,
				/// which a nested class is allowed to read.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Uncached record_id condition. The cached Where.Record_id takes its first
				/// parameter from here, so this getter is also the path every cached condition goes
				/// through.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						// The column name comes first and a new @Record_id parameter second. That
						// parameter is created for this condition only.
						WhereParameter where = new WhereParameter(ColumnNames.Record_id, Parameters.Record_id);
						// The condition is added to the Query before it is returned, so it is on
						// the Query even if the caller never sets a value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Local_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Local_nbr, Parameters.Local_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Title
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Title, Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Author, Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Subjects
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Subjects, Parameters.Subjects);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Publisher
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Publisher, Parameters.Publisher);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Origin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Origin, Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Copy_date
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Copy_date, Parameters.Copy_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Abstract
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Abstract, Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Edition
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Edition, Parameters.Edition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Callnbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Callnbr, Parameters.Callnbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Ncount
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Ncount, Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Category, Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Isbn
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Isbn, Parameters.Isbn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Biblo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Biblo, Parameters.Biblo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Library
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Library, Parameters.Library);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Location, Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Status, Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Refer_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Refer_dte, Parameters.Refer_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Notes, Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Ckout_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Ckout_dte, Parameters.Ckout_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Due_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Due_dte, Parameters.Due_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_nbr, Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Chk_days
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Chk_days, Parameters.Chk_days);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.File_name, Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_1, Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_2, Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_3, Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_4, Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_5, Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_6, Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_7, Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_8, Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_9, Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_10, Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_nbr, Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Access_nbr, Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_by, Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_dte, Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_by, Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_dte, Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_by, Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sub_pers
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sub_pers, Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sub_corp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sub_corp, Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sub_geo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sub_geo, Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sub_topic
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sub_topic, Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Material
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Material, Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_1, Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_2, Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_3, Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_4, Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_5, Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Copies
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Copies, Parameters.Copies);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Group_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Group_nbr, Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Series_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Series_nbr, Parameters.Series_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Fileunit_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fileunit_nbr, Parameters.Fileunit_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Biblio_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Biblio_nbr, Parameters.Biblio_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable1, Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable2, Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable3, Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable4, Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable5, Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RecStatus, Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ItemStatus, Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable6, Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable7, Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable9, Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable10, Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable11, Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable12, Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable13, Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable14, Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable15, Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_11, Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_12, Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Categ_13, Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RFIstatus, Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MARC_date, Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MARCCtrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MARCCtrl_ID, Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Type_nbr, Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_fld1, Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_fld2, Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_fld3, Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Num_fld1, Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Num_fld2, Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Dte_fld1, Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Dte_fld2, Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_fld1, Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Mult_desc, Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Updatetime, Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Like every getter in this class, reading Id adds an id condition. Touching this
				/// member just to inspect it therefore changes the Query.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable8, Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Set once by the constructor and never changed afterwards. It is the path from
				/// each getter to the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// Cached condition on record_id. The first read takes a parameter from
			/// TearOff.Record_id, which also adds it to the Query. Later reads return that same
			/// object and add nothing. For example, reading Where.Record_id three times yields one
			/// condition, not three.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// A null field means no record_id condition has come through this getter since
					// construction or the last WhereClauseReset.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
					
					return _Record_id_W;
				}
			}
			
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
			/// Same caching as Record_id, for title. A value assigned to the returned parameter on
			/// a later read changes the one title condition already on the Query.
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
			
			public WhereParameter Subjects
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
			/// Mixing this getter with TearOff.Add_dte is allowed. The cached parameter counts as
			/// one add_dte condition, and each tear-off read adds another.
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
			
			public WhereParameter Biblio_nbr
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
			
			public WhereParameter Type_nbr
			{
				get
				{
					if(_Type_nbr_W == null)
					{
						_Type_nbr_W = TearOff.Type_nbr;
					}
					
					return _Type_nbr_W;
				}
			}
			
			public WhereParameter Cat_fld1
			{
				get
				{
					if(_Cat_fld1_W == null)
					{
						_Cat_fld1_W = TearOff.Cat_fld1;
					}
					
					return _Cat_fld1_W;
				}
			}
			
			public WhereParameter Cat_fld2
			{
				get
				{
					if(_Cat_fld2_W == null)
					{
						_Cat_fld2_W = TearOff.Cat_fld2;
					}
					
					return _Cat_fld2_W;
				}
			}
			
			public WhereParameter Cat_fld3
			{
				get
				{
					if(_Cat_fld3_W == null)
					{
						_Cat_fld3_W = TearOff.Cat_fld3;
					}
					
					return _Cat_fld3_W;
				}
			}
			
			public WhereParameter Num_fld1
			{
				get
				{
					if(_Num_fld1_W == null)
					{
						_Num_fld1_W = TearOff.Num_fld1;
					}
					
					return _Num_fld1_W;
				}
			}
			
			public WhereParameter Num_fld2
			{
				get
				{
					if(_Num_fld2_W == null)
					{
						_Num_fld2_W = TearOff.Num_fld2;
					}
					
					return _Num_fld2_W;
				}
			}
			
			public WhereParameter Dte_fld1
			{
				get
				{
					if(_Dte_fld1_W == null)
					{
						_Dte_fld1_W = TearOff.Dte_fld1;
					}
					
					return _Dte_fld1_W;
				}
			}
			
			public WhereParameter Dte_fld2
			{
				get
				{
					if(_Dte_fld2_W == null)
					{
						_Dte_fld2_W = TearOff.Dte_fld2;
					}
					
					return _Dte_fld2_W;
				}
			}
			
			public WhereParameter Pat_fld1
			{
				get
				{
					if(_Pat_fld1_W == null)
					{
						_Pat_fld1_W = TearOff.Pat_fld1;
					}
					
					return _Pat_fld1_W;
				}
			}
			
			public WhereParameter Mult_desc
			{
				get
				{
					if(_Mult_desc_W == null)
					{
						_Mult_desc_W = TearOff.Mult_desc;
					}
					
					return _Mult_desc_W;
				}
			}
			
			public WhereParameter Updatetime
			{
				get
				{
					if(_Updatetime_W == null)
					{
						_Updatetime_W = TearOff.Updatetime;
					}
					
					return _Updatetime_W;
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
			
			/// <summary>
			/// Cached like the other columns even though Sortable8 is declared last.
			/// WhereClauseReset clears its field too, as the last column before the Query is
			/// flushed.
			/// </summary>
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
			
	
			/// <summary>
			/// Returns the clause to its starting state. Every cached WhereParameter field is set
			/// to null, and then the entity's Query is asked to flush its where parameters. After
			/// this, the first read of any cached getter goes back through TearOff and adds a new
			/// condition. The TearOff object itself is kept.
			/// </summary>
			public void WhereClauseReset()
			{
				// The caches are cleared first so that the next read of a column getter adds a new
				// condition to the emptied Query instead of returning one that has been flushed.
				_Record_id_W = null;
				_Local_nbr_W = null;
				_Title_W = null;
				_Author_W = null;
				_Subjects_W = null;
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
				_Copies_W = null;
				_Group_nbr_W = null;
				_Series_nbr_W = null;
				_Fileunit_nbr_W = null;
				_Biblio_nbr_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_RecStatus_W = null;
				_ItemStatus_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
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
				_Type_nbr_W = null;
				_Cat_fld1_W = null;
				_Cat_fld2_W = null;
				_Cat_fld3_W = null;
				_Num_fld1_W = null;
				_Num_fld2_W = null;
				_Dte_fld1_W = null;
				_Dte_fld2_W = null;
				_Pat_fld1_W = null;
				_Mult_desc_W = null;
				_Updatetime_W = null;
				_Id_W = null;
				_Sortable8_W = null;
				// Flushing the Query is what removes the conditions themselves. Nulling the fields
				// alone would only make this clause forget them while they stayed on the Query.
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// Cache for Where.Record_id. It is filled on first read and set to null by
			/// WhereClauseReset, and each field below plays the same role for its own column.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Local_nbr_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Subjects_W = null;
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
			private WhereParameter _Copies_W = null;
			private WhereParameter _Group_nbr_W = null;
			private WhereParameter _Series_nbr_W = null;
			private WhereParameter _Fileunit_nbr_W = null;
			private WhereParameter _Biblio_nbr_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _ItemStatus_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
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
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Sortable8_W = null;
			/// <summary>
			/// Assigned by the constructor. The tear-off reads it through _clause to reach the
			/// entity's Query.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Null until TearOff is first read, and never set back to null afterwards.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}

		#endregion

		#region ColumnNames
	
		/// <summary>
		/// Column names as they are passed to the base Get and Set calls, IsColumnNull,
		/// SetColumnNull and each WhereParameter. Most are lower case. Sortable1 to Sortable15,
		/// RecStatus, ItemStatus, RFIstatus, MARC_date and MARCCtrl_ID keep mixed case, so code
		/// should address columns through these constants rather than typing names by hand.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Record_id = "record_id";
			public const string Local_nbr = "local_nbr";
			public const string Title = "title";
			public const string Author = "author";
			public const string Subjects = "subjects";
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
			/// First of the mixed-case names. The lookup table below stores it under "sortable1",
			/// so ToPropertyName("SORTABLE1") and ToPropertyName("Sortable1") both return
			/// "Sortable1".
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
			/// <summary>
			/// MARC_date keeps capital letters, while the nearby type_nbr is lower case. Only the
			/// two lookup methods here ignore case; every other use takes the constant exactly as
			/// written.
			/// </summary>
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Type_nbr = "type_nbr";
			public const string Cat_fld1 = "cat_fld1";
			public const string Cat_fld2 = "cat_fld2";
			public const string Cat_fld3 = "cat_fld3";
			public const string Num_fld1 = "num_fld1";
			public const string Num_fld2 = "num_fld2";
			public const string Dte_fld1 = "dte_fld1";
			public const string Dte_fld2 = "dte_fld2";
			public const string Pat_fld1 = "pat_fld1";
			public const string Mult_desc = "mult_desc";
			public const string Updatetime = "updatetime";
			public const string Id = "id";
			public const string Sortable8 = "Sortable8";
	
			/// <summary>
			/// Column-to-property lookup. The static table is filled on the first call and reused
			/// afterwards. Keys are lower-cased column names, and the argument is lower-cased too,
			/// so the match ignores case. For example, "Copy_Date" becomes "copy_date" and returns
			/// "Copy_date". An unknown name returns null, and a null argument throws when ToLower
			/// is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null test triggers the one-time fill. After that ht is never reassigned, so
				// later calls only read it.
				if(ht == null)
				{
					// A plain Hashtable with its default comparison. Case-insensitivity comes only
					// from lower-casing both the keys and the arguments.
					ht = new Hashtable();
					
					// Keys are built from the constants above with ToLower, so the spellings in
					// this table cannot drift away from ColumnNames.
					ht[Record_id.ToLower()] = _BiblioMultrelView.PropertyNames.Record_id;
					ht[Local_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Local_nbr;
					ht[Title.ToLower()] = _BiblioMultrelView.PropertyNames.Title;
					ht[Author.ToLower()] = _BiblioMultrelView.PropertyNames.Author;
					ht[Subjects.ToLower()] = _BiblioMultrelView.PropertyNames.Subjects;
					ht[Publisher.ToLower()] = _BiblioMultrelView.PropertyNames.Publisher;
					ht[Origin.ToLower()] = _BiblioMultrelView.PropertyNames.Origin;
					ht[Copy_date.ToLower()] = _BiblioMultrelView.PropertyNames.Copy_date;
					ht[Abstract.ToLower()] = _BiblioMultrelView.PropertyNames.Abstract;
					ht[Edition.ToLower()] = _BiblioMultrelView.PropertyNames.Edition;
					ht[Callnbr.ToLower()] = _BiblioMultrelView.PropertyNames.Callnbr;
					ht[Ncount.ToLower()] = _BiblioMultrelView.PropertyNames.Ncount;
					ht[Category.ToLower()] = _BiblioMultrelView.PropertyNames.Category;
					ht[Isbn.ToLower()] = _BiblioMultrelView.PropertyNames.Isbn;
					ht[Biblo.ToLower()] = _BiblioMultrelView.PropertyNames.Biblo;
					ht[Library.ToLower()] = _BiblioMultrelView.PropertyNames.Library;
					ht[Location.ToLower()] = _BiblioMultrelView.PropertyNames.Location;
					ht[Status.ToLower()] = _BiblioMultrelView.PropertyNames.Status;
					ht[Refer_dte.ToLower()] = _BiblioMultrelView.PropertyNames.Refer_dte;
					ht[Notes.ToLower()] = _BiblioMultrelView.PropertyNames.Notes;
					ht[Ckout_dte.ToLower()] = _BiblioMultrelView.PropertyNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _BiblioMultrelView.PropertyNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _BiblioMultrelView.PropertyNames.Chk_days;
					ht[File_name.ToLower()] = _BiblioMultrelView.PropertyNames.File_name;
					ht[Categ_1.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Access_nbr;
					ht[Add_by.ToLower()] = _BiblioMultrelView.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _BiblioMultrelView.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _BiblioMultrelView.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _BiblioMultrelView.PropertyNames.Upd_dte;
					ht[Cat_by.ToLower()] = _BiblioMultrelView.PropertyNames.Cat_by;
					ht[Sub_pers.ToLower()] = _BiblioMultrelView.PropertyNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _BiblioMultrelView.PropertyNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _BiblioMultrelView.PropertyNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _BiblioMultrelView.PropertyNames.Sub_topic;
					ht[Material.ToLower()] = _BiblioMultrelView.PropertyNames.Material;
					ht[User_1.ToLower()] = _BiblioMultrelView.PropertyNames.User_1;
					ht[User_2.ToLower()] = _BiblioMultrelView.PropertyNames.User_2;
					ht[User_3.ToLower()] = _BiblioMultrelView.PropertyNames.User_3;
					ht[User_4.ToLower()] = _BiblioMultrelView.PropertyNames.User_4;
					ht[User_5.ToLower()] = _BiblioMultrelView.PropertyNames.User_5;
					ht[Copies.ToLower()] = _BiblioMultrelView.PropertyNames.Copies;
					ht[Group_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Fileunit_nbr;
					ht[Biblio_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Biblio_nbr;
					ht[Sortable1.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _BiblioMultrelView.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _BiblioMultrelView.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable7;
					ht[Sortable9.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable15;
					ht[Categ_11.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _BiblioMultrelView.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _BiblioMultrelView.PropertyNames.RFIstatus;
					// Stored under "marc_date" and mapped to the property name MARC_date, which
					// for this column is the same as the column name.
					ht[MARC_date.ToLower()] = _BiblioMultrelView.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _BiblioMultrelView.PropertyNames.MARCCtrl_ID;
					ht[Type_nbr.ToLower()] = _BiblioMultrelView.PropertyNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _BiblioMultrelView.PropertyNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _BiblioMultrelView.PropertyNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _BiblioMultrelView.PropertyNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _BiblioMultrelView.PropertyNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _BiblioMultrelView.PropertyNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _BiblioMultrelView.PropertyNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _BiblioMultrelView.PropertyNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _BiblioMultrelView.PropertyNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _BiblioMultrelView.PropertyNames.Mult_desc;
					ht[Updatetime.ToLower()] = _BiblioMultrelView.PropertyNames.Updatetime;
					ht[Id.ToLower()] = _BiblioMultrelView.PropertyNames.Id;
					// Sortable8 is added last. Hashtable order does not affect lookups, so its
					// position here has no effect.
					ht[Sortable8.ToLower()] = _BiblioMultrelView.PropertyNames.Sortable8;
	
				}
				// The cast yields null rather than throwing when the key is absent, because the
				// Hashtable indexer returns null for a missing key.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table serves every instance. It belongs to ColumnNames and is
			/// separate from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties. Most differ from their column names only in the capital
		/// first letter, as Record_id does from record_id. For the mixed-case columns, such as
		/// Sortable1 and MARCCtrl_ID, the property name and the column name are identical.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Maps to the column record_id. The two spellings differ in case, which is why callers
			/// go through ToColumnName rather than reusing the property name.
			/// </summary>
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
			public const string Type_nbr = "Type_nbr";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Num_fld1 = "Num_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Mult_desc = "Mult_desc";
			public const string Updatetime = "Updatetime";
			public const string Id = "Id";
			/// <summary>
			/// Identical to the column name Sortable8, as for every mixed-case column, so each
			/// lookup returns the same spelling for it.
			/// </summary>
			public const string Sortable8 = "Sortable8";
	
			/// <summary>
			/// Property-to-column lookup, built like ToPropertyName: lower-cased keys, a one-time
			/// fill on the first call, and null for an unknown name. For example, "record_ID"
			/// becomes "record_id" and yields the column "record_id", while "ItemStatus" yields
			/// "ItemStatus".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each entry lower-cases a PropertyNames constant and stores the ColumnNames
					// constant of the same member name. Both tables therefore pair the same
					// columns with the same properties.
					ht[Record_id.ToLower()] = _BiblioMultrelView.ColumnNames.Record_id;
					ht[Local_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Local_nbr;
					ht[Title.ToLower()] = _BiblioMultrelView.ColumnNames.Title;
					ht[Author.ToLower()] = _BiblioMultrelView.ColumnNames.Author;
					ht[Subjects.ToLower()] = _BiblioMultrelView.ColumnNames.Subjects;
					ht[Publisher.ToLower()] = _BiblioMultrelView.ColumnNames.Publisher;
					ht[Origin.ToLower()] = _BiblioMultrelView.ColumnNames.Origin;
					ht[Copy_date.ToLower()] = _BiblioMultrelView.ColumnNames.Copy_date;
					ht[Abstract.ToLower()] = _BiblioMultrelView.ColumnNames.Abstract;
					ht[Edition.ToLower()] = _BiblioMultrelView.ColumnNames.Edition;
					ht[Callnbr.ToLower()] = _BiblioMultrelView.ColumnNames.Callnbr;
					ht[Ncount.ToLower()] = _BiblioMultrelView.ColumnNames.Ncount;
					ht[Category.ToLower()] = _BiblioMultrelView.ColumnNames.Category;
					ht[Isbn.ToLower()] = _BiblioMultrelView.ColumnNames.Isbn;
					ht[Biblo.ToLower()] = _BiblioMultrelView.ColumnNames.Biblo;
					ht[Library.ToLower()] = _BiblioMultrelView.ColumnNames.Library;
					ht[Location.ToLower()] = _BiblioMultrelView.ColumnNames.Location;
					ht[Status.ToLower()] = _BiblioMultrelView.ColumnNames.Status;
					ht[Refer_dte.ToLower()] = _BiblioMultrelView.ColumnNames.Refer_dte;
					ht[Notes.ToLower()] = _BiblioMultrelView.ColumnNames.Notes;
					ht[Ckout_dte.ToLower()] = _BiblioMultrelView.ColumnNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _BiblioMultrelView.ColumnNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _BiblioMultrelView.ColumnNames.Chk_days;
					ht[File_name.ToLower()] = _BiblioMultrelView.ColumnNames.File_name;
					ht[Categ_1.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Access_nbr;
					ht[Add_by.ToLower()] = _BiblioMultrelView.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _BiblioMultrelView.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _BiblioMultrelView.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _BiblioMultrelView.ColumnNames.Upd_dte;
					ht[Cat_by.ToLower()] = _BiblioMultrelView.ColumnNames.Cat_by;
					ht[Sub_pers.ToLower()] = _BiblioMultrelView.ColumnNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _BiblioMultrelView.ColumnNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _BiblioMultrelView.ColumnNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _BiblioMultrelView.ColumnNames.Sub_topic;
					ht[Material.ToLower()] = _BiblioMultrelView.ColumnNames.Material;
					ht[User_1.ToLower()] = _BiblioMultrelView.ColumnNames.User_1;
					ht[User_2.ToLower()] = _BiblioMultrelView.ColumnNames.User_2;
					ht[User_3.ToLower()] = _BiblioMultrelView.ColumnNames.User_3;
					ht[User_4.ToLower()] = _BiblioMultrelView.ColumnNames.User_4;
					ht[User_5.ToLower()] = _BiblioMultrelView.ColumnNames.User_5;
					ht[Copies.ToLower()] = _BiblioMultrelView.ColumnNames.Copies;
					ht[Group_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Fileunit_nbr;
					ht[Biblio_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Biblio_nbr;
					ht[Sortable1.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _BiblioMultrelView.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _BiblioMultrelView.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable7;
					ht[Sortable9.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _BiblioMultrelView.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _BiblioMultrelView.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _BiblioMultrelView.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _BiblioMultrelView.ColumnNames.MARCCtrl_ID;
					ht[Type_nbr.ToLower()] = _BiblioMultrelView.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _BiblioMultrelView.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _BiblioMultrelView.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _BiblioMultrelView.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _BiblioMultrelView.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _BiblioMultrelView.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _BiblioMultrelView.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _BiblioMultrelView.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _BiblioMultrelView.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _BiblioMultrelView.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _BiblioMultrelView.ColumnNames.Updatetime;
					ht[Id.ToLower()] = _BiblioMultrelView.ColumnNames.Id;
					ht[Sortable8.ToLower()] = _BiblioMultrelView.ColumnNames.Sortable8;
	
				}
				// Lower-casing the argument is what makes "TITLE", "Title" and "title" all return
				// "title".
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, filled on its own first use and
			/// then only read.
			/// </summary>
			static private Hashtable ht = null; 
		}
		
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, each formed by putting s_ in front of the typed
		/// property name. They are meant for code that binds to or looks up those properties by
		/// name. This class has no lookup method; it only holds the names.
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
			public const string Type_nbr = "s_Type_nbr";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Mult_desc = "s_Mult_desc";
			public const string Updatetime = "s_Updatetime";
			public const string Id = "s_Id";
			/// <summary>
			/// s_Sortable8 comes last, like its typed twin. These strings must match the s_
			/// property names exactly, because nothing in this class checks them.
			/// </summary>
			public const string Sortable8 = "s_Sortable8";
		}
		#endregion
	}
}
