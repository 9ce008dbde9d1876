/*
 * Wraps the rows of one query source as a typed entity on the dOOdads SqlClientEntity base. Typed
 * properties read and write each column by its name through the base getters and setters. The s_
 * properties expose the same columns as text, with the empty string standing for database null.
 * Filters go through Where, which lazily builds one WhereClause per entity; reading a column on it
 * creates a WhereParameter once, adds it to the entity's Query and caches it until
 * WhereClauseReset, or until FlushData drops the clause. LoadAll runs that query, static
 * ColumnNames and PropertyNames tables translate column and property names case-insensitively, and
 * the insert, update and delete hooks return null.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The nested types hold the per-column metadata. Parameters makes SqlParameter objects,
	/// ColumnNames and PropertyNames hold the two spellings of each of the 73 columns, and
	/// StringPropertyNames holds the s_ accessor names. Each column appears in the same order in
	/// every list. A new column therefore needs an entry in each list, plus a typed property, an s_
	/// property, a TearOff property, a cached Where property, its field and its line in
	/// WhereClauseReset.
	/// </summary>
	public class _MstrcxtMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Constructors

		/// <summary>
		/// Only records the source and mapping names. No rows are read until LoadAll or another
		/// call on the inherited Query.
		/// </summary>
		public _MstrcxtMultrelView()
		{
			// QuerySource names what the inherited Query reads from. It holds the same string as
			// MappingName, so renaming the source means checking both assignments.
			this.QuerySource = "MstrcxtMultrelView";
			this.MappingName = "MstrcxtMultrelView";
		}
		#endregion

		#region LoadAll/LoadByPrimaryKey Methods

		/// <summary>
		/// Passes straight to base.Query.Load and returns its bool unchanged. It clears no filter
		/// itself, so any where parameters already added through Where or TearOff stay on the query
		/// it runs. Call Where.WhereClauseReset first to load without them.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Drops the cached WhereClause before the base clears its data. The next read of Where
		/// then builds a new clause that holds none of the WhereParameter objects cached before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			// Only this reference is cleared; WhereClauseReset is not called here. Emptying the
			// query's own where list, if that happens at all, is left to base.FlushData.
			_whereClause = null;
			base.FlushData();
		}
		
		#region Columns
		
		#region Record_id

		/// <summary>
		/// Int column "record_id", read and written through base.Getint and Setint. The same
		/// literal is repeated in ColumnNames, in s_Record_id and in the TearOff filter. Nothing
		/// ties these copies together, so a rename must change each of them.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return base.Getint("record_id");
			}
			
			set
			{
				base.Setint("record_id", value);
			}
		}
		
		#endregion

		#region RFIstatus

		/// <summary>
		/// Text column "RFIstatus", spelled with capitals. Filters on it get an NVarChar parameter
		/// declared with length 1.
		/// </summary>
		public virtual string RFIstatus
		{
			get
			{
				return base.Getstring("RFIstatus");
			}
			
			set
			{
				base.Setstring("RFIstatus", value);
			}
		}
		
		#endregion

		#region RecStatus

		public virtual string RecStatus
		{
			get
			{
				return base.Getstring("RecStatus");
			}
			
			set
			{
				base.Setstring("RecStatus", value);
			}
		}
		
		#endregion

		#region Sortable5

		/// <summary>
		/// Sortable5 to Sortable1 come first in every list and Sortable6 to Sortable15 come later.
		/// All fifteen are text columns whose filters use NVarChar parameters of length 50.
		/// </summary>
		public virtual string Sortable5
		{
			get
			{
				return base.Getstring("Sortable5");
			}
			
			set
			{
				base.Setstring("Sortable5", value);
			}
		}
		
		#endregion

		#region Sortable4

		/// <summary>
		/// Text column "Sortable4". Like the other Sortable columns it keeps its capital letter,
		/// and ColumnNames stores it unchanged.
		/// </summary>
		public virtual string Sortable4
		{
			get
			{
				return base.Getstring("Sortable4");
			}
			
			set
			{
				base.Setstring("Sortable4", value);
			}
		}
		
		#endregion

		#region Sortable3

		/// <summary>
		/// Text column "Sortable3". This raw accessor passes values straight through; the
		/// empty-to-null mapping exists only in s_Sortable3.
		/// </summary>
		public virtual string Sortable3
		{
			get
			{
				return base.Getstring("Sortable3");
			}
			
			set
			{
				base.Setstring("Sortable3", value);
			}
		}
		
		#endregion

		#region Sortable2

		/// <summary>
		/// Text column "Sortable2". A write here goes straight to Setstring, so assigning "" is
		/// handed to the base as "" rather than turned into null.
		/// </summary>
		public virtual string Sortable2
		{
			get
			{
				return base.Getstring("Sortable2");
			}
			
			set
			{
				base.Setstring("Sortable2", value);
			}
		}
		
		#endregion

		#region Sortable1

		public virtual string Sortable1
		{
			get
			{
				return base.Getstring("Sortable1");
			}
			
			set
			{
				base.Setstring("Sortable1", value);
			}
		}
		
		#endregion

		#region User_10

		/// <summary>
		/// Text column "user_10". The database spelling is lower-case while the property is
		/// User_10. Its filter parameter is NVarChar, declared with size 0.
		/// </summary>
		public virtual string User_10
		{
			get
			{
				return base.Getstring("user_10");
			}
			
			set
			{
				base.Setstring("user_10", value);
			}
		}
		
		#endregion

		#region User_9

		/// <summary>
		/// Text column "user_9". Like each of the ten user_N columns, it is read through Getstring
		/// and filtered with an NVarChar parameter declared with size 0.
		/// </summary>
		public virtual string User_9
		{
			get
			{
				return base.Getstring("user_9");
			}
			
			set
			{
				base.Setstring("user_9", value);
			}
		}
		
		#endregion

		#region User_8

		/// <summary>
		/// Text column "user_8". The constant ColumnNames.User_8 holds the same literal, but this
		/// getter does not use it.
		/// </summary>
		public virtual string User_8
		{
			get
			{
				return base.Getstring("user_8");
			}
			
			set
			{
				base.Setstring("user_8", value);
			}
		}
		
		#endregion

		#region User_7

		/// <summary>
		/// Text column "user_7". Setting s_User_7 to "" nulls the column, while setting User_7 to
		/// "" hands "" to Setstring.
		/// </summary>
		public virtual string User_7
		{
			get
			{
				return base.Getstring("user_7");
			}
			
			set
			{
				base.Setstring("user_7", value);
			}
		}
		
		#endregion

		#region User_6

		/// <summary>
		/// Text column "user_6". Both ToPropertyName("USER_6") and ToColumnName("user_6") resolve
		/// to this column's names.
		/// </summary>
		public virtual string User_6
		{
			get
			{
				return base.Getstring("user_6");
			}
			
			set
			{
				base.Setstring("user_6", value);
			}
		}
		
		#endregion

		#region User_5

		/// <summary>
		/// Text column "user_5". Its cached filter lives in WhereClause._User_5_W.
		/// </summary>
		public virtual string User_5
		{
			get
			{
				return base.Getstring("user_5");
			}
			
			set
			{
				base.Setstring("user_5", value);
			}
		}
		
		#endregion

		#region User_4

		/// <summary>
		/// Text column "user_4". The ten user_N columns are declared from 10 down to 1 in every
		/// list.
		/// </summary>
		public virtual string User_4
		{
			get
			{
				return base.Getstring("user_4");
			}
			
			set
			{
				base.Setstring("user_4", value);
			}
		}
		
		#endregion

		#region User_3

		public virtual string User_3
		{
			get
			{
				return base.Getstring("user_3");
			}
			
			set
			{
				base.Setstring("user_3", value);
			}
		}
		
		#endregion

		#region User_2

		/// <summary>
		/// Text column "user_2". Access is by string name at run time, so a misspelt literal here
		/// would compile and only fail, or misread, in the base.
		/// </summary>
		public virtual string User_2
		{
			get
			{
				return base.Getstring("user_2");
			}
			
			set
			{
				base.Setstring("user_2", value);
			}
		}
		
		#endregion

		#region User_1

		/// <summary>
		/// Text column "user_1", the last of the user_N block.
		/// </summary>
		public virtual string User_1
		{
			get
			{
				return base.Getstring("user_1");
			}
			
			set
			{
				base.Setstring("user_1", value);
			}
		}
		
		#endregion

		#region File_name

		/// <summary>
		/// Text column "file_name". Its filter parameter is Char with length 40, unlike the
		/// NVarChar parameters of most other text columns.
		/// </summary>
		public virtual string File_name
		{
			get
			{
				return base.Getstring("file_name");
			}
			
			set
			{
				base.Setstring("file_name", value);
			}
		}
		
		#endregion

		#region Pipe_smp

		/// <summary>
		/// Text column "pipe_smp". Its filter parameter is NVarChar with length 100.
		/// </summary>
		public virtual string Pipe_smp
		{
			get
			{
				return base.Getstring("pipe_smp");
			}
			
			set
			{
				base.Setstring("pipe_smp", value);
			}
		}
		
		#endregion

		#region Pipe_dte

		/// <summary>
		/// Held as string, not DateTime. It uses Getstring and Setstring and an NVarChar(100)
		/// filter parameter, so no date conversion happens anywhere in this class for it.
		/// </summary>
		public virtual string Pipe_dte
		{
			get
			{
				return base.Getstring("pipe_dte");
			}
			
			set
			{
				base.Setstring("pipe_dte", value);
			}
		}
		
		#endregion

		#region Cermc_smp

		/// <summary>
		/// Text column "cermc_smp". Its filter parameter is NVarChar with length 100.
		/// </summary>
		public virtual string Cermc_smp
		{
			get
			{
				return base.Getstring("cermc_smp");
			}
			
			set
			{
				base.Setstring("cermc_smp", value);
			}
		}
		
		#endregion

		#region Cermc_dte

		/// <summary>
		/// Also a string property, like Pipe_dte. Its s_ twin uses GetstringAsString, not the
		/// DateTime helpers.
		/// </summary>
		public virtual string Cermc_dte
		{
			get
			{
				return base.Getstring("cermc_dte");
			}
			
			set
			{
				base.Setstring("cermc_dte", value);
			}
		}
		
		#endregion

		#region Tpq

		/// <summary>
		/// Text column "tpq". Its NVarChar filter parameter is declared with length 400, the
		/// longest NVarChar length in Parameters.
		/// </summary>
		public virtual string Tpq
		{
			get
			{
				return base.Getstring("tpq");
			}
			
			set
			{
				base.Setstring("tpq", value);
			}
		}
		
		#endregion

		#region Change_dte

		/// <summary>
		/// DateTime column "change_dte", accessed through GetDateTime and SetDateTime. Its s_ twin
		/// converts with the DateTime string helpers, and its filter uses SqlDbType.DateTime.
		/// </summary>
		public virtual System.DateTime Change_dte
		{
			get
			{
				return base.GetDateTime("change_dte");
			}
			
			set
			{
				base.SetDateTime("change_dte", value);
			}
		}
		
		#endregion

		#region Change_by

		/// <summary>
		/// Text column "change_by". Its filter parameter is NVarChar with length 20.
		/// </summary>
		public virtual string Change_by
		{
			get
			{
				return base.Getstring("change_by");
			}
			
			set
			{
				base.Setstring("change_by", value);
			}
		}
		
		#endregion

		#region Add_dte

		/// <summary>
		/// DateTime column "add_dte". No code in this class fills it or change_dte in
		/// automatically; callers set them or leave them.
		/// </summary>
		public virtual System.DateTime Add_dte
		{
			get
			{
				return base.GetDateTime("add_dte");
			}
			
			set
			{
				base.SetDateTime("add_dte", value);
			}
		}
		
		#endregion

		#region Add_by

		/// <summary>
		/// Text column "add_by". Its filter parameter is NVarChar with length 20, the same as
		/// change_by.
		/// </summary>
		public virtual string Add_by
		{
			get
			{
				return base.Getstring("add_by");
			}
			
			set
			{
				base.Setstring("add_by", value);
			}
		}
		
		#endregion

		#region Phase

		/// <summary>
		/// Text column "phase". Its filter parameter is NVarChar with length 100.
		/// </summary>
		public virtual string Phase
		{
			get
			{
				return base.Getstring("phase");
			}
			
			set
			{
				base.Setstring("phase", value);
			}
		}
		
		#endregion

		#region Features

		/// <summary>
		/// Text column "features". Its filter parameter is NVarChar, declared with size 0.
		/// </summary>
		public virtual string Features
		{
			get
			{
				return base.Getstring("features");
			}
			
			set
			{
				base.Setstring("features", value);
			}
		}
		
		#endregion

		#region Notes

		/// <summary>
		/// Text column "notes". Its filter parameter is NVarChar with size 0, as for features,
		/// interp and descriptio.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return base.Getstring("notes");
			}
			
			set
			{
				base.Setstring("notes", value);
			}
		}
		
		#endregion

		#region Interp

		/// <summary>
		/// Text column "interp". Its cached filter is WhereClause._Interp_W and its uncached one is
		/// TearOff.Interp.
		/// </summary>
		public virtual string Interp
		{
			get
			{
				return base.Getstring("interp");
			}
			
			set
			{
				base.Setstring("interp", value);
			}
		}
		
		#endregion

		#region Descriptio

		/// <summary>
		/// Text column "descriptio". The property and column names differ only in the leading
		/// capital, as for most columns here.
		/// </summary>
		public virtual string Descriptio
		{
			get
			{
				return base.Getstring("descriptio");
			}
			
			set
			{
				base.Setstring("descriptio", value);
			}
		}
		
		#endregion

		#region Master

		/// <summary>
		/// Text column "master". Its filter parameter is NVarChar with length 30.
		/// </summary>
		public virtual string Master
		{
			get
			{
				return base.Getstring("master");
			}
			
			set
			{
				base.Setstring("master", value);
			}
		}
		
		#endregion

		#region Area

		/// <summary>
		/// Text column "area". Its filter parameter is NVarChar with length 15, the shortest length
		/// declared for a text parameter apart from the single-character ones.
		/// </summary>
		public virtual string Area
		{
			get
			{
				return base.Getstring("area");
			}
			
			set
			{
				base.Setstring("area", value);
			}
		}
		
		#endregion

		#region Site

		/// <summary>
		/// Text column "site". Its filter parameter is NVarChar with length 30, the same as master.
		/// </summary>
		public virtual string Site
		{
			get
			{
				return base.Getstring("site");
			}
			
			set
			{
				base.Setstring("site", value);
			}
		}
		
		#endregion

		#region Updatetime

		/// <summary>
		/// DateTime column "updatetime". It is read with GetDateTime, as change_dte and add_dte
		/// are.
		/// </summary>
		public virtual System.DateTime Updatetime
		{
			get
			{
				return base.GetDateTime("updatetime");
			}
			
			set
			{
				base.SetDateTime("updatetime", value);
			}
		}
		
		#endregion

		#region Mult_desc

		/// <summary>
		/// Text column "mult_desc". Its filter parameter is the only NText one in Parameters.
		/// </summary>
		public virtual string Mult_desc
		{
			get
			{
				return base.Getstring("mult_desc");
			}
			
			set
			{
				base.Setstring("mult_desc", value);
			}
		}
		
		#endregion

		#region Pat_fld1

		/// <summary>
		/// Decimal column "pat_fld1", accessed through Getdecimal and Setdecimal. Its s_ twin uses
		/// the decimal string helpers.
		/// </summary>
		public virtual decimal Pat_fld1
		{
			get
			{
				return base.Getdecimal("pat_fld1");
			}
			
			set
			{
				base.Setdecimal("pat_fld1", value);
			}
		}
		
		#endregion

		#region Dte_fld2

		/// <summary>
		/// DateTime column "dte_fld2". It is a real DateTime property, unlike pipe_dte and
		/// cermc_dte, which are strings.
		/// </summary>
		public virtual System.DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime("dte_fld2");
			}
			
			set
			{
				base.SetDateTime("dte_fld2", value);
			}
		}
		
		#endregion

		#region Dte_fld1

		/// <summary>
		/// DateTime column "dte_fld1". Its filter parameter is SqlDbType.DateTime with size 0.
		/// </summary>
		public virtual System.DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime("dte_fld1");
			}
			
			set
			{
				base.SetDateTime("dte_fld1", value);
			}
		}
		
		#endregion

		#region Num_fld2

		/// <summary>
		/// Decimal column "num_fld2". Its filter parameter is SqlDbType.Decimal with size 0;
		/// Parameters sets no precision or scale on it.
		/// </summary>
		public virtual decimal Num_fld2
		{
			get
			{
				return base.Getdecimal("num_fld2");
			}
			
			set
			{
				base.Setdecimal("num_fld2", value);
			}
		}
		
		#endregion

		#region Num_fld1

		/// <summary>
		/// Decimal column "num_fld1". It has the same accessor and parameter shape as num_fld2.
		/// </summary>
		public virtual decimal Num_fld1
		{
			get
			{
				return base.Getdecimal("num_fld1");
			}
			
			set
			{
				base.Setdecimal("num_fld1", value);
			}
		}
		
		#endregion

		#region Cat_fld3

		/// <summary>
		/// Text column "cat_fld3". Its filter parameter is NVarChar with length 100, the same for
		/// all three cat_fld columns.
		/// </summary>
		public virtual string Cat_fld3
		{
			get
			{
				return base.Getstring("cat_fld3");
			}
			
			set
			{
				base.Setstring("cat_fld3", value);
			}
		}
		
		#endregion

		#region Cat_fld2

		/// <summary>
		/// Text column "cat_fld2". The cat_fld columns run 3, 2, 1 in each list, as do the num_fld
		/// and dte_fld pairs.
		/// </summary>
		public virtual string Cat_fld2
		{
			get
			{
				return base.Getstring("cat_fld2");
			}
			
			set
			{
				base.Setstring("cat_fld2", value);
			}
		}
		
		#endregion

		#region Cat_fld1

		public virtual string Cat_fld1
		{
			get
			{
				return base.Getstring("cat_fld1");
			}
			
			set
			{
				base.Setstring("cat_fld1", value);
			}
		}
		
		#endregion

		#region Type_nbr

		/// <summary>
		/// Decimal, not int. It uses Getdecimal and Setdecimal and a Decimal filter parameter, so
		/// s_Type_nbr parses text with SetdecimalAsString.
		/// </summary>
		public virtual decimal Type_nbr
		{
			get
			{
				return base.Getdecimal("type_nbr");
			}
			
			set
			{
				base.Setdecimal("type_nbr", value);
			}
		}
		
		#endregion

		#region Id

		/// <summary>
		/// Int column "id", separate from record_id. Both are read with Getint and filtered with
		/// Int parameters of size 0.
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
		
		#endregion

		#region ItemStatus

		/// <summary>
		/// Text column "ItemStatus", mixed-case like RecStatus. Its filter parameter is NVarChar
		/// with length 50.
		/// </summary>
		public virtual string ItemStatus
		{
			get
			{
				return base.Getstring("ItemStatus");
			}
			
			set
			{
				base.Setstring("ItemStatus", value);
			}
		}
		
		#endregion

		#region Sortable6

		/// <summary>
		/// Text column "Sortable6". It sits apart from Sortable1 to Sortable5 but has the same
		/// length-50 NVarChar filter.
		/// </summary>
		public virtual string Sortable6
		{
			get
			{
				return base.Getstring("Sortable6");
			}
			
			set
			{
				base.Setstring("Sortable6", value);
			}
		}
		
		#endregion

		#region Elevation

		/// <summary>
		/// Held as text. "elevation" uses Getstring and an NVarChar filter declared with size 0,
		/// and no numeric conversion happens here.
		/// </summary>
		public virtual string Elevation
		{
			get
			{
				return base.Getstring("elevation");
			}
			
			set
			{
				base.Setstring("elevation", value);
			}
		}
		
		#endregion

		#region Zcoord

		/// <summary>
		/// Text column "zcoord". The three coordinate columns are strings with NVarChar filters of
		/// length 25, so filters on them compare text in SQL.
		/// </summary>
		public virtual string Zcoord
		{
			get
			{
				return base.Getstring("zcoord");
			}
			
			set
			{
				base.Setstring("zcoord", value);
			}
		}
		
		#endregion

		#region Ycoord

		/// <summary>
		/// Text column "ycoord". It has the same string accessor and length-25 NVarChar filter as
		/// xcoord and zcoord.
		/// </summary>
		public virtual string Ycoord
		{
			get
			{
				return base.Getstring("ycoord");
			}
			
			set
			{
				base.Setstring("ycoord", value);
			}
		}
		
		#endregion

		#region Xcoord

		/// <summary>
		/// Text column "xcoord". Its cached filter is _Xcoord_W.
		/// </summary>
		public virtual string Xcoord
		{
			get
			{
				return base.Getstring("xcoord");
			}
			
			set
			{
				base.Setstring("xcoord", value);
			}
		}
		
		#endregion

		#region Grid_size

		/// <summary>
		/// Text column "grid_size". Its filter parameter is NVarChar with length 100.
		/// </summary>
		public virtual string Grid_size
		{
			get
			{
				return base.Getstring("grid_size");
			}
			
			set
			{
				base.Setstring("grid_size", value);
			}
		}
		
		#endregion

		#region Grid

		/// <summary>
		/// Text column "grid". Its filter parameter is NVarChar with length 100, like grid_size.
		/// </summary>
		public virtual string Grid
		{
			get
			{
				return base.Getstring("grid");
			}
			
			set
			{
				base.Setstring("grid", value);
			}
		}
		
		#endregion

		#region Fig_6

		/// <summary>
		/// Text column "fig_6". The six fig columns get NChar filter parameters of length 1, the
		/// only NChar parameters here.
		/// </summary>
		public virtual string Fig_6
		{
			get
			{
				return base.Getstring("fig_6");
			}
			
			set
			{
				base.Setstring("fig_6", value);
			}
		}
		
		#endregion

		#region Fig_5

		/// <summary>
		/// Text column "fig_5". It is read as a string even though its filter parameter is a single
		/// NChar.
		/// </summary>
		public virtual string Fig_5
		{
			get
			{
				return base.Getstring("fig_5");
			}
			
			set
			{
				base.Setstring("fig_5", value);
			}
		}
		
		#endregion

		#region Fig_4

		/// <summary>
		/// Text column "fig_4". The fig columns are declared from 6 down to 1 in every list.
		/// </summary>
		public virtual string Fig_4
		{
			get
			{
				return base.Getstring("fig_4");
			}
			
			set
			{
				base.Setstring("fig_4", value);
			}
		}
		
		#endregion

		#region Fig_3

		public virtual string Fig_3
		{
			get
			{
				return base.Getstring("fig_3");
			}
			
			set
			{
				base.Setstring("fig_3", value);
			}
		}
		
		#endregion

		#region Fig_2

		/// <summary>
		/// Text column "fig_2". s_Fig_2 maps "" to null for this column.
		/// </summary>
		public virtual string Fig_2
		{
			get
			{
				return base.Getstring("fig_2");
			}
			
			set
			{
				base.Setstring("fig_2", value);
			}
		}
		
		#endregion

		#region Fig_1

		/// <summary>
		/// Text column "fig_1", the last of the fig block.
		/// </summary>
		public virtual string Fig_1
		{
			get
			{
				return base.Getstring("fig_1");
			}
			
			set
			{
				base.Setstring("fig_1", value);
			}
		}
		
		#endregion

		#region Size

		/// <summary>
		/// Text column "size". Its filter parameter is NVarChar, declared with size 0.
		/// </summary>
		public virtual string Size
		{
			get
			{
				return base.Getstring("size");
			}
			
			set
			{
				base.Setstring("size", value);
			}
		}
		
		#endregion

		#region Feat_typ

		/// <summary>
		/// Text column "feat_typ". Its filter parameter is NVarChar, declared with size 0, like
		/// size.
		/// </summary>
		public virtual string Feat_typ
		{
			get
			{
				return base.Getstring("feat_typ");
			}
			
			set
			{
				base.Setstring("feat_typ", value);
			}
		}
		
		#endregion

		#region Sortable15

		/// <summary>
		/// Text column "Sortable15". Sortable15 down to Sortable7 close every list in descending
		/// order.
		/// </summary>
		public virtual string Sortable15
		{
			get
			{
				return base.Getstring("Sortable15");
			}
			
			set
			{
				base.Setstring("Sortable15", value);
			}
		}
		
		#endregion

		#region Sortable14

		/// <summary>
		/// Text column "Sortable14". Its filter parameter is NVarChar with length 50.
		/// </summary>
		public virtual string Sortable14
		{
			get
			{
				return base.Getstring("Sortable14");
			}
			
			set
			{
				base.Setstring("Sortable14", value);
			}
		}
		
		#endregion

		#region Sortable13

		/// <summary>
		/// Text column "Sortable13". Its cached filter is _Sortable13_W.
		/// </summary>
		public virtual string Sortable13
		{
			get
			{
				return base.Getstring("Sortable13");
			}
			
			set
			{
				base.Setstring("Sortable13", value);
			}
		}
		
		#endregion

		#region Sortable12

		/// <summary>
		/// Text column "Sortable12". It keeps its capital letter in ColumnNames, and ToPropertyName
		/// lower-cases it only for the key.
		/// </summary>
		public virtual string Sortable12
		{
			get
			{
				return base.Getstring("Sortable12");
			}
			
			set
			{
				base.Setstring("Sortable12", value);
			}
		}
		
		#endregion

		#region Sortable11

		public virtual string Sortable11
		{
			get
			{
				return base.Getstring("Sortable11");
			}
			
			set
			{
				base.Setstring("Sortable11", value);
			}
		}
		
		#endregion

		#region Sortable10

		/// <summary>
		/// Text column "Sortable10". In the lookup tables its key is "sortable10", which is
		/// distinct from "sortable1".
		/// </summary>
		public virtual string Sortable10
		{
			get
			{
				return base.Getstring("Sortable10");
			}
			
			set
			{
				base.Setstring("Sortable10", value);
			}
		}
		
		#endregion

		#region Sortable9

		/// <summary>
		/// Text column "Sortable9". It has the same accessor shape as the other Sortable columns.
		/// </summary>
		public virtual string Sortable9
		{
			get
			{
				return base.Getstring("Sortable9");
			}
			
			set
			{
				base.Setstring("Sortable9", value);
			}
		}
		
		#endregion

		#region Sortable8

		/// <summary>
		/// Text column "Sortable8". Its filter parameter is NVarChar with length 50.
		/// </summary>
		public virtual string Sortable8
		{
			get
			{
				return base.Getstring("Sortable8");
			}
			
			set
			{
				base.Setstring("Sortable8", value);
			}
		}
		
		#endregion

		#region Sortable7

		/// <summary>
		/// Text column "Sortable7", the last column in every list here.
		/// </summary>
		public virtual string Sortable7
		{
			get
			{
				return base.Getstring("Sortable7");
			}
			
			set
			{
				base.Setstring("Sortable7", value);
			}
		}
		
		#endregion

		#endregion

		#endregion
	
		#region String Properties

		/// <summary>
		/// Text view of record_id. A read gives string.Empty for database null and otherwise the
		/// text from GetintAsString. Writing string.Empty nulls the column. Any other value is
		/// converted by SetintAsString and stored through the virtual Record_id setter.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is checked first, so a null column never reaches GetintAsString; to
				// callers, the empty string is the only sign of null.
				return this.IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			
			set
			{
				// This is an exact comparison with string.Empty. A null value, or whitespace such
				// as " ", fails it and goes to the conversion branch, where the base decides what
				// happens.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		
		/// <summary>
		/// Because "" always maps to null on write, this accessor cannot store an empty, non-null
		/// RFIstatus. Only the typed RFIstatus property passes "" on to the base.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return this.IsColumnNull("RFIstatus") ? string.Empty : base.GetstringAsString("RFIstatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RFIstatus");
				else
					this.RFIstatus = base.SetstringAsString("RFIstatus", value);
			}
		}
		
		/// <summary>
		/// Text view of RecStatus. A null column reads as "", and writing "" calls
		/// SetColumnNull("RecStatus"). Anything else goes through SetstringAsString and then the
		/// RecStatus setter.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{
				return this.IsColumnNull("RecStatus") ? string.Empty : base.GetstringAsString("RecStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = base.SetstringAsString("RecStatus", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable5. A round trip turns null into "" and back into null; a stored
		/// empty string would also read as "" but would come back as null on write.
		/// </summary>
		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull("Sortable5") ? string.Empty : base.GetstringAsString("Sortable5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable4. Example: setting "B" stores SetstringAsString("Sortable4", "B")
		/// through Sortable4, while setting "" nulls the column.
		/// </summary>
		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull("Sortable4") ? string.Empty : base.GetstringAsString("Sortable4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable3, with the same null mapping as the other string columns.
		/// </summary>
		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull("Sortable3") ? string.Empty : base.GetstringAsString("Sortable3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable2. The setter writes through the typed property rather than calling
		/// Setstring directly, so an override of Sortable2 applies here too.
		/// </summary>
		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull("Sortable2") ? string.Empty : base.GetstringAsString("Sortable2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable1. A null column reads as "" without calling GetstringAsString.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull("Sortable1") ? string.Empty : base.GetstringAsString("Sortable1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}
		
		/// <summary>
		/// Text view of user_10. Writing "" nulls it; writing null is not caught by the
		/// empty-string check.
		/// </summary>
		public virtual string s_User_10
		{
			get
			{
				return this.IsColumnNull("user_10") ? string.Empty : base.GetstringAsString("user_10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_10");
				else
					this.User_10 = base.SetstringAsString("user_10", value);
			}
		}
		
		/// <summary>
		/// Text view of user_9. It uses GetstringAsString and SetstringAsString, like each string
		/// column.
		/// </summary>
		public virtual string s_User_9
		{
			get
			{
				return this.IsColumnNull("user_9") ? string.Empty : base.GetstringAsString("user_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_9");
				else
					this.User_9 = base.SetstringAsString("user_9", value);
			}
		}
		
		/// <summary>
		/// Text view of user_8. Binding code that sends "" for a cleared field ends up storing
		/// database null.
		/// </summary>
		public virtual string s_User_8
		{
			get
			{
				return this.IsColumnNull("user_8") ? string.Empty : base.GetstringAsString("user_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_8");
				else
					this.User_8 = base.SetstringAsString("user_8", value);
			}
		}
		
		/// <summary>
		/// Text view of user_7, with the same null mapping as the other user_N columns.
		/// </summary>
		public virtual string s_User_7
		{
			get
			{
				return this.IsColumnNull("user_7") ? string.Empty : base.GetstringAsString("user_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_7");
				else
					this.User_7 = base.SetstringAsString("user_7", value);
			}
		}
		
		/// <summary>
		/// Text view of user_6. The StringPropertyNames.User_6 constant holds this accessor's name.
		/// </summary>
		public virtual string s_User_6
		{
			get
			{
				return this.IsColumnNull("user_6") ? string.Empty : base.GetstringAsString("user_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_6");
				else
					this.User_6 = base.SetstringAsString("user_6", value);
			}
		}
		
		/// <summary>
		/// Text view of user_5. Reads never return null: the result is either "" or the base's
		/// text.
		/// </summary>
		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull("user_5") ? string.Empty : base.GetstringAsString("user_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_5");
				else
					this.User_5 = base.SetstringAsString("user_5", value);
			}
		}
		
		/// <summary>
		/// Text view of user_4. Example: setting "x" calls SetstringAsString("user_4", "x") and
		/// then the User_4 setter.
		/// </summary>
		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull("user_4") ? string.Empty : base.GetstringAsString("user_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_4");
				else
					this.User_4 = base.SetstringAsString("user_4", value);
			}
		}
		
		/// <summary>
		/// Text view of user_3, with the same shape as the other user_N accessors.
		/// </summary>
		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull("user_3") ? string.Empty : base.GetstringAsString("user_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_3");
				else
					this.User_3 = base.SetstringAsString("user_3", value);
			}
		}
		
		/// <summary>
		/// Text view of user_2. Writing "" calls SetColumnNull("user_2") rather than Setstring.
		/// </summary>
		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull("user_2") ? string.Empty : base.GetstringAsString("user_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_2");
				else
					this.User_2 = base.SetstringAsString("user_2", value);
			}
		}
		
		/// <summary>
		/// Text view of user_1, the last of the user_N text accessors.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull("user_1") ? string.Empty : base.GetstringAsString("user_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_1");
				else
					this.User_1 = base.SetstringAsString("user_1", value);
			}
		}
		
		/// <summary>
		/// Text view of file_name. Writing "" nulls it rather than storing blank text.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return this.IsColumnNull("file_name") ? string.Empty : base.GetstringAsString("file_name");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("file_name");
				else
					this.File_name = base.SetstringAsString("file_name", value);
			}
		}
		
		/// <summary>
		/// Text view of pipe_smp. A null column reads back as "".
		/// </summary>
		public virtual string s_Pipe_smp
		{
			get
			{
				return this.IsColumnNull("pipe_smp") ? string.Empty : base.GetstringAsString("pipe_smp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pipe_smp");
				else
					this.Pipe_smp = base.SetstringAsString("pipe_smp", value);
			}
		}
		
		/// <summary>
		/// Text view of pipe_dte. It uses the string helpers, so text is stored as given, with no
		/// date parsing.
		/// </summary>
		public virtual string s_Pipe_dte
		{
			get
			{
				return this.IsColumnNull("pipe_dte") ? string.Empty : base.GetstringAsString("pipe_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pipe_dte");
				else
					this.Pipe_dte = base.SetstringAsString("pipe_dte", value);
			}
		}
		
		/// <summary>
		/// Text view of cermc_smp, with the same null mapping as other string columns.
		/// </summary>
		public virtual string s_Cermc_smp
		{
			get
			{
				return this.IsColumnNull("cermc_smp") ? string.Empty : base.GetstringAsString("cermc_smp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cermc_smp");
				else
					this.Cermc_smp = base.SetstringAsString("cermc_smp", value);
			}
		}
		
		/// <summary>
		/// Text view of cermc_dte. Like pipe_dte, it goes through GetstringAsString and
		/// SetstringAsString, not the DateTime helpers.
		/// </summary>
		public virtual string s_Cermc_dte
		{
			get
			{
				return this.IsColumnNull("cermc_dte") ? string.Empty : base.GetstringAsString("cermc_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cermc_dte");
				else
					this.Cermc_dte = base.SetstringAsString("cermc_dte", value);
			}
		}
		
		/// <summary>
		/// Text view of tpq. "" means null in both directions.
		/// </summary>
		public virtual string s_Tpq
		{
			get
			{
				return this.IsColumnNull("tpq") ? string.Empty : base.GetstringAsString("tpq");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tpq");
				else
					this.Tpq = base.SetstringAsString("tpq", value);
			}
		}
		
		/// <summary>
		/// Text view of change_dte. A read formats through GetDateTimeAsString. A write parses
		/// through SetDateTimeAsString, and the DateTime it returns is stored through Change_dte.
		/// How the text is formatted and parsed is the base's concern.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull("change_dte") ? string.Empty : base.GetDateTimeAsString("change_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("change_dte");
				else
					this.Change_dte = base.SetDateTimeAsString("change_dte", value);
			}
		}
		
		/// <summary>
		/// Text view of change_by. Writing "" nulls the column.
		/// </summary>
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull("change_by") ? string.Empty : base.GetstringAsString("change_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("change_by");
				else
					this.Change_by = base.SetstringAsString("change_by", value);
			}
		}
		
		/// <summary>
		/// Text view of add_dte. It uses the same DateTime helpers as s_Change_dte, and "" maps to
		/// null.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull("add_dte") ? string.Empty : base.GetDateTimeAsString("add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}
		
		/// <summary>
		/// Text view of add_by, with the same null mapping as change_by.
		/// </summary>
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull("add_by") ? string.Empty : base.GetstringAsString("add_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_by");
				else
					this.Add_by = base.SetstringAsString("add_by", value);
			}
		}
		
		/// <summary>
		/// Text view of phase. A null column reads as "".
		/// </summary>
		public virtual string s_Phase
		{
			get
			{
				return this.IsColumnNull("phase") ? string.Empty : base.GetstringAsString("phase");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("phase");
				else
					this.Phase = base.SetstringAsString("phase", value);
			}
		}
		
		/// <summary>
		/// Text view of features. Writing "" calls SetColumnNull("features").
		/// </summary>
		public virtual string s_Features
		{
			get
			{
				return this.IsColumnNull("features") ? string.Empty : base.GetstringAsString("features");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("features");
				else
					this.Features = base.SetstringAsString("features", value);
			}
		}
		
		/// <summary>
		/// Text view of notes. Clearing the text through this accessor leaves null, not an empty
		/// string.
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull("notes") ? string.Empty : base.GetstringAsString("notes");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("notes");
				else
					this.Notes = base.SetstringAsString("notes", value);
			}
		}
		
		/// <summary>
		/// Text view of interp, with the same shape as other string accessors.
		/// </summary>
		public virtual string s_Interp
		{
			get
			{
				return this.IsColumnNull("interp") ? string.Empty : base.GetstringAsString("interp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("interp");
				else
					this.Interp = base.SetstringAsString("interp", value);
			}
		}
		
		/// <summary>
		/// Text view of descriptio. Writing "" nulls it, and any other text goes through
		/// SetstringAsString.
		/// </summary>
		public virtual string s_Descriptio
		{
			get
			{
				return this.IsColumnNull("descriptio") ? string.Empty : base.GetstringAsString("descriptio");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("descriptio");
				else
					this.Descriptio = base.SetstringAsString("descriptio", value);
			}
		}
		
		/// <summary>
		/// Text view of master. A null column reads as "".
		/// </summary>
		public virtual string s_Master
		{
			get
			{
				return this.IsColumnNull("master") ? string.Empty : base.GetstringAsString("master");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("master");
				else
					this.Master = base.SetstringAsString("master", value);
			}
		}
		
		/// <summary>
		/// Text view of area. Example: setting "A1" stores SetstringAsString("area", "A1") through
		/// Area.
		/// </summary>
		public virtual string s_Area
		{
			get
			{
				return this.IsColumnNull("area") ? string.Empty : base.GetstringAsString("area");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("area");
				else
					this.Area = base.SetstringAsString("area", value);
			}
		}
		
		/// <summary>
		/// Text view of site. "" maps to null on write.
		/// </summary>
		public virtual string s_Site
		{
			get
			{
				return this.IsColumnNull("site") ? string.Empty : base.GetstringAsString("site");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site");
				else
					this.Site = base.SetstringAsString("site", value);
			}
		}
		
		/// <summary>
		/// Text view of updatetime. It uses GetDateTimeAsString and SetDateTimeAsString, like the
		/// other DateTime columns.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return this.IsColumnNull("updatetime") ? string.Empty : base.GetDateTimeAsString("updatetime");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("updatetime");
				else
					this.Updatetime = base.SetDateTimeAsString("updatetime", value);
			}
		}
		
		/// <summary>
		/// Text view of mult_desc. Writing "" nulls the column.
		/// </summary>
		public virtual string s_Mult_desc
		{
			get
			{
				return this.IsColumnNull("mult_desc") ? string.Empty : base.GetstringAsString("mult_desc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("mult_desc");
				else
					this.Mult_desc = base.SetstringAsString("mult_desc", value);
			}
		}
		
		/// <summary>
		/// Text view of pat_fld1. A read formats the decimal through GetdecimalAsString. A write
		/// parses with SetdecimalAsString and stores through Pat_fld1, so "" is null rather than
		/// zero.
		/// </summary>
		public virtual string s_Pat_fld1
		{
			get
			{
				return this.IsColumnNull("pat_fld1") ? string.Empty : base.GetdecimalAsString("pat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pat_fld1");
				else
					this.Pat_fld1 = base.SetdecimalAsString("pat_fld1", value);
			}
		}
		
		/// <summary>
		/// Text view of dte_fld2, using the DateTime string helpers.
		/// </summary>
		public virtual string s_Dte_fld2
		{
			get
			{
				return this.IsColumnNull("dte_fld2") ? string.Empty : base.GetDateTimeAsString("dte_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld2");
				else
					this.Dte_fld2 = base.SetDateTimeAsString("dte_fld2", value);
			}
		}
		
		/// <summary>
		/// Text view of dte_fld1. A null column reads as "" rather than a default date.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get
			{
				return this.IsColumnNull("dte_fld1") ? string.Empty : base.GetDateTimeAsString("dte_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld1");
				else
					this.Dte_fld1 = base.SetDateTimeAsString("dte_fld1", value);
			}
		}
		
		/// <summary>
		/// Text view of num_fld2. Writing "" nulls it; any other text is handed to
		/// SetdecimalAsString.
		/// </summary>
		public virtual string s_Num_fld2
		{
			get
			{
				return this.IsColumnNull("num_fld2") ? string.Empty : base.GetdecimalAsString("num_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld2");
				else
					this.Num_fld2 = base.SetdecimalAsString("num_fld2", value);
			}
		}
		
		/// <summary>
		/// Text view of num_fld1, with the same decimal handling as num_fld2.
		/// </summary>
		public virtual string s_Num_fld1
		{
			get
			{
				return this.IsColumnNull("num_fld1") ? string.Empty : base.GetdecimalAsString("num_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld1");
				else
					this.Num_fld1 = base.SetdecimalAsString("num_fld1", value);
			}
		}
		
		/// <summary>
		/// Text view of cat_fld3. "" maps to null.
		/// </summary>
		public virtual string s_Cat_fld3
		{
			get
			{
				return this.IsColumnNull("cat_fld3") ? string.Empty : base.GetstringAsString("cat_fld3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld3");
				else
					this.Cat_fld3 = base.SetstringAsString("cat_fld3", value);
			}
		}
		
		/// <summary>
		/// Text view of cat_fld2, with the same null mapping.
		/// </summary>
		public virtual string s_Cat_fld2
		{
			get
			{
				return this.IsColumnNull("cat_fld2") ? string.Empty : base.GetstringAsString("cat_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld2");
				else
					this.Cat_fld2 = base.SetstringAsString("cat_fld2", value);
			}
		}
		
		/// <summary>
		/// Text view of cat_fld1. It writes through the virtual Cat_fld1 setter.
		/// </summary>
		public virtual string s_Cat_fld1
		{
			get
			{
				return this.IsColumnNull("cat_fld1") ? string.Empty : base.GetstringAsString("cat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld1");
				else
					this.Cat_fld1 = base.SetstringAsString("cat_fld1", value);
			}
		}
		
		/// <summary>
		/// Text view of type_nbr. It uses the decimal helpers because Type_nbr is decimal, not int.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get
			{
				return this.IsColumnNull("type_nbr") ? string.Empty : base.GetdecimalAsString("type_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = base.SetdecimalAsString("type_nbr", value);
			}
		}
		
		/// <summary>
		/// Text view of id. It uses GetintAsString and SetintAsString like s_Record_id. Writing ""
		/// calls SetColumnNull("id").
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		/// <summary>
		/// Text view of ItemStatus. A null column reads as "".
		/// </summary>
		public virtual string s_ItemStatus
		{
			get
			{
				return this.IsColumnNull("ItemStatus") ? string.Empty : base.GetstringAsString("ItemStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ItemStatus");
				else
					this.ItemStatus = base.SetstringAsString("ItemStatus", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable6, with the same shape as the other Sortable accessors.
		/// </summary>
		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull("Sortable6") ? string.Empty : base.GetstringAsString("Sortable6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}
		
		/// <summary>
		/// Text view of elevation. It is already a string column, so only the null mapping is added
		/// here.
		/// </summary>
		public virtual string s_Elevation
		{
			get
			{
				return this.IsColumnNull("elevation") ? string.Empty : base.GetstringAsString("elevation");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("elevation");
				else
					this.Elevation = base.SetstringAsString("elevation", value);
			}
		}
		
		/// <summary>
		/// Text view of zcoord. Writing "" nulls it.
		/// </summary>
		public virtual string s_Zcoord
		{
			get
			{
				return this.IsColumnNull("zcoord") ? string.Empty : base.GetstringAsString("zcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("zcoord");
				else
					this.Zcoord = base.SetstringAsString("zcoord", value);
			}
		}
		
		/// <summary>
		/// Text view of ycoord, with the same null mapping as zcoord.
		/// </summary>
		public virtual string s_Ycoord
		{
			get
			{
				return this.IsColumnNull("ycoord") ? string.Empty : base.GetstringAsString("ycoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ycoord");
				else
					this.Ycoord = base.SetstringAsString("ycoord", value);
			}
		}
		
		/// <summary>
		/// Text view of xcoord. A read gives "" for null.
		/// </summary>
		public virtual string s_Xcoord
		{
			get
			{
				return this.IsColumnNull("xcoord") ? string.Empty : base.GetstringAsString("xcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("xcoord");
				else
					this.Xcoord = base.SetstringAsString("xcoord", value);
			}
		}
		
		/// <summary>
		/// Text view of grid_size. "" maps to null.
		/// </summary>
		public virtual string s_Grid_size
		{
			get
			{
				return this.IsColumnNull("grid_size") ? string.Empty : base.GetstringAsString("grid_size");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("grid_size");
				else
					this.Grid_size = base.SetstringAsString("grid_size", value);
			}
		}
		
		/// <summary>
		/// Text view of grid. It writes through the Grid setter.
		/// </summary>
		public virtual string s_Grid
		{
			get
			{
				return this.IsColumnNull("grid") ? string.Empty : base.GetstringAsString("grid");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("grid");
				else
					this.Grid = base.SetstringAsString("grid", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_6. Writing "" nulls the single-character column rather than storing
		/// blank text.
		/// </summary>
		public virtual string s_Fig_6
		{
			get
			{
				return this.IsColumnNull("fig_6") ? string.Empty : base.GetstringAsString("fig_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_6");
				else
					this.Fig_6 = base.SetstringAsString("fig_6", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_5, with the same null mapping as the other fig columns.
		/// </summary>
		public virtual string s_Fig_5
		{
			get
			{
				return this.IsColumnNull("fig_5") ? string.Empty : base.GetstringAsString("fig_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_5");
				else
					this.Fig_5 = base.SetstringAsString("fig_5", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_4. A null column reads as "".
		/// </summary>
		public virtual string s_Fig_4
		{
			get
			{
				return this.IsColumnNull("fig_4") ? string.Empty : base.GetstringAsString("fig_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_4");
				else
					this.Fig_4 = base.SetstringAsString("fig_4", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_3. Writing "" calls SetColumnNull("fig_3").
		/// </summary>
		public virtual string s_Fig_3
		{
			get
			{
				return this.IsColumnNull("fig_3") ? string.Empty : base.GetstringAsString("fig_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_3");
				else
					this.Fig_3 = base.SetstringAsString("fig_3", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_2, with the same shape as fig_1 to fig_6.
		/// </summary>
		public virtual string s_Fig_2
		{
			get
			{
				return this.IsColumnNull("fig_2") ? string.Empty : base.GetstringAsString("fig_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_2");
				else
					this.Fig_2 = base.SetstringAsString("fig_2", value);
			}
		}
		
		/// <summary>
		/// Text view of fig_1. Any non-empty text goes through SetstringAsString.
		/// </summary>
		public virtual string s_Fig_1
		{
			get
			{
				return this.IsColumnNull("fig_1") ? string.Empty : base.GetstringAsString("fig_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fig_1");
				else
					this.Fig_1 = base.SetstringAsString("fig_1", value);
			}
		}
		
		/// <summary>
		/// Text view of size. "" maps to null.
		/// </summary>
		public virtual string s_Size
		{
			get
			{
				return this.IsColumnNull("size") ? string.Empty : base.GetstringAsString("size");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("size");
				else
					this.Size = base.SetstringAsString("size", value);
			}
		}
		
		/// <summary>
		/// Text view of feat_typ. Writing "" nulls the column.
		/// </summary>
		public virtual string s_Feat_typ
		{
			get
			{
				return this.IsColumnNull("feat_typ") ? string.Empty : base.GetstringAsString("feat_typ");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("feat_typ");
				else
					this.Feat_typ = base.SetstringAsString("feat_typ", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable15, with the same null mapping as each Sortable accessor.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull("Sortable15") ? string.Empty : base.GetstringAsString("Sortable15");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable14. A null column reads as "".
		/// </summary>
		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull("Sortable14") ? string.Empty : base.GetstringAsString("Sortable14");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable13. It writes through Sortable13.
		/// </summary>
		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull("Sortable13") ? string.Empty : base.GetstringAsString("Sortable13");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable12. Writing "" calls SetColumnNull("Sortable12").
		/// </summary>
		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull("Sortable12") ? string.Empty : base.GetstringAsString("Sortable12");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable11, with the same shape.
		/// </summary>
		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull("Sortable11") ? string.Empty : base.GetstringAsString("Sortable11");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable10. "" maps to null.
		/// </summary>
		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull("Sortable10") ? string.Empty : base.GetstringAsString("Sortable10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable9. Any non-empty text is converted by SetstringAsString.
		/// </summary>
		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull("Sortable9") ? string.Empty : base.GetstringAsString("Sortable9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable8, with the same null mapping.
		/// </summary>
		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull("Sortable8") ? string.Empty : base.GetstringAsString("Sortable8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}
		
		/// <summary>
		/// Text view of Sortable7, the last s_ accessor, following the same pattern.
		/// </summary>
		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull("Sortable7") ? string.Empty : base.GetstringAsString("Sortable7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Lazily created with this entity and cached in _whereClause, so repeated reads share one
		/// clause and its cached conditions. FlushData sets the cache back to null, so a later read
		/// starts a fresh clause.
		/// </summary>
		public _MstrcxtMultrelView.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _MstrcxtMultrelView.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Null until the first read of Where. FlushData sets it back to null.
		/// </summary>
		private _MstrcxtMultrelView.WhereClause _whereClause = null;
		#endregion
		
		#region Name Space Methods

		/// <summary>
		/// Maps a column name to its property name through the static ColumnNames table. Matching
		/// ignores case, and an unknown name gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _MstrcxtMultrelView.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Maps a property name to its column name through PropertyNames. Example: "USER_10" gives
		/// "user_10", and an unknown name gives null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _MstrcxtMultrelView.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region Parameters
		
		protected class Parameters
		{
			
			/// <summary>
			/// Int parameter with size 0. For fixed-size types such as Int, DateTime and Decimal
			/// the size argument is ignored.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Record_id
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Record_id", System.Data.SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// NVarChar declared with length 1, the same length as the NChar fig parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter RFIstatus
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@RFIstatus", System.Data.SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// NVarChar with length 50, the length shared by RecStatus, ItemStatus and every
			/// Sortable parameter.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter RecStatus
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@RecStatus", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Length 50, like each of the fifteen Sortable parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Sortable5
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable5", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable4
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable4", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable3", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable2", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable1", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar declared with size 0, as are all ten user_N parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter User_10
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_10", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_9
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_9", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_8
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_8", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_7
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_7", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_6
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_6", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_5
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_5", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_4
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_4", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_3", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_2", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_1", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// Char, not NVarChar, with length 40. It is the only Char parameter here.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter File_name
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@File_name", System.Data.SqlDbType.Char, 40);
				}
			}
			
			/// <summary>
			/// NVarChar with length 100, shared by the pipe, cermc, phase, cat_fld and grid
			/// parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Pipe_smp
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Pipe_smp", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// An NVarChar parameter even though its name ends in _dte, matching the string
			/// property Pipe_dte.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Pipe_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Pipe_dte", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Cermc_smp
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Cermc_smp", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Cermc_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Cermc_dte", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar with length 400, the longest NVarChar length declared here.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Tpq
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Tpq", System.Data.SqlDbType.NVarChar, 400);
				}
			}
			
			/// <summary>
			/// DateTime parameter, as for add_dte, updatetime, dte_fld1 and dte_fld2.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Change_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Change_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with length 20, the same as Add_by.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Change_by
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Change_by", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Add_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Add_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Add_by
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Add_by", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Phase
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Phase", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar declared with size 0, like Notes, Interp, Descriptio, Elevation, Size and
			/// Feat_typ.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Features
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Features", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Notes
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Notes", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Interp
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Interp", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Descriptio
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Descriptio", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with length 30, the same as Site.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Master
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Master", System.Data.SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// NVarChar with length 15.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Area
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Area", System.Data.SqlDbType.NVarChar, 15);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Site
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Site", System.Data.SqlDbType.NVarChar, 30);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Updatetime
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Updatetime", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// The only NText parameter. Its declared size is the largest in this class.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Mult_desc
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Mult_desc", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Decimal with size 0. No precision or scale is set here.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Pat_fld1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Pat_fld1", System.Data.SqlDbType.Decimal, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Dte_fld2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Dte_fld2", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Dte_fld1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Dte_fld1", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Num_fld2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Num_fld2", System.Data.SqlDbType.Decimal, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Num_fld1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Num_fld1", System.Data.SqlDbType.Decimal, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Cat_fld3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Cat_fld3", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Cat_fld2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Cat_fld2", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Cat_fld1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Cat_fld1", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Decimal, matching the decimal Type_nbr property rather than an integer type.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Type_nbr
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Type_nbr", System.Data.SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Int with size 0, the same as Record_id.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Id
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ItemStatus
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ItemStatus", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable6
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable6", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Elevation
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Elevation", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with length 25, shared by the three coordinate parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Zcoord
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Zcoord", System.Data.SqlDbType.NVarChar, 25);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Ycoord
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Ycoord", System.Data.SqlDbType.NVarChar, 25);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Xcoord
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Xcoord", System.Data.SqlDbType.NVarChar, 25);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Grid_size
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Grid_size", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Grid
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Grid", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NChar with length 1, as for all six fig parameters.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Fig_6
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_6", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Fig_5
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_5", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Fig_4
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_4", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Fig_3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_3", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Fig_2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_2", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Fig_1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Fig_1", System.Data.SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NVarChar declared with size 0.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Size
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Size", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Feat_typ
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Feat_typ", System.Data.SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with length 50, like every Sortable parameter.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Sortable15
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable15", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable14
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable14", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable13
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable13", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable12
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable12", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable11
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable11", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable10
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable10", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable9
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable9", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable8
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable8", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// The last Sortable parameter, also NVarChar with length 50.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Sortable7
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable7", System.Data.SqlDbType.NVarChar, 50);
				}
			}
		}
		
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column spellings exactly as the property bodies pass them to the base. Most are
		/// lower-case, but RFIstatus, RecStatus, ItemStatus and the Sortable names keep their
		/// capitals. These constants are not used by the accessors, which repeat the literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Record_id = "record_id";
			public const string RFIstatus = "RFIstatus";
			public const string RecStatus = "RecStatus";
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			public const string User_10 = "user_10";
			public const string User_9 = "user_9";
			public const string User_8 = "user_8";
			public const string User_7 = "user_7";
			public const string User_6 = "user_6";
			public const string User_5 = "user_5";
			public const string User_4 = "user_4";
			public const string User_3 = "user_3";
			public const string User_2 = "user_2";
			public const string User_1 = "user_1";
			public const string File_name = "file_name";
			public const string Pipe_smp = "pipe_smp";
			public const string Pipe_dte = "pipe_dte";
			public const string Cermc_smp = "cermc_smp";
			public const string Cermc_dte = "cermc_dte";
			public const string Tpq = "tpq";
			public const string Change_dte = "change_dte";
			public const string Change_by = "change_by";
			public const string Add_dte = "add_dte";
			public const string Add_by = "add_by";
			public const string Phase = "phase";
			public const string Features = "features";
			public const string Notes = "notes";
			public const string Interp = "interp";
			public const string Descriptio = "descriptio";
			public const string Master = "master";
			public const string Area = "area";
			public const string Site = "site";
			public const string Updatetime = "updatetime";
			public const string Mult_desc = "mult_desc";
			public const string Pat_fld1 = "pat_fld1";
			public const string Dte_fld2 = "dte_fld2";
			public const string Dte_fld1 = "dte_fld1";
			public const string Num_fld2 = "num_fld2";
			public const string Num_fld1 = "num_fld1";
			public const string Cat_fld3 = "cat_fld3";
			public const string Cat_fld2 = "cat_fld2";
			public const string Cat_fld1 = "cat_fld1";
			public const string Type_nbr = "type_nbr";
			public const string Id = "id";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Elevation = "elevation";
			public const string Zcoord = "zcoord";
			public const string Ycoord = "ycoord";
			public const string Xcoord = "xcoord";
			public const string Grid_size = "grid_size";
			public const string Grid = "grid";
			public const string Fig_6 = "fig_6";
			public const string Fig_5 = "fig_5";
			public const string Fig_4 = "fig_4";
			public const string Fig_3 = "fig_3";
			public const string Fig_2 = "fig_2";
			public const string Fig_1 = "fig_1";
			public const string Size = "size";
			public const string Feat_typ = "feat_typ";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";

			/// <summary>
			/// Case-insensitive lookup from column name to property name. The table is built on the
			/// first call, keyed by each constant after ToLower, and the argument is lower-cased
			/// the same way. So ToPropertyName("RECORD_ID") finds the key "record_id" and returns
			/// "Record_id". A name that is not in the table gets null from the Hashtable indexer,
			/// and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht stays null until the first call. After that it keeps the filled table, shared
				// by all instances because it is static.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[Record_id.ToLower()] = PropertyNames.Record_id;
					ht[RFIstatus.ToLower()] = PropertyNames.RFIstatus;
					ht[RecStatus.ToLower()] = PropertyNames.RecStatus;
					ht[Sortable5.ToLower()] = PropertyNames.Sortable5;
					ht[Sortable4.ToLower()] = PropertyNames.Sortable4;
					ht[Sortable3.ToLower()] = PropertyNames.Sortable3;
					ht[Sortable2.ToLower()] = PropertyNames.Sortable2;
					ht[Sortable1.ToLower()] = PropertyNames.Sortable1;
					ht[User_10.ToLower()] = PropertyNames.User_10;
					ht[User_9.ToLower()] = PropertyNames.User_9;
					ht[User_8.ToLower()] = PropertyNames.User_8;
					ht[User_7.ToLower()] = PropertyNames.User_7;
					ht[User_6.ToLower()] = PropertyNames.User_6;
					ht[User_5.ToLower()] = PropertyNames.User_5;
					ht[User_4.ToLower()] = PropertyNames.User_4;
					ht[User_3.ToLower()] = PropertyNames.User_3;
					ht[User_2.ToLower()] = PropertyNames.User_2;
					ht[User_1.ToLower()] = PropertyNames.User_1;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[Pipe_smp.ToLower()] = PropertyNames.Pipe_smp;
					ht[Pipe_dte.ToLower()] = PropertyNames.Pipe_dte;
					ht[Cermc_smp.ToLower()] = PropertyNames.Cermc_smp;
					ht[Cermc_dte.ToLower()] = PropertyNames.Cermc_dte;
					ht[Tpq.ToLower()] = PropertyNames.Tpq;
					ht[Change_dte.ToLower()] = PropertyNames.Change_dte;
					ht[Change_by.ToLower()] = PropertyNames.Change_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[Phase.ToLower()] = PropertyNames.Phase;
					ht[Features.ToLower()] = PropertyNames.Features;
					ht[Notes.ToLower()] = PropertyNames.Notes;
					ht[Interp.ToLower()] = PropertyNames.Interp;
					ht[Descriptio.ToLower()] = PropertyNames.Descriptio;
					ht[Master.ToLower()] = PropertyNames.Master;
					ht[Area.ToLower()] = PropertyNames.Area;
					ht[Site.ToLower()] = PropertyNames.Site;
					ht[Updatetime.ToLower()] = PropertyNames.Updatetime;
					ht[Mult_desc.ToLower()] = PropertyNames.Mult_desc;
					ht[Pat_fld1.ToLower()] = PropertyNames.Pat_fld1;
					ht[Dte_fld2.ToLower()] = PropertyNames.Dte_fld2;
					ht[Dte_fld1.ToLower()] = PropertyNames.Dte_fld1;
					ht[Num_fld2.ToLower()] = PropertyNames.Num_fld2;
					ht[Num_fld1.ToLower()] = PropertyNames.Num_fld1;
					ht[Cat_fld3.ToLower()] = PropertyNames.Cat_fld3;
					ht[Cat_fld2.ToLower()] = PropertyNames.Cat_fld2;
					ht[Cat_fld1.ToLower()] = PropertyNames.Cat_fld1;
					ht[Type_nbr.ToLower()] = PropertyNames.Type_nbr;
					ht[Id.ToLower()] = PropertyNames.Id;
					ht[ItemStatus.ToLower()] = PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = PropertyNames.Sortable6;
					ht[Elevation.ToLower()] = PropertyNames.Elevation;
					ht[Zcoord.ToLower()] = PropertyNames.Zcoord;
					ht[Ycoord.ToLower()] = PropertyNames.Ycoord;
					ht[Xcoord.ToLower()] = PropertyNames.Xcoord;
					ht[Grid_size.ToLower()] = PropertyNames.Grid_size;
					ht[Grid.ToLower()] = PropertyNames.Grid;
					ht[Fig_6.ToLower()] = PropertyNames.Fig_6;
					ht[Fig_5.ToLower()] = PropertyNames.Fig_5;
					ht[Fig_4.ToLower()] = PropertyNames.Fig_4;
					ht[Fig_3.ToLower()] = PropertyNames.Fig_3;
					ht[Fig_2.ToLower()] = PropertyNames.Fig_2;
					ht[Fig_1.ToLower()] = PropertyNames.Fig_1;
					ht[Size.ToLower()] = PropertyNames.Size;
					ht[Feat_typ.ToLower()] = PropertyNames.Feat_typ;
					ht[Sortable15.ToLower()] = PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = PropertyNames.Sortable9;
					ht[Sortable8.ToLower()] = PropertyNames.Sortable8;
					ht[Sortable7.ToLower()] = PropertyNames.Sortable7;
				}
				// Both the stored keys and the argument go through the same culture-sensitive
				// ToLower call.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache for ToPropertyName. It is separate from PropertyNames.ht, which maps
			/// the other way.
			/// </summary>
			private static System.Collections.Hashtable ht = null;			
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property spellings. Each one differs from its column constant only in letter case, for
		/// example User_10 and user_10, so both lookup tables end up with the same lower-cased
		/// keys.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Record_id = "Record_id";
			public const string RFIstatus = "RFIstatus";
			public const string RecStatus = "RecStatus";
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			public const string User_10 = "User_10";
			public const string User_9 = "User_9";
			public const string User_8 = "User_8";
			public const string User_7 = "User_7";
			public const string User_6 = "User_6";
			public const string User_5 = "User_5";
			public const string User_4 = "User_4";
			public const string User_3 = "User_3";
			public const string User_2 = "User_2";
			public const string User_1 = "User_1";
			public const string File_name = "File_name";
			public const string Pipe_smp = "Pipe_smp";
			public const string Pipe_dte = "Pipe_dte";
			public const string Cermc_smp = "Cermc_smp";
			public const string Cermc_dte = "Cermc_dte";
			public const string Tpq = "Tpq";
			public const string Change_dte = "Change_dte";
			public const string Change_by = "Change_by";
			public const string Add_dte = "Add_dte";
			public const string Add_by = "Add_by";
			public const string Phase = "Phase";
			public const string Features = "Features";
			public const string Notes = "Notes";
			public const string Interp = "Interp";
			public const string Descriptio = "Descriptio";
			public const string Master = "Master";
			public const string Area = "Area";
			public const string Site = "Site";
			public const string Updatetime = "Updatetime";
			public const string Mult_desc = "Mult_desc";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Num_fld1 = "Num_fld1";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Type_nbr = "Type_nbr";
			public const string Id = "Id";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Elevation = "Elevation";
			public const string Zcoord = "Zcoord";
			public const string Ycoord = "Ycoord";
			public const string Xcoord = "Xcoord";
			public const string Grid_size = "Grid_size";
			public const string Grid = "Grid";
			public const string Fig_6 = "Fig_6";
			public const string Fig_5 = "Fig_5";
			public const string Fig_4 = "Fig_4";
			public const string Fig_3 = "Fig_3";
			public const string Fig_2 = "Fig_2";
			public const string Fig_1 = "Fig_1";
			public const string Size = "Size";
			public const string Feat_typ = "Feat_typ";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";

			/// <summary>
			/// Case-insensitive lookup from property name to column name, built lazily like
			/// ToPropertyName. Example: ToColumnName("sortable5") returns "Sortable5". Because the
			/// keys match those in ColumnNames, passing a column name such as "USER_1" also works
			/// and returns "user_1".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[Record_id.ToLower()] = ColumnNames.Record_id;
					ht[RFIstatus.ToLower()] = ColumnNames.RFIstatus;
					ht[RecStatus.ToLower()] = ColumnNames.RecStatus;
					ht[Sortable5.ToLower()] = ColumnNames.Sortable5;
					ht[Sortable4.ToLower()] = ColumnNames.Sortable4;
					ht[Sortable3.ToLower()] = ColumnNames.Sortable3;
					ht[Sortable2.ToLower()] = ColumnNames.Sortable2;
					ht[Sortable1.ToLower()] = ColumnNames.Sortable1;
					ht[User_10.ToLower()] = ColumnNames.User_10;
					ht[User_9.ToLower()] = ColumnNames.User_9;
					ht[User_8.ToLower()] = ColumnNames.User_8;
					ht[User_7.ToLower()] = ColumnNames.User_7;
					ht[User_6.ToLower()] = ColumnNames.User_6;
					ht[User_5.ToLower()] = ColumnNames.User_5;
					ht[User_4.ToLower()] = ColumnNames.User_4;
					ht[User_3.ToLower()] = ColumnNames.User_3;
					ht[User_2.ToLower()] = ColumnNames.User_2;
					ht[User_1.ToLower()] = ColumnNames.User_1;
					ht[File_name.ToLower()] = ColumnNames.File_name;
					ht[Pipe_smp.ToLower()] = ColumnNames.Pipe_smp;
					ht[Pipe_dte.ToLower()] = ColumnNames.Pipe_dte;
					ht[Cermc_smp.ToLower()] = ColumnNames.Cermc_smp;
					ht[Cermc_dte.ToLower()] = ColumnNames.Cermc_dte;
					ht[Tpq.ToLower()] = ColumnNames.Tpq;
					ht[Change_dte.ToLower()] = ColumnNames.Change_dte;
					ht[Change_by.ToLower()] = ColumnNames.Change_by;
					ht[Add_dte.ToLower()] = ColumnNames.Add_dte;
					ht[Add_by.ToLower()] = ColumnNames.Add_by;
					ht[Phase.ToLower()] = ColumnNames.Phase;
					ht[Features.ToLower()] = ColumnNames.Features;
					ht[Notes.ToLower()] = ColumnNames.Notes;
					ht[Interp.ToLower()] = ColumnNames.Interp;
					ht[Descriptio.ToLower()] = ColumnNames.Descriptio;
					ht[Master.ToLower()] = ColumnNames.Master;
					ht[Area.ToLower()] = ColumnNames.Area;
					ht[Site.ToLower()] = ColumnNames.Site;
					ht[Updatetime.ToLower()] = ColumnNames.Updatetime;
					ht[Mult_desc.ToLower()] = ColumnNames.Mult_desc;
					ht[Pat_fld1.ToLower()] = ColumnNames.Pat_fld1;
					ht[Dte_fld2.ToLower()] = ColumnNames.Dte_fld2;
					ht[Dte_fld1.ToLower()] = ColumnNames.Dte_fld1;
					ht[Num_fld2.ToLower()] = ColumnNames.Num_fld2;
					ht[Num_fld1.ToLower()] = ColumnNames.Num_fld1;
					ht[Cat_fld3.ToLower()] = ColumnNames.Cat_fld3;
					ht[Cat_fld2.ToLower()] = ColumnNames.Cat_fld2;
					ht[Cat_fld1.ToLower()] = ColumnNames.Cat_fld1;
					ht[Type_nbr.ToLower()] = ColumnNames.Type_nbr;
					ht[Id.ToLower()] = ColumnNames.Id;
					ht[ItemStatus.ToLower()] = ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = ColumnNames.Sortable6;
					ht[Elevation.ToLower()] = ColumnNames.Elevation;
					ht[Zcoord.ToLower()] = ColumnNames.Zcoord;
					ht[Ycoord.ToLower()] = ColumnNames.Ycoord;
					ht[Xcoord.ToLower()] = ColumnNames.Xcoord;
					ht[Grid_size.ToLower()] = ColumnNames.Grid_size;
					ht[Grid.ToLower()] = ColumnNames.Grid;
					ht[Fig_6.ToLower()] = ColumnNames.Fig_6;
					ht[Fig_5.ToLower()] = ColumnNames.Fig_5;
					ht[Fig_4.ToLower()] = ColumnNames.Fig_4;
					ht[Fig_3.ToLower()] = ColumnNames.Fig_3;
					ht[Fig_2.ToLower()] = ColumnNames.Fig_2;
					ht[Fig_1.ToLower()] = ColumnNames.Fig_1;
					ht[Size.ToLower()] = ColumnNames.Size;
					ht[Feat_typ.ToLower()] = ColumnNames.Feat_typ;
					ht[Sortable15.ToLower()] = ColumnNames.Sortable15;
					ht[Sortable14.ToLower()] = ColumnNames.Sortable14;
					ht[Sortable13.ToLower()] = ColumnNames.Sortable13;
					ht[Sortable12.ToLower()] = ColumnNames.Sortable12;
					ht[Sortable11.ToLower()] = ColumnNames.Sortable11;
					ht[Sortable10.ToLower()] = ColumnNames.Sortable10;
					ht[Sortable9.ToLower()] = ColumnNames.Sortable9;
					ht[Sortable8.ToLower()] = ColumnNames.Sortable8;
					ht[Sortable7.ToLower()] = ColumnNames.Sortable7;
				}
				// Missing keys give null, and a null propertyName throws on ToLower.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Static cache for ToColumnName, filled on its first call.
			/// </summary>
			private static System.Collections.Hashtable ht = null;			
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ accessors. Each value is "s_" plus the matching PropertyNames value, and
		/// no lookup table is built for them in this class.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Record_id = "s_Record_id";
			public const string RFIstatus = "s_RFIstatus";
			public const string RecStatus = "s_RecStatus";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable1 = "s_Sortable1";
			public const string User_10 = "s_User_10";
			public const string User_9 = "s_User_9";
			public const string User_8 = "s_User_8";
			public const string User_7 = "s_User_7";
			public const string User_6 = "s_User_6";
			public const string User_5 = "s_User_5";
			public const string User_4 = "s_User_4";
			public const string User_3 = "s_User_3";
			public const string User_2 = "s_User_2";
			public const string User_1 = "s_User_1";
			public const string File_name = "s_File_name";
			public const string Pipe_smp = "s_Pipe_smp";
			public const string Pipe_dte = "s_Pipe_dte";
			public const string Cermc_smp = "s_Cermc_smp";
			public const string Cermc_dte = "s_Cermc_dte";
			public const string Tpq = "s_Tpq";
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Phase = "s_Phase";
			public const string Features = "s_Features";
			public const string Notes = "s_Notes";
			public const string Interp = "s_Interp";
			public const string Descriptio = "s_Descriptio";
			public const string Master = "s_Master";
			public const string Area = "s_Area";
			public const string Site = "s_Site";
			public const string Updatetime = "s_Updatetime";
			public const string Mult_desc = "s_Mult_desc";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Type_nbr = "s_Type_nbr";
			public const string Id = "s_Id";
			public const string ItemStatus = "s_ItemStatus";
			public const string Sortable6 = "s_Sortable6";
			public const string Elevation = "s_Elevation";
			public const string Zcoord = "s_Zcoord";
			public const string Ycoord = "s_Ycoord";
			public const string Xcoord = "s_Xcoord";
			public const string Grid_size = "s_Grid_size";
			public const string Grid = "s_Grid";
			public const string Fig_6 = "s_Fig_6";
			public const string Fig_5 = "s_Fig_5";
			public const string Fig_4 = "s_Fig_4";
			public const string Fig_3 = "s_Fig_3";
			public const string Fig_2 = "s_Fig_2";
			public const string Fig_1 = "s_Fig_1";
			public const string Size = "s_Size";
			public const string Feat_typ = "s_Feat_typ";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable7 = "s_Sortable7";
		}		
		#endregion

		#region WhereClause

		/// <summary>
		/// Filter builder for one entity. Each column property adds its WhereParameter to the
		/// entity's Query the first time it is read and then returns the same cached object, so
		/// reading Where.Area twice gives one condition, not two. TearOff gives uncached access for
		/// adding more than one condition on a column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity only to reach its Query. The parameter type is the general
			/// BusinessEntity; Where passes the owning entity.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of the clause. WhereClauseReset does not
			/// clear it, which is harmless because it holds only the clause reference.
			/// </summary>
			public _MstrcxtMultrelView.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _MstrcxtMultrelView.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			
			/// <summary>
			/// Uncached column filters. Every read of one of its properties builds a new
			/// WhereParameter, adds it to the entity's Query and returns it. Reading TearOff.Area
			/// twice therefore registers two separate conditions on area.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the clause so each getter can reach the clause's _entity and its Query.
				/// </summary>
				public TearOffWhereParameter(_MstrcxtMultrelView.WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("record_id", _MstrcxtMultrelView.Parameters.Record_id);
						// Registration happens inside the getter, so just reading the property
						// changes the query. A debugger watch or a log line that evaluates it adds
						// a condition too.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a condition on "RFIstatus" with the length-1 NVarChar parameter on every
				/// read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RFIstatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("RFIstatus", _MstrcxtMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a new "RecStatus" condition on every read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RecStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("RecStatus", _MstrcxtMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable5", _MstrcxtMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable4", _MstrcxtMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable3", _MstrcxtMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable2", _MstrcxtMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable1", _MstrcxtMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_10", _MstrcxtMultrelView.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_9", _MstrcxtMultrelView.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_8", _MstrcxtMultrelView.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_7", _MstrcxtMultrelView.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_6", _MstrcxtMultrelView.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_5", _MstrcxtMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_4", _MstrcxtMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_3", _MstrcxtMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_2", _MstrcxtMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter User_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_1", _MstrcxtMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "file_name" condition with the Char(40) parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter File_name
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("file_name", _MstrcxtMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Pipe_smp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("pipe_smp", _MstrcxtMultrelView.Parameters.Pipe_smp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Pipe_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("pipe_dte", _MstrcxtMultrelView.Parameters.Pipe_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Cermc_smp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cermc_smp", _MstrcxtMultrelView.Parameters.Cermc_smp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Cermc_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cermc_dte", _MstrcxtMultrelView.Parameters.Cermc_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Tpq
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("tpq", _MstrcxtMultrelView.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "change_dte" condition with a DateTime parameter, once per read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Change_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("change_dte", _MstrcxtMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Change_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("change_by", _MstrcxtMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Add_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("add_dte", _MstrcxtMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Add_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("add_by", _MstrcxtMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Phase
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("phase", _MstrcxtMultrelView.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Features
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("features", _MstrcxtMultrelView.Parameters.Features);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Notes
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("notes", _MstrcxtMultrelView.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Interp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("interp", _MstrcxtMultrelView.Parameters.Interp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Descriptio
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("descriptio", _MstrcxtMultrelView.Parameters.Descriptio);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Master
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("master", _MstrcxtMultrelView.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Area
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("area", _MstrcxtMultrelView.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Site
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("site", _MstrcxtMultrelView.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Updatetime
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("updatetime", _MstrcxtMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "mult_desc" condition with the NText parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Mult_desc
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("mult_desc", _MstrcxtMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "pat_fld1" condition with a Decimal parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Pat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("pat_fld1", _MstrcxtMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Dte_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("dte_fld2", _MstrcxtMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Dte_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("dte_fld1", _MstrcxtMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Num_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("num_fld2", _MstrcxtMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Num_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("num_fld1", _MstrcxtMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Cat_fld3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cat_fld3", _MstrcxtMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Cat_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cat_fld2", _MstrcxtMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Cat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cat_fld1", _MstrcxtMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Type_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("type_nbr", _MstrcxtMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds an "id" condition with an Int parameter on every read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("id", _MstrcxtMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ItemStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ItemStatus", _MstrcxtMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable6", _MstrcxtMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Elevation
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("elevation", _MstrcxtMultrelView.Parameters.Elevation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "zcoord" condition with a length-25 NVarChar parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Zcoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("zcoord", _MstrcxtMultrelView.Parameters.Zcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Ycoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ycoord", _MstrcxtMultrelView.Parameters.Ycoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Xcoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("xcoord", _MstrcxtMultrelView.Parameters.Xcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Grid_size
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("grid_size", _MstrcxtMultrelView.Parameters.Grid_size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Grid
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("grid", _MstrcxtMultrelView.Parameters.Grid);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "fig_6" condition with the NChar(1) parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Fig_6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_6", _MstrcxtMultrelView.Parameters.Fig_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Fig_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_5", _MstrcxtMultrelView.Parameters.Fig_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Fig_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_4", _MstrcxtMultrelView.Parameters.Fig_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Fig_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_3", _MstrcxtMultrelView.Parameters.Fig_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Fig_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_2", _MstrcxtMultrelView.Parameters.Fig_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Fig_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("fig_1", _MstrcxtMultrelView.Parameters.Fig_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Size
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("size", _MstrcxtMultrelView.Parameters.Size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Feat_typ
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("feat_typ", _MstrcxtMultrelView.Parameters.Feat_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "Sortable15" condition on every read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable15", _MstrcxtMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable14", _MstrcxtMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable13", _MstrcxtMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable12", _MstrcxtMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable11", _MstrcxtMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable10", _MstrcxtMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable9", _MstrcxtMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Sortable8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable8", _MstrcxtMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Adds a "Sortable7" condition on every read; it is the last TearOff column.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable7", _MstrcxtMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Set once in the constructor and used only to reach _entity.Query.
				/// </summary>
				private _MstrcxtMultrelView.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes TearOff.Record_id, which registers the condition, and stores it
			/// in _Record_id_W. Later reads return the stored object without registering again,
			/// until WhereClauseReset nulls the field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get
				{
					// A null field is the sign that no condition on record_id is on the query
					// through this clause.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Cached RFIstatus condition, added to the query only on the first read.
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
			/// Cached RecStatus condition. Repeated reads return the same object.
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
			/// Cached Sortable5 condition, registered once per reset cycle.
			/// </summary>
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
			
			/// <summary>
			/// Cached user_10 condition. Mixing this with TearOff.User_10 gives two conditions on
			/// the same column.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_10
			{
				get
				{
					if(_User_10_W == null)
					{
						_User_10_W = TearOff.User_10;
					}

					return _User_10_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter User_9
			{
				get
				{
					if(_User_9_W == null)
					{
						_User_9_W = TearOff.User_9;
					}

					return _User_9_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter User_8
			{
				get
				{
					if(_User_8_W == null)
					{
						_User_8_W = TearOff.User_8;
					}

					return _User_8_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter User_7
			{
				get
				{
					if(_User_7_W == null)
					{
						_User_7_W = TearOff.User_7;
					}

					return _User_7_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter User_6
			{
				get
				{
					if(_User_6_W == null)
					{
						_User_6_W = TearOff.User_6;
					}

					return _User_6_W;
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
			
			/// <summary>
			/// Cached file_name condition, registered on the first read.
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
			
			public MyGeneration.dOOdads.WhereParameter Pipe_smp
			{
				get
				{
					if(_Pipe_smp_W == null)
					{
						_Pipe_smp_W = TearOff.Pipe_smp;
					}

					return _Pipe_smp_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Pipe_dte
			{
				get
				{
					if(_Pipe_dte_W == null)
					{
						_Pipe_dte_W = TearOff.Pipe_dte;
					}

					return _Pipe_dte_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Cermc_smp
			{
				get
				{
					if(_Cermc_smp_W == null)
					{
						_Cermc_smp_W = TearOff.Cermc_smp;
					}

					return _Cermc_smp_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Cermc_dte
			{
				get
				{
					if(_Cermc_dte_W == null)
					{
						_Cermc_dte_W = TearOff.Cermc_dte;
					}

					return _Cermc_dte_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Tpq
			{
				get
				{
					if(_Tpq_W == null)
					{
						_Tpq_W = TearOff.Tpq;
					}

					return _Tpq_W;
				}
			}
			
			/// <summary>
			/// Cached change_dte condition. Reading it again after a reset registers a new one.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Change_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Change_by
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
			/// Cached phase condition, registered once.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Phase
			{
				get
				{
					if(_Phase_W == null)
					{
						_Phase_W = TearOff.Phase;
					}

					return _Phase_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Features
			{
				get
				{
					if(_Features_W == null)
					{
						_Features_W = TearOff.Features;
					}

					return _Features_W;
				}
			}
			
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
			
			public MyGeneration.dOOdads.WhereParameter Interp
			{
				get
				{
					if(_Interp_W == null)
					{
						_Interp_W = TearOff.Interp;
					}

					return _Interp_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Descriptio
			{
				get
				{
					if(_Descriptio_W == null)
					{
						_Descriptio_W = TearOff.Descriptio;
					}

					return _Descriptio_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Master
			{
				get
				{
					if(_Master_W == null)
					{
						_Master_W = TearOff.Master;
					}

					return _Master_W;
				}
			}
			
			/// <summary>
			/// Cached area condition. A second read returns the first object rather than adding
			/// another condition.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Area
			{
				get
				{
					if(_Area_W == null)
					{
						_Area_W = TearOff.Area;
					}

					return _Area_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Site
			{
				get
				{
					if(_Site_W == null)
					{
						_Site_W = TearOff.Site;
					}

					return _Site_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Updatetime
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
			
			public MyGeneration.dOOdads.WhereParameter Mult_desc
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
			
			/// <summary>
			/// Cached pat_fld1 condition, registered on the first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Pat_fld1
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
			
			public MyGeneration.dOOdads.WhereParameter Dte_fld2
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
			
			public MyGeneration.dOOdads.WhereParameter Dte_fld1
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
			
			public MyGeneration.dOOdads.WhereParameter Num_fld2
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
			
			public MyGeneration.dOOdads.WhereParameter Num_fld1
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
			
			public MyGeneration.dOOdads.WhereParameter Cat_fld3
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
			
			public MyGeneration.dOOdads.WhereParameter Cat_fld2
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
			
			public MyGeneration.dOOdads.WhereParameter Cat_fld1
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
			
			public MyGeneration.dOOdads.WhereParameter Type_nbr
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
			
			/// <summary>
			/// Cached id condition. Its slot is _Id_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Id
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
			
			public MyGeneration.dOOdads.WhereParameter Elevation
			{
				get
				{
					if(_Elevation_W == null)
					{
						_Elevation_W = TearOff.Elevation;
					}

					return _Elevation_W;
				}
			}
			
			/// <summary>
			/// Cached zcoord condition, registered once per reset cycle.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Zcoord
			{
				get
				{
					if(_Zcoord_W == null)
					{
						_Zcoord_W = TearOff.Zcoord;
					}

					return _Zcoord_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Ycoord
			{
				get
				{
					if(_Ycoord_W == null)
					{
						_Ycoord_W = TearOff.Ycoord;
					}

					return _Ycoord_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Xcoord
			{
				get
				{
					if(_Xcoord_W == null)
					{
						_Xcoord_W = TearOff.Xcoord;
					}

					return _Xcoord_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Grid_size
			{
				get
				{
					if(_Grid_size_W == null)
					{
						_Grid_size_W = TearOff.Grid_size;
					}

					return _Grid_size_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Grid
			{
				get
				{
					if(_Grid_W == null)
					{
						_Grid_W = TearOff.Grid;
					}

					return _Grid_W;
				}
			}
			
			/// <summary>
			/// Cached fig_6 condition, registered on the first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Fig_6
			{
				get
				{
					if(_Fig_6_W == null)
					{
						_Fig_6_W = TearOff.Fig_6;
					}

					return _Fig_6_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Fig_5
			{
				get
				{
					if(_Fig_5_W == null)
					{
						_Fig_5_W = TearOff.Fig_5;
					}

					return _Fig_5_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Fig_4
			{
				get
				{
					if(_Fig_4_W == null)
					{
						_Fig_4_W = TearOff.Fig_4;
					}

					return _Fig_4_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Fig_3
			{
				get
				{
					if(_Fig_3_W == null)
					{
						_Fig_3_W = TearOff.Fig_3;
					}

					return _Fig_3_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Fig_2
			{
				get
				{
					if(_Fig_2_W == null)
					{
						_Fig_2_W = TearOff.Fig_2;
					}

					return _Fig_2_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Fig_1
			{
				get
				{
					if(_Fig_1_W == null)
					{
						_Fig_1_W = TearOff.Fig_1;
					}

					return _Fig_1_W;
				}
			}
			
			/// <summary>
			/// Cached size condition. Its slot is _Size_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Size
			{
				get
				{
					if(_Size_W == null)
					{
						_Size_W = TearOff.Size;
					}

					return _Size_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Feat_typ
			{
				get
				{
					if(_Feat_typ_W == null)
					{
						_Feat_typ_W = TearOff.Feat_typ;
					}

					return _Feat_typ_W;
				}
			}
			
			/// <summary>
			/// Cached Sortable15 condition, registered once.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable7 condition, the last of the cached properties.
			/// </summary>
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
			
			/// <summary>
			/// Forgets every cached column condition and then empties the entity's where list. Both
			/// steps are needed. Clearing only the fields would leave the old conditions on the
			/// query. Flushing only the query would leave cached objects that later reads return
			/// without adding them again, so those filters would not apply.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Record_id_W = null;
				_RFIstatus_W = null;
				_RecStatus_W = null;
				_Sortable5_W = null;
				_Sortable4_W = null;
				_Sortable3_W = null;
				_Sortable2_W = null;
				_Sortable1_W = null;
				_User_10_W = null;
				_User_9_W = null;
				_User_8_W = null;
				_User_7_W = null;
				_User_6_W = null;
				_User_5_W = null;
				_User_4_W = null;
				_User_3_W = null;
				_User_2_W = null;
				_User_1_W = null;
				_File_name_W = null;
				_Pipe_smp_W = null;
				_Pipe_dte_W = null;
				_Cermc_smp_W = null;
				_Cermc_dte_W = null;
				_Tpq_W = null;
				_Change_dte_W = null;
				_Change_by_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_Phase_W = null;
				_Features_W = null;
				_Notes_W = null;
				_Interp_W = null;
				_Descriptio_W = null;
				_Master_W = null;
				_Area_W = null;
				_Site_W = null;
				_Updatetime_W = null;
				_Mult_desc_W = null;
				_Pat_fld1_W = null;
				_Dte_fld2_W = null;
				_Dte_fld1_W = null;
				_Num_fld2_W = null;
				_Num_fld1_W = null;
				_Cat_fld3_W = null;
				_Cat_fld2_W = null;
				_Cat_fld1_W = null;
				_Type_nbr_W = null;
				_Id_W = null;
				_ItemStatus_W = null;
				_Sortable6_W = null;
				_Elevation_W = null;
				_Zcoord_W = null;
				_Ycoord_W = null;
				_Xcoord_W = null;
				_Grid_size_W = null;
				_Grid_W = null;
				_Fig_6_W = null;
				_Fig_5_W = null;
				_Fig_4_W = null;
				_Fig_3_W = null;
				_Fig_2_W = null;
				_Fig_1_W = null;
				_Size_W = null;
				_Feat_typ_W = null;
				_Sortable15_W = null;
				_Sortable14_W = null;
				_Sortable13_W = null;
				_Sortable12_W = null;
				_Sortable11_W = null;
				_Sortable10_W = null;
				_Sortable9_W = null;
				_Sortable8_W = null;
				_Sortable7_W = null;
					
				// Runs after the fields are nulled. The TearOff object is kept because it holds no
				// conditions of its own.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, each filled on the first read of the matching property
			/// and nulled only by WhereClauseReset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _RFIstatus_W = null;
			private MyGeneration.dOOdads.WhereParameter _RecStatus_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_10_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_9_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_8_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_7_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_6_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_5_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_4_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_3_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_2_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_1_W = null;
			private MyGeneration.dOOdads.WhereParameter _File_name_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pipe_smp_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pipe_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cermc_smp_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cermc_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Tpq_W = null;
			private MyGeneration.dOOdads.WhereParameter _Change_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Change_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Phase_W = null;
			private MyGeneration.dOOdads.WhereParameter _Features_W = null;
			private MyGeneration.dOOdads.WhereParameter _Notes_W = null;
			private MyGeneration.dOOdads.WhereParameter _Interp_W = null;
			private MyGeneration.dOOdads.WhereParameter _Descriptio_W = null;
			private MyGeneration.dOOdads.WhereParameter _Master_W = null;
			private MyGeneration.dOOdads.WhereParameter _Area_W = null;
			private MyGeneration.dOOdads.WhereParameter _Site_W = null;
			private MyGeneration.dOOdads.WhereParameter _Updatetime_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mult_desc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Type_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
			private MyGeneration.dOOdads.WhereParameter _ItemStatus_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W = null;
			private MyGeneration.dOOdads.WhereParameter _Elevation_W = null;
			private MyGeneration.dOOdads.WhereParameter _Zcoord_W = null;
			private MyGeneration.dOOdads.WhereParameter _Ycoord_W = null;
			private MyGeneration.dOOdads.WhereParameter _Xcoord_W = null;
			private MyGeneration.dOOdads.WhereParameter _Grid_size_W = null;
			private MyGeneration.dOOdads.WhereParameter _Grid_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_6_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_4_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fig_1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Size_W = null;
			private MyGeneration.dOOdads.WhereParameter _Feat_typ_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W = null;
			
			/// <summary>
			/// The entity whose Query receives every condition. It is set once in the constructor.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Created on the first TearOff read and kept across resets.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		#endregion
		
		#region Database Tracking

		/// <summary>
		/// Returns null, so this entity supplies no insert command of its own.
		/// </summary>
		override protected System.Data.IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so no update command is built here.
		/// </summary>
		override protected System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so no delete command is built here.
		/// </summary>
		override protected System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion
	}
}
