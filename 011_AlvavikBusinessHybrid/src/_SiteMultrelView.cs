/*
 * Presents the SiteMultrelView view as an entity on the dOOdads SqlClientEntity base. The
 * constructor names the source, and LoadAll runs the base Query. Typed properties then read and
 * write the current row through the base Get/Set helpers, keyed by the column names in
 * ColumnNames. Each column also has an s_ text twin that turns a null column into "" and "" back
 * into a null. Filters go through Where: its lazily built WhereClause adds SqlParameter-backed
 * conditions to the same Query that LoadAll runs. Static tables map column names to property names
 * and back, ignoring case, and the insert, update and delete hooks return null.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The entity fills in the IBusinessEntityMappingLookups contract through
	/// ColumnNameToPropertyName and PropertyNameToColumnName, both thin wrappers over the static
	/// tables in ColumnNames and PropertyNames. The only per-instance state this class adds itself
	/// is _whereClause. Column values live in the base class and are reached only through its
	/// Get/Set/IsColumnNull/SetColumnNull helpers.
	/// </summary>
	public class _SiteMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Gives the base class the view name as both QuerySource and MappingName. No other member
		/// here sets either of them, so everything that loads or filters depends on this
		/// constructor having run. Both take the same string, so a change to the view name has to
		/// be made in both assignments.
		/// </summary>
		public _SiteMultrelView()
		{
			this.QuerySource = "SiteMultrelView";
			this.MappingName = "SiteMultrelView";
		}

		#region Methods

		/// <summary>
		/// Hands the work to the base Query's Load and returns its bool unchanged, without adding
		/// anything of its own. Conditions added through Where or Where.TearOff are stored on this
		/// same Query object, so they have to be in place before this call if they are to shape
		/// what it loads.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Drops the cached WhereClause before the base flush. The next read of Where then builds a
		/// fresh clause whose per-column caches are all empty. Without this step, Where would keep
		/// returning the WhereParameter objects that the old clause had already added to the Query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			// The base flush runs after the local reference is cleared, so by the time the base
			// state is reset nothing in this class still points at the old clause.
			base.FlushData();
		}

		#endregion	
	
		#region Parameters

		/// <summary>
		/// Static factory holding one SqlParameter per column, each named "@" plus the property
		/// name and given a SQL type and size. Every getter builds a new object on each read, so
		/// two where conditions on the same column never share one parameter instance. Being
		/// protected, it is reachable from this class, from its nested WhereClause types and from
		/// subclasses, but not from outside code.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// NVarChar with size 30. The size is set as SqlParameter.Size, the length limit
			/// SqlClient applies to this parameter's value, and is the only length rule this class
			/// has for site_id; the typed Site_id setter does no length check.
			/// </summary>
			public static SqlParameter Site_id
			{
				get
				{
					return new SqlParameter("@Site_id", SqlDbType.NVarChar, 30);
				}
			}
			/// <summary>
			/// The Sortable parameters run from 15 down to 1 and all use NVarChar(50). That
			/// descending order is kept in every section below, including the lookup tables, so a
			/// new Sortable column has to be slotted in consistently in each of them.
			/// </summary>
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			/// <summary>
			/// Same shape as Sortable15: NVarChar(50), new instance per read.
			/// </summary>
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			/// <summary>
			/// Sortable10 to Sortable1 follow the identical NVarChar(50) pattern; only the name
			/// differs.
			/// </summary>
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			/// <summary>
			/// Last of the Sortable group, still NVarChar(50), the same as Sortable15.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			/// <summary>
			/// The user_1 to user_5 parameters use NText with size 1073741823, which is 2^30 − 1,
			/// the largest character length that SQL Server's ntext type allows. User_6 to User_10
			/// near the end of this class are built the same way.
			/// </summary>
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// User_1 closes the first block of NText user columns; the second block, User_6 to
			/// User_10, comes after Updatetime.
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// Int parameters pass size 0 because int is fixed width and SqlParameter takes no
			/// account of Size for such types. Id is built the same way.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			/// <summary>
			/// The only Char parameter: fixed width, 40 characters and non-Unicode, unlike the
			/// N-prefixed types used for every other text column. Text that needs Unicode cannot
			/// pass through it unchanged.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			/// <summary>
			/// DateTime is also fixed width, so size 0 is passed here and for Add_dte, Dte_fld1,
			/// Dte_fld2 and Updatetime.
			/// </summary>
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// NVarChar(20), the same size as Add_by below.
			/// </summary>
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// Another size-0 DateTime, built the same way as Change_dte.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// NVarChar(20), paired with Change_by.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// Taxa through Utm are all NText with the 2^30 − 1 size, like the user columns.
			/// </summary>
			public static SqlParameter Taxa
			{
				get
				{
					return new SqlParameter("@Taxa", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Quad
			{
				get
				{
					return new SqlParameter("@Quad", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Photo_nbr
			{
				get
				{
					return new SqlParameter("@Photo_nbr", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Recmnd
			{
				get
				{
					return new SqlParameter("@Recmnd", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Rel_sites
			{
				get
				{
					return new SqlParameter("@Rel_sites", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Eval
			{
				get
				{
					return new SqlParameter("@Eval", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Struct
			{
				get
				{
					return new SqlParameter("@Struct", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Utm
			{
				get
				{
					return new SqlParameter("@Utm", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// Gis_pos and Gis_tag are bounded text, NVarChar(100), unlike the NText columns around
			/// them.
			/// </summary>
			public static SqlParameter Gis_pos
			{
				get
				{
					return new SqlParameter("@Gis_pos", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter Gis_tag
			{
				get
				{
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);
				}
			}
			/// <summary>
			/// Cl_datum, Op_datum, Soil, Topo and Period return to NText with size 1073741823.
			/// </summary>
			public static SqlParameter Cl_datum
			{
				get
				{
					return new SqlParameter("@Cl_datum", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Op_datum
			{
				get
				{
					return new SqlParameter("@Op_datum", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Soil
			{
				get
				{
					return new SqlParameter("@Soil", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Topo
			{
				get
				{
					return new SqlParameter("@Topo", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Period
			{
				get
				{
					return new SqlParameter("@Period", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// Cl_type, Client, St_forms, Phase, Chief and the three Cat_fld parameters share
			/// NVarChar(100).
			/// </summary>
			public static SqlParameter Cl_type
			{
				get
				{
					return new SqlParameter("@Cl_type", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter Client
			{
				get
				{
					return new SqlParameter("@Client", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter St_forms
			{
				get
				{
					return new SqlParameter("@St_forms", SqlDbType.NVarChar, 100);
				}
			}
			/// <summary>
			/// NChar(2): fixed width, two Unicode characters. The typed State property does not
			/// enforce this; the limit exists only on this parameter.
			/// </summary>
			public static SqlParameter State
			{
				get
				{
					return new SqlParameter("@State", SqlDbType.NChar, 2);
				}
			}
			/// <summary>
			/// The three flag parameters are single-character NChar(1), listed from 3 down to 1,
			/// while the matching properties hold them as string, not char.
			/// </summary>
			public static SqlParameter Flg_3
			{
				get
				{
					return new SqlParameter("@Flg_3", SqlDbType.NChar, 1);
				}
			}
			public static SqlParameter Flg_2
			{
				get
				{
					return new SqlParameter("@Flg_2", SqlDbType.NChar, 1);
				}
			}
			public static SqlParameter Flg_1
			{
				get
				{
					return new SqlParameter("@Flg_1", SqlDbType.NChar, 1);
				}
			}
			/// <summary>
			/// NVarChar(30), the same size as Site_id.
			/// </summary>
			public static SqlParameter Unit_size
			{
				get
				{
					return new SqlParameter("@Unit_size", SqlDbType.NVarChar, 30);
				}
			}
			/// <summary>
			/// Decimal parameters get size 0, and Precision and Scale are left at their defaults
			/// here. Type_nbr, Num_fld1, Num_fld2 and Pat_fld1 are built the same way.
			/// </summary>
			public static SqlParameter Units
			{
				get
				{
					return new SqlParameter("@Units", SqlDbType.Decimal, 0);
				}
			}
			public static SqlParameter Phase
			{
				get
				{
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter Chief
			{
				get
				{
					return new SqlParameter("@Chief", SqlDbType.NVarChar, 100);
				}
			}
			/// <summary>
			/// Location and Site_descr are NText, sized like the other long free-text columns.
			/// </summary>
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Site_descr
			{
				get
				{
					return new SqlParameter("@Site_descr", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NVarChar(400), the widest bounded text size in this class, shared with Sitename.
			/// </summary>
			public static SqlParameter Alt_name
			{
				get
				{
					return new SqlParameter("@Alt_name", SqlDbType.NVarChar, 400);
				}
			}
			public static SqlParameter Sitename
			{
				get
				{
					return new SqlParameter("@Sitename", SqlDbType.NVarChar, 400);
				}
			}
			/// <summary>
			/// NVarChar(15), the narrowest variable-length text parameter here.
			/// </summary>
			public static SqlParameter Area
			{
				get
				{
					return new SqlParameter("@Area", SqlDbType.NVarChar, 15);
				}
			}
			/// <summary>
			/// Int with size 0, like Record_id.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			/// <summary>
			/// Decimal with size 0 and no precision or scale set.
			/// </summary>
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
			/// <summary>
			/// Dte_fld1 and Dte_fld2 are DateTime parameters with size 0.
			/// </summary>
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
			/// <summary>
			/// Pat_fld1 is a Decimal, not text, although it sits next to the text and date field
			/// groups.
			/// </summary>
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			/// <summary>
			/// NText, like the other long descriptive columns.
			/// </summary>
			public static SqlParameter Mult_desc
			{
				get
				{
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// DateTime with size 0.
			/// </summary>
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// User_6 to User_10 come after Updatetime rather than beside User_1 to User_5, and
			/// their column names keep a capital U. They are still built exactly like the other
			/// NText parameters.
			/// </summary>
			public static SqlParameter User_6
			{
				get
				{
					return new SqlParameter("@User_6", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_7
			{
				get
				{
					return new SqlParameter("@User_7", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_8
			{
				get
				{
					return new SqlParameter("@User_8", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_9
			{
				get
				{
					return new SqlParameter("@User_9", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_10
			{
				get
				{
					return new SqlParameter("@User_10", SqlDbType.NText, 1073741823);
				}
			}
		}
		#endregion		

		#region Properties


		/// <summary>
		/// Typed accessors read and write the current row through the base Getstring/Setstring,
		/// keyed by the database column name from ColumnNames rather than by the property name.
		/// Renaming a property leaves storage alone, but editing a ColumnNames constant changes
		/// which column is touched. Every accessor is virtual, and the s_ setters assign through
		/// these properties, so an override sees text input too.
		/// </summary>
		public virtual string Site_id
		{
			get
			{
				return base.Getstring(ColumnNames.Site_id);
			}
			
			set
			{
				base.Setstring(ColumnNames.Site_id, value);
			}
		}
		
		/// <summary>
		/// Same pattern for each Sortable column, keyed by ColumnNames.Sortable15, whose value
		/// happens to equal the property name.
		/// </summary>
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
		
		/// <summary>
		/// User_1 to User_5 map to the lower-case columns user_1 to user_5, while User_6 to User_10
		/// further down map to capitalised column names.
		/// </summary>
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
		
		/// <summary>
		/// An int column: Getint/Setint replace the string helpers, and s_Record_id gives a text
		/// view of it.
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
		/// A string property, although its parameter is Char(40) rather than NVarChar.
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
		/// A DateTime column read through GetDateTime; s_Change_dte supplies the text form.
		/// </summary>
		public virtual System.DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}
		
		public virtual string Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}
		
		/// <summary>
		/// DateTime, paired with Add_by in the same way Change_dte pairs with Change_by.
		/// </summary>
		public virtual System.DateTime Add_dte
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
		/// Long NText columns such as Taxa come back as ordinary strings here; the 2^30 − 1 size in
		/// Parameters plays no part in these accessors.
		/// </summary>
		public virtual string Taxa
		{
			get
			{
				return base.Getstring(ColumnNames.Taxa);
			}
			
			set
			{
				base.Setstring(ColumnNames.Taxa, value);
			}
		}
		
		public virtual string Quad
		{
			get
			{
				return base.Getstring(ColumnNames.Quad);
			}
			
			set
			{
				base.Setstring(ColumnNames.Quad, value);
			}
		}
		
		public virtual string Photo_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Photo_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Photo_nbr, value);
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
		
		public virtual string Recmnd
		{
			get
			{
				return base.Getstring(ColumnNames.Recmnd);
			}
			
			set
			{
				base.Setstring(ColumnNames.Recmnd, value);
			}
		}
		
		public virtual string Rel_sites
		{
			get
			{
				return base.Getstring(ColumnNames.Rel_sites);
			}
			
			set
			{
				base.Setstring(ColumnNames.Rel_sites, value);
			}
		}
		
		public virtual string Eval
		{
			get
			{
				return base.Getstring(ColumnNames.Eval);
			}
			
			set
			{
				base.Setstring(ColumnNames.Eval, value);
			}
		}
		
		public virtual string Struct
		{
			get
			{
				return base.Getstring(ColumnNames.Struct);
			}
			
			set
			{
				base.Setstring(ColumnNames.Struct, value);
			}
		}
		
		public virtual string Utm
		{
			get
			{
				return base.Getstring(ColumnNames.Utm);
			}
			
			set
			{
				base.Setstring(ColumnNames.Utm, value);
			}
		}
		
		public virtual string Gis_pos
		{
			get
			{
				return base.Getstring(ColumnNames.Gis_pos);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gis_pos, value);
			}
		}
		
		public virtual string Gis_tag
		{
			get
			{
				return base.Getstring(ColumnNames.Gis_tag);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gis_tag, value);
			}
		}
		
		public virtual string Cl_datum
		{
			get
			{
				return base.Getstring(ColumnNames.Cl_datum);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cl_datum, value);
			}
		}
		
		public virtual string Op_datum
		{
			get
			{
				return base.Getstring(ColumnNames.Op_datum);
			}
			
			set
			{
				base.Setstring(ColumnNames.Op_datum, value);
			}
		}
		
		public virtual string Soil
		{
			get
			{
				return base.Getstring(ColumnNames.Soil);
			}
			
			set
			{
				base.Setstring(ColumnNames.Soil, value);
			}
		}
		
		public virtual string Topo
		{
			get
			{
				return base.Getstring(ColumnNames.Topo);
			}
			
			set
			{
				base.Setstring(ColumnNames.Topo, value);
			}
		}
		
		public virtual string Period
		{
			get
			{
				return base.Getstring(ColumnNames.Period);
			}
			
			set
			{
				base.Setstring(ColumnNames.Period, value);
			}
		}
		
		public virtual string Cl_type
		{
			get
			{
				return base.Getstring(ColumnNames.Cl_type);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cl_type, value);
			}
		}
		
		public virtual string Client
		{
			get
			{
				return base.Getstring(ColumnNames.Client);
			}
			
			set
			{
				base.Setstring(ColumnNames.Client, value);
			}
		}
		
		public virtual string St_forms
		{
			get
			{
				return base.Getstring(ColumnNames.St_forms);
			}
			
			set
			{
				base.Setstring(ColumnNames.St_forms, value);
			}
		}
		
		/// <summary>
		/// No length check is made here. The two-character NChar limit appears only in
		/// Parameters.State, which is used for where conditions, not by this setter.
		/// </summary>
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
		
		/// <summary>
		/// Flags are stored and returned as strings, so callers compare them as text, not as char
		/// or bool.
		/// </summary>
		public virtual string Flg_3
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flg_3, value);
			}
		}
		
		public virtual string Flg_2
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flg_2, value);
			}
		}
		
		public virtual string Flg_1
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flg_1, value);
			}
		}
		
		public virtual string Unit_size
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_size);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_size, value);
			}
		}
		
		/// <summary>
		/// A decimal column via Getdecimal/Setdecimal. The text form is s_Units, which turns ""
		/// into a database null.
		/// </summary>
		public virtual decimal Units
		{
			get
			{
				return base.Getdecimal(ColumnNames.Units);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Units, value);
			}
		}
		
		public virtual string Phase
		{
			get
			{
				return base.Getstring(ColumnNames.Phase);
			}
			
			set
			{
				base.Setstring(ColumnNames.Phase, value);
			}
		}
		
		public virtual string Chief
		{
			get
			{
				return base.Getstring(ColumnNames.Chief);
			}
			
			set
			{
				base.Setstring(ColumnNames.Chief, value);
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
		
		public virtual string Site_descr
		{
			get
			{
				return base.Getstring(ColumnNames.Site_descr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Site_descr, value);
			}
		}
		
		public virtual string Alt_name
		{
			get
			{
				return base.Getstring(ColumnNames.Alt_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Alt_name, value);
			}
		}
		
		public virtual string Sitename
		{
			get
			{
				return base.Getstring(ColumnNames.Sitename);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sitename, value);
			}
		}
		
		public virtual string Area
		{
			get
			{
				return base.Getstring(ColumnNames.Area);
			}
			
			set
			{
				base.Setstring(ColumnNames.Area, value);
			}
		}
		
		/// <summary>
		/// int, read with Getint like Record_id.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// decimal, handled the same way as Units.
		/// </summary>
		public virtual decimal Type_nbr
		{
			get
			{
				return base.Getdecimal(ColumnNames.Type_nbr);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Type_nbr, value);
			}
		}
		
		public virtual string Cat_fld1
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld1, value);
			}
		}
		
		public virtual string Cat_fld2
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld2, value);
			}
		}
		
		public virtual string Cat_fld3
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld3, value);
			}
		}
		
		/// <summary>
		/// Num_fld1 and Num_fld2 are decimals; their text twins are s_Num_fld1 and s_Num_fld2.
		/// </summary>
		public virtual decimal Num_fld1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Num_fld1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Num_fld1, value);
			}
		}
		
		public virtual decimal Num_fld2
		{
			get
			{
				return base.Getdecimal(ColumnNames.Num_fld2);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Num_fld2, value);
			}
		}
		
		/// <summary>
		/// Dte_fld1 and Dte_fld2 are DateTime values read with GetDateTime.
		/// </summary>
		public virtual System.DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Dte_fld1);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Dte_fld1, value);
			}
		}
		
		public virtual System.DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime(ColumnNames.Dte_fld2);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Dte_fld2, value);
			}
		}
		
		/// <summary>
		/// decimal, despite being grouped beside the text and date fields.
		/// </summary>
		public virtual decimal Pat_fld1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Pat_fld1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Pat_fld1, value);
			}
		}
		
		public virtual string Mult_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Mult_desc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Mult_desc, value);
			}
		}
		
		/// <summary>
		/// DateTime, with s_Updatetime as its text form.
		/// </summary>
		public virtual System.DateTime Updatetime
		{
			get
			{
				return base.GetDateTime(ColumnNames.Updatetime);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Updatetime, value);
			}
		}
		
		/// <summary>
		/// First of the second user block, keyed by ColumnNames.User_6 = "User_6" with a capital U.
		/// </summary>
		public virtual string User_6
		{
			get
			{
				return base.Getstring(ColumnNames.User_6);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_6, value);
			}
		}
		
		public virtual string User_7
		{
			get
			{
				return base.Getstring(ColumnNames.User_7);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_7, value);
			}
		}
		
		public virtual string User_8
		{
			get
			{
				return base.Getstring(ColumnNames.User_8);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_8, value);
			}
		}
		
		public virtual string User_9
		{
			get
			{
				return base.Getstring(ColumnNames.User_9);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_9, value);
			}
		}
		
		public virtual string User_10
		{
			get
			{
				return base.Getstring(ColumnNames.User_10);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_10, value);
			}
		}
		
		/// <summary>
		/// String twin of Site_id for text-based callers. The getter gives "" for a null column and
		/// otherwise the text from GetstringAsString. The setter treats "" as a request to store a
		/// database null. Any other value, including null, goes through SetstringAsString and is
		/// assigned via the virtual Site_id property, because null is not equal to String.Empty.
		/// Example: s_Site_id = "" makes IsColumnNull(site_id) true, and reading s_Site_id
		/// afterwards gives "".
		/// </summary>
		public virtual string s_Site_id
		{
			get
			{
				// IsColumnNull is tested first, so for a null column the base string conversion is
				// never called and the caller gets "" rather than null.
				return IsColumnNull(ColumnNames.Site_id) ? string.Empty : base.GetstringAsString(ColumnNames.Site_id);
			}
			
			set
			{
				// String equality compares values, so only the exact empty string matches. A
				// single space " " is not empty and is stored as text, not as a null.
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Site_id);
				}
				else
				{
					// Assigning through this.Site_id rather than calling Setstring directly means
					// a subclass override of Site_id also sees values set as text.
					this.Site_id = base.SetstringAsString(ColumnNames.Site_id, value);
				}
			}
		}
		
		/// <summary>
		/// Each Sortable twin works the same way: "" in gives a null column, and a null column
		/// reads as "".
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable15);
				}
				else
				{
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable14);
				}
				else
				{
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable13);
				}
				else
				{
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable12);
				}
				else
				{
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable11);
				}
				else
				{
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable10);
				}
				else
				{
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable9);
				}
				else
				{
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable8);
				}
				else
				{
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable7);
				}
				else
				{
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable6);
				}
				else
				{
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable5);
				}
				else
				{
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable4);
				}
				else
				{
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable3);
				}
				else
				{
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable2);
				}
				else
				{
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
				}
			}
		}
		
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sortable1);
				}
				else
				{
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
				}
			}
		}
		
		/// <summary>
		/// User twins follow the string pattern. A user column holding a null reads as "" here, so
		/// "" and null are indistinguishable through this property.
		/// </summary>
		public virtual string s_User_5
		{
			get
			{
				return IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_5);
				}
				else
				{
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_4);
				}
				else
				{
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_3);
				}
				else
				{
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_2);
				}
				else
				{
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_1);
				}
				else
				{
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
				}
			}
		}
		
		/// <summary>
		/// For the int column the route changes. GetintAsString turns the stored int into text, and
		/// SetintAsString turns the text into the int that is then assigned through Record_id.
		/// Example: s_Record_id = "" calls SetColumnNull and never reaches the conversion, so empty
		/// input cannot fail to convert.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Record_id);
				}
				else
				{
					// The text is converted by the base helper before the typed setter runs, so
					// what happens with non-numeric text depends on SetintAsString.
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
				}
			}
		}
		
		/// <summary>
		/// File_name uses the string helpers, the same as the NVarChar columns.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.File_name);
				}
				else
				{
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
				}
			}
		}
		
		/// <summary>
		/// DateTime text route: GetDateTimeAsString formats the stored value, and
		/// SetDateTimeAsString converts input text for the Change_dte setter. Example: s_Change_dte
		/// read on a null column gives "" without any date formatting.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Change_dte);
				}
				else
				{
					// Conversion happens in the base helper, and only its result reaches the
					// virtual Change_dte setter.
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
				}
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Change_by);
				}
				else
				{
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
				}
			}
		}
		
		/// <summary>
		/// Same DateTime text route as s_Change_dte, keyed by add_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Add_dte);
				}
				else
				{
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Add_by);
				}
				else
				{
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
				}
			}
		}
		
		public virtual string s_Taxa
		{
			get
			{
				return IsColumnNull(ColumnNames.Taxa) ? string.Empty : base.GetstringAsString(ColumnNames.Taxa);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Taxa);
				}
				else
				{
					this.Taxa = base.SetstringAsString(ColumnNames.Taxa, value);
				}
			}
		}
		
		public virtual string s_Quad
		{
			get
			{
				return IsColumnNull(ColumnNames.Quad) ? string.Empty : base.GetstringAsString(ColumnNames.Quad);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Quad);
				}
				else
				{
					this.Quad = base.SetstringAsString(ColumnNames.Quad, value);
				}
			}
		}
		
		public virtual string s_Photo_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Photo_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Photo_nbr);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Photo_nbr);
				}
				else
				{
					this.Photo_nbr = base.SetstringAsString(ColumnNames.Photo_nbr, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Notes);
				}
				else
				{
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
				}
			}
		}
		
		public virtual string s_Recmnd
		{
			get
			{
				return IsColumnNull(ColumnNames.Recmnd) ? string.Empty : base.GetstringAsString(ColumnNames.Recmnd);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Recmnd);
				}
				else
				{
					this.Recmnd = base.SetstringAsString(ColumnNames.Recmnd, value);
				}
			}
		}
		
		public virtual string s_Rel_sites
		{
			get
			{
				return IsColumnNull(ColumnNames.Rel_sites) ? string.Empty : base.GetstringAsString(ColumnNames.Rel_sites);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Rel_sites);
				}
				else
				{
					this.Rel_sites = base.SetstringAsString(ColumnNames.Rel_sites, value);
				}
			}
		}
		
		public virtual string s_Eval
		{
			get
			{
				return IsColumnNull(ColumnNames.Eval) ? string.Empty : base.GetstringAsString(ColumnNames.Eval);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Eval);
				}
				else
				{
					this.Eval = base.SetstringAsString(ColumnNames.Eval, value);
				}
			}
		}
		
		public virtual string s_Struct
		{
			get
			{
				return IsColumnNull(ColumnNames.Struct) ? string.Empty : base.GetstringAsString(ColumnNames.Struct);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Struct);
				}
				else
				{
					this.Struct = base.SetstringAsString(ColumnNames.Struct, value);
				}
			}
		}
		
		public virtual string s_Utm
		{
			get
			{
				return IsColumnNull(ColumnNames.Utm) ? string.Empty : base.GetstringAsString(ColumnNames.Utm);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Utm);
				}
				else
				{
					this.Utm = base.SetstringAsString(ColumnNames.Utm, value);
				}
			}
		}
		
		public virtual string s_Gis_pos
		{
			get
			{
				return IsColumnNull(ColumnNames.Gis_pos) ? string.Empty : base.GetstringAsString(ColumnNames.Gis_pos);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Gis_pos);
				}
				else
				{
					this.Gis_pos = base.SetstringAsString(ColumnNames.Gis_pos, value);
				}
			}
		}
		
		public virtual string s_Gis_tag
		{
			get
			{
				return IsColumnNull(ColumnNames.Gis_tag) ? string.Empty : base.GetstringAsString(ColumnNames.Gis_tag);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Gis_tag);
				}
				else
				{
					this.Gis_tag = base.SetstringAsString(ColumnNames.Gis_tag, value);
				}
			}
		}
		
		public virtual string s_Cl_datum
		{
			get
			{
				return IsColumnNull(ColumnNames.Cl_datum) ? string.Empty : base.GetstringAsString(ColumnNames.Cl_datum);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Cl_datum);
				}
				else
				{
					this.Cl_datum = base.SetstringAsString(ColumnNames.Cl_datum, value);
				}
			}
		}
		
		public virtual string s_Op_datum
		{
			get
			{
				return IsColumnNull(ColumnNames.Op_datum) ? string.Empty : base.GetstringAsString(ColumnNames.Op_datum);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Op_datum);
				}
				else
				{
					this.Op_datum = base.SetstringAsString(ColumnNames.Op_datum, value);
				}
			}
		}
		
		public virtual string s_Soil
		{
			get
			{
				return IsColumnNull(ColumnNames.Soil) ? string.Empty : base.GetstringAsString(ColumnNames.Soil);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Soil);
				}
				else
				{
					this.Soil = base.SetstringAsString(ColumnNames.Soil, value);
				}
			}
		}
		
		public virtual string s_Topo
		{
			get
			{
				return IsColumnNull(ColumnNames.Topo) ? string.Empty : base.GetstringAsString(ColumnNames.Topo);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Topo);
				}
				else
				{
					this.Topo = base.SetstringAsString(ColumnNames.Topo, value);
				}
			}
		}
		
		public virtual string s_Period
		{
			get
			{
				return IsColumnNull(ColumnNames.Period) ? string.Empty : base.GetstringAsString(ColumnNames.Period);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Period);
				}
				else
				{
					this.Period = base.SetstringAsString(ColumnNames.Period, value);
				}
			}
		}
		
		public virtual string s_Cl_type
		{
			get
			{
				return IsColumnNull(ColumnNames.Cl_type) ? string.Empty : base.GetstringAsString(ColumnNames.Cl_type);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Cl_type);
				}
				else
				{
					this.Cl_type = base.SetstringAsString(ColumnNames.Cl_type, value);
				}
			}
		}
		
		public virtual string s_Client
		{
			get
			{
				return IsColumnNull(ColumnNames.Client) ? string.Empty : base.GetstringAsString(ColumnNames.Client);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Client);
				}
				else
				{
					this.Client = base.SetstringAsString(ColumnNames.Client, value);
				}
			}
		}
		
		public virtual string s_St_forms
		{
			get
			{
				return IsColumnNull(ColumnNames.St_forms) ? string.Empty : base.GetstringAsString(ColumnNames.St_forms);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.St_forms);
				}
				else
				{
					this.St_forms = base.SetstringAsString(ColumnNames.St_forms, value);
				}
			}
		}
		
		/// <summary>
		/// Two-character state codes pass through as text; nothing here trims or pads them to the
		/// NChar(2) width.
		/// </summary>
		public virtual string s_State
		{
			get
			{
				return IsColumnNull(ColumnNames.State) ? string.Empty : base.GetstringAsString(ColumnNames.State);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.State);
				}
				else
				{
					this.State = base.SetstringAsString(ColumnNames.State, value);
				}
			}
		}
		
		/// <summary>
		/// Flag twins act like the others, so setting "" clears the flag to a database null rather
		/// than storing an empty one-character value.
		/// </summary>
		public virtual string s_Flg_3
		{
			get
			{
				return IsColumnNull(ColumnNames.Flg_3) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_3);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Flg_3);
				}
				else
				{
					this.Flg_3 = base.SetstringAsString(ColumnNames.Flg_3, value);
				}
			}
		}
		
		public virtual string s_Flg_2
		{
			get
			{
				return IsColumnNull(ColumnNames.Flg_2) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_2);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Flg_2);
				}
				else
				{
					this.Flg_2 = base.SetstringAsString(ColumnNames.Flg_2, value);
				}
			}
		}
		
		public virtual string s_Flg_1
		{
			get
			{
				return IsColumnNull(ColumnNames.Flg_1) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Flg_1);
				}
				else
				{
					this.Flg_1 = base.SetstringAsString(ColumnNames.Flg_1, value);
				}
			}
		}
		
		public virtual string s_Unit_size
		{
			get
			{
				return IsColumnNull(ColumnNames.Unit_size) ? string.Empty : base.GetstringAsString(ColumnNames.Unit_size);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Unit_size);
				}
				else
				{
					this.Unit_size = base.SetstringAsString(ColumnNames.Unit_size, value);
				}
			}
		}
		
		/// <summary>
		/// Decimal text route via GetdecimalAsString and SetdecimalAsString. Example: s_Units = ""
		/// gives SetColumnNull(units), and a null units column reads back as "" rather than as a
		/// zero.
		/// </summary>
		public virtual string s_Units
		{
			get
			{
				return IsColumnNull(ColumnNames.Units) ? string.Empty : base.GetdecimalAsString(ColumnNames.Units);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Units);
				}
				else
				{
					// The decimal produced by the helper is assigned through Units, so an override
					// of Units also sees values set from text.
					this.Units = base.SetdecimalAsString(ColumnNames.Units, value);
				}
			}
		}
		
		public virtual string s_Phase
		{
			get
			{
				return IsColumnNull(ColumnNames.Phase) ? string.Empty : base.GetstringAsString(ColumnNames.Phase);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Phase);
				}
				else
				{
					this.Phase = base.SetstringAsString(ColumnNames.Phase, value);
				}
			}
		}
		
		public virtual string s_Chief
		{
			get
			{
				return IsColumnNull(ColumnNames.Chief) ? string.Empty : base.GetstringAsString(ColumnNames.Chief);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Chief);
				}
				else
				{
					this.Chief = base.SetstringAsString(ColumnNames.Chief, value);
				}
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
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Location);
				}
				else
				{
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
				}
			}
		}
		
		public virtual string s_Site_descr
		{
			get
			{
				return IsColumnNull(ColumnNames.Site_descr) ? string.Empty : base.GetstringAsString(ColumnNames.Site_descr);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Site_descr);
				}
				else
				{
					this.Site_descr = base.SetstringAsString(ColumnNames.Site_descr, value);
				}
			}
		}
		
		public virtual string s_Alt_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Alt_name) ? string.Empty : base.GetstringAsString(ColumnNames.Alt_name);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Alt_name);
				}
				else
				{
					this.Alt_name = base.SetstringAsString(ColumnNames.Alt_name, value);
				}
			}
		}
		
		public virtual string s_Sitename
		{
			get
			{
				return IsColumnNull(ColumnNames.Sitename) ? string.Empty : base.GetstringAsString(ColumnNames.Sitename);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Sitename);
				}
				else
				{
					this.Sitename = base.SetstringAsString(ColumnNames.Sitename, value);
				}
			}
		}
		
		public virtual string s_Area
		{
			get
			{
				return IsColumnNull(ColumnNames.Area) ? string.Empty : base.GetstringAsString(ColumnNames.Area);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Area);
				}
				else
				{
					this.Area = base.SetstringAsString(ColumnNames.Area, value);
				}
			}
		}
		
		/// <summary>
		/// Int twin for id, built like s_Record_id.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Id);
				}
				else
				{
					this.Id = base.SetintAsString(ColumnNames.Id, value);
				}
			}
		}
		
		/// <summary>
		/// Decimal twin for type_nbr, built like s_Units.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetdecimalAsString(ColumnNames.Type_nbr);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Type_nbr);
				}
				else
				{
					this.Type_nbr = base.SetdecimalAsString(ColumnNames.Type_nbr, value);
				}
			}
		}
		
		public virtual string s_Cat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Cat_fld1);
				}
				else
				{
					this.Cat_fld1 = base.SetstringAsString(ColumnNames.Cat_fld1, value);
				}
			}
		}
		
		public virtual string s_Cat_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld2);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Cat_fld2);
				}
				else
				{
					this.Cat_fld2 = base.SetstringAsString(ColumnNames.Cat_fld2, value);
				}
			}
		}
		
		public virtual string s_Cat_fld3
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld3);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Cat_fld3);
				}
				else
				{
					this.Cat_fld3 = base.SetstringAsString(ColumnNames.Cat_fld3, value);
				}
			}
		}
		
		/// <summary>
		/// Num_fld1 and Num_fld2 use the decimal text route; "" clears them to null instead of
		/// setting 0.
		/// </summary>
		public virtual string s_Num_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Num_fld1);
				}
				else
				{
					this.Num_fld1 = base.SetdecimalAsString(ColumnNames.Num_fld1, value);
				}
			}
		}
		
		public virtual string s_Num_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld2);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Num_fld2);
				}
				else
				{
					this.Num_fld2 = base.SetdecimalAsString(ColumnNames.Num_fld2, value);
				}
			}
		}
		
		/// <summary>
		/// Date twins for Dte_fld1 and Dte_fld2 use the DateTime text helpers, so "" gives a null
		/// date rather than a default DateTime.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Dte_fld1);
				}
				else
				{
					this.Dte_fld1 = base.SetDateTimeAsString(ColumnNames.Dte_fld1, value);
				}
			}
		}
		
		public virtual string s_Dte_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld2);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Dte_fld2);
				}
				else
				{
					this.Dte_fld2 = base.SetDateTimeAsString(ColumnNames.Dte_fld2, value);
				}
			}
		}
		
		/// <summary>
		/// Decimal twin: Pat_fld1 goes through GetdecimalAsString and SetdecimalAsString, not the
		/// string helpers its neighbours use.
		/// </summary>
		public virtual string s_Pat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Pat_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Pat_fld1);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Pat_fld1);
				}
				else
				{
					this.Pat_fld1 = base.SetdecimalAsString(ColumnNames.Pat_fld1, value);
				}
			}
		}
		
		public virtual string s_Mult_desc
		{
			get
			{
				return IsColumnNull(ColumnNames.Mult_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Mult_desc);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Mult_desc);
				}
				else
				{
					this.Mult_desc = base.SetstringAsString(ColumnNames.Mult_desc, value);
				}
			}
		}
		
		/// <summary>
		/// DateTime twin for updatetime, with the same null and "" rules as the other date columns.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return IsColumnNull(ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Updatetime);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.Updatetime);
				}
				else
				{
					this.Updatetime = base.SetDateTimeAsString(ColumnNames.Updatetime, value);
				}
			}
		}
		
		/// <summary>
		/// User_6 to User_10 twins match the earlier user twins apart from their capitalised column
		/// keys.
		/// </summary>
		public virtual string s_User_6
		{
			get
			{
				return IsColumnNull(ColumnNames.User_6) ? string.Empty : base.GetstringAsString(ColumnNames.User_6);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_6);
				}
				else
				{
					this.User_6 = base.SetstringAsString(ColumnNames.User_6, value);
				}
			}
		}
		
		public virtual string s_User_7
		{
			get
			{
				return IsColumnNull(ColumnNames.User_7) ? string.Empty : base.GetstringAsString(ColumnNames.User_7);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_7);
				}
				else
				{
					this.User_7 = base.SetstringAsString(ColumnNames.User_7, value);
				}
			}
		}
		
		public virtual string s_User_8
		{
			get
			{
				return IsColumnNull(ColumnNames.User_8) ? string.Empty : base.GetstringAsString(ColumnNames.User_8);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_8);
				}
				else
				{
					this.User_8 = base.SetstringAsString(ColumnNames.User_8, value);
				}
			}
		}
		
		public virtual string s_User_9
		{
			get
			{
				return IsColumnNull(ColumnNames.User_9) ? string.Empty : base.GetstringAsString(ColumnNames.User_9);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_9);
				}
				else
				{
					this.User_9 = base.SetstringAsString(ColumnNames.User_9, value);
				}
			}
		}
		
		public virtual string s_User_10
		{
			get
			{
				return IsColumnNull(ColumnNames.User_10) ? string.Empty : base.GetstringAsString(ColumnNames.User_10);
			}
			
			set
			{
				if(String.Empty == value)
				{
					SetColumnNull(ColumnNames.User_10);
				}
				else
				{
					this.User_10 = base.SetstringAsString(ColumnNames.User_10, value);
				}
			}
		}
		

		/// <summary>
		/// Fills in IBusinessEntityMappingLookups by handing off to ColumnNames.ToPropertyName. The
		/// lookup ignores case, so "SITE_ID" and "site_id" both give "Site_id", and a name that is
		/// not a column of this view gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			// A null columnName is not checked here; it reaches ToLower inside the lookup and
			// throws there.
			return _SiteMultrelView.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// The reverse mapping, through PropertyNames.ToColumnName. Only typed property names are
		/// keys, so "Units" or "UNITS" gives "units" while "s_Units" gives null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _SiteMultrelView.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Names of the s_ text properties: each is the typed property name with an s_ prefix.
		/// Neither lookup table includes them, so they cannot be passed to ToColumnName to get a
		/// column.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Site_id = "s_Site_id";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable1 = "s_Sortable1";
			public const string User_5 = "s_User_5";
			public const string User_4 = "s_User_4";
			public const string User_3 = "s_User_3";
			public const string User_2 = "s_User_2";
			public const string User_1 = "s_User_1";
			public const string Record_id = "s_Record_id";
			public const string File_name = "s_File_name";
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Taxa = "s_Taxa";
			public const string Quad = "s_Quad";
			public const string Photo_nbr = "s_Photo_nbr";
			public const string Notes = "s_Notes";
			public const string Recmnd = "s_Recmnd";
			public const string Rel_sites = "s_Rel_sites";
			public const string Eval = "s_Eval";
			public const string Struct = "s_Struct";
			public const string Utm = "s_Utm";
			public const string Gis_pos = "s_Gis_pos";
			public const string Gis_tag = "s_Gis_tag";
			public const string Cl_datum = "s_Cl_datum";
			public const string Op_datum = "s_Op_datum";
			public const string Soil = "s_Soil";
			public const string Topo = "s_Topo";
			public const string Period = "s_Period";
			public const string Cl_type = "s_Cl_type";
			public const string Client = "s_Client";
			public const string St_forms = "s_St_forms";
			public const string State = "s_State";
			public const string Flg_3 = "s_Flg_3";
			public const string Flg_2 = "s_Flg_2";
			public const string Flg_1 = "s_Flg_1";
			public const string Unit_size = "s_Unit_size";
			public const string Units = "s_Units";
			public const string Phase = "s_Phase";
			public const string Chief = "s_Chief";
			public const string Location = "s_Location";
			public const string Site_descr = "s_Site_descr";
			public const string Alt_name = "s_Alt_name";
			public const string Sitename = "s_Sitename";
			public const string Area = "s_Area";
			public const string Id = "s_Id";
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
			public const string User_6 = "s_User_6";
			public const string User_7 = "s_User_7";
			public const string User_8 = "s_User_8";
			public const string User_9 = "s_User_9";
			public const string User_10 = "s_User_10";
		}
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Filter builder for one entity, holding the BusinessEntity whose Query receives every
		/// condition. The per-column properties on this class return one cached WhereParameter per
		/// column, while TearOff returns a fresh one on each read. Both paths add what they create
		/// to that same Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Where passes the owning entity here, so the conditions built by this clause land in
			/// the Query that LoadAll later runs.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then kept for the life of this WhereClause.
			/// WhereClauseReset leaves it in place; it keeps no per-column state, only the link
			/// back to this clause.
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
			/// Each property read creates a new WhereParameter from the column name and a new
			/// SqlParameter, adds it to the entity's Query and returns it. Reading the same
			/// property twice therefore adds two separate conditions on that column. This is the
			/// route for putting more than one condition on one column, which the cached properties
			/// of WhereClause cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds only the clause it came from; every property reaches the Query through
				/// _clause._entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Site_id
				{
					get
					{
						// The condition is keyed by the database column name from ColumnNames, and
						// its SqlParameter comes from Parameters, which hands out a new instance
						// per read.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Site_id, _SiteMultrelView.Parameters.Site_id);
						// The adding happens inside the getter, so merely reading the property,
						// even just to look at it, puts a condition into the Query.
						this._clause._entity.Query.AddWhereParameter(temp);
						// The same object that was just added is returned, so values set on it
						// afterwards apply to the condition already in the Query.
						return temp;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						// Same tear-off pattern for a Sortable column: new parameter, added,
						// returned.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable15, _SiteMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable14, _SiteMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable13, _SiteMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable12, _SiteMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable11, _SiteMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable10, _SiteMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable9, _SiteMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable8, _SiteMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable7, _SiteMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable6, _SiteMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable5, _SiteMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable4, _SiteMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable3, _SiteMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable2, _SiteMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sortable1, _SiteMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_5, _SiteMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_4, _SiteMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_3, _SiteMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_2, _SiteMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_1, _SiteMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// Int column condition; its SqlParameter is Int with size 0.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Record_id, _SiteMultrelView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.File_name, _SiteMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						// DateTime condition; two reads give two independent date conditions on
						// change_dte.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Change_dte, _SiteMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Change_by, _SiteMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Add_dte, _SiteMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Add_by, _SiteMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Taxa
				{
					get
					{
						// NText column condition carrying the 2^30 − 1 size from Parameters.Taxa.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Taxa, _SiteMultrelView.Parameters.Taxa);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Quad
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Quad, _SiteMultrelView.Parameters.Quad);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Photo_nbr
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Photo_nbr, _SiteMultrelView.Parameters.Photo_nbr);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Notes
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Notes, _SiteMultrelView.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Recmnd
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Recmnd, _SiteMultrelView.Parameters.Recmnd);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Rel_sites
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Rel_sites, _SiteMultrelView.Parameters.Rel_sites);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Eval
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Eval, _SiteMultrelView.Parameters.Eval);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Struct
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Struct, _SiteMultrelView.Parameters.Struct);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Utm
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Utm, _SiteMultrelView.Parameters.Utm);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Gis_pos
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Gis_pos, _SiteMultrelView.Parameters.Gis_pos);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Gis_tag
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Gis_tag, _SiteMultrelView.Parameters.Gis_tag);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Cl_datum
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Cl_datum, _SiteMultrelView.Parameters.Cl_datum);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Op_datum
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Op_datum, _SiteMultrelView.Parameters.Op_datum);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Soil
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Soil, _SiteMultrelView.Parameters.Soil);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Topo
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Topo, _SiteMultrelView.Parameters.Topo);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Period
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Period, _SiteMultrelView.Parameters.Period);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Cl_type
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Cl_type, _SiteMultrelView.Parameters.Cl_type);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Client
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Client, _SiteMultrelView.Parameters.Client);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter St_forms
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.St_forms, _SiteMultrelView.Parameters.St_forms);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter State
				{
					get
					{
						// Condition on state with an NChar(2) parameter.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.State, _SiteMultrelView.Parameters.State);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Flg_3
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Flg_3, _SiteMultrelView.Parameters.Flg_3);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Flg_2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Flg_2, _SiteMultrelView.Parameters.Flg_2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Flg_1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Flg_1, _SiteMultrelView.Parameters.Flg_1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Unit_size
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Unit_size, _SiteMultrelView.Parameters.Unit_size);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Units
				{
					get
					{
						// Decimal condition built from Parameters.Units, with default precision
						// and scale.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Units, _SiteMultrelView.Parameters.Units);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Phase
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Phase, _SiteMultrelView.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Chief
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Chief, _SiteMultrelView.Parameters.Chief);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Location, _SiteMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Site_descr
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Site_descr, _SiteMultrelView.Parameters.Site_descr);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Alt_name
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Alt_name, _SiteMultrelView.Parameters.Alt_name);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Sitename
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Sitename, _SiteMultrelView.Parameters.Sitename);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Area
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Area, _SiteMultrelView.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Id
				{
					get
					{
						// Int condition on id.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Id, _SiteMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Type_nbr, _SiteMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Cat_fld1, _SiteMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Cat_fld2, _SiteMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Cat_fld3, _SiteMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Num_fld1, _SiteMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Num_fld2, _SiteMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Dte_fld1
				{
					get
					{
						// Each read adds one more DateTime condition on dte_fld1.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Dte_fld1, _SiteMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Dte_fld2, _SiteMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Pat_fld1, _SiteMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Mult_desc, _SiteMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.Updatetime, _SiteMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_6
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_6, _SiteMultrelView.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_7
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_7, _SiteMultrelView.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_8
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_8, _SiteMultrelView.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_9
				{
					get
					{
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_9, _SiteMultrelView.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter User_10
				{
					get
					{
						// Last tear-off; it still adds to the Query on every read, like the rest.
						WhereParameter temp = new WhereParameter(_SiteMultrelView.ColumnNames.User_10, _SiteMultrelView.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				/// <summary>
				/// Back-link used to reach the entity's Query. It is set once in the constructor
				/// and never changed.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached path. The first read takes one tear-off parameter, which adds it to the
			/// Query, and stores it in _Site_id_W; later reads return that same object without
			/// adding again. Setting values on where.Site_id in two statements therefore shapes a
			/// single condition, not two.
			/// </summary>
			public WhereParameter Site_id
			{
				get
				{
					if(_Site_id_W == null)
					{
						// Going through TearOff here is what puts the cached parameter into the
						// Query; storing it afterwards only stops later reads from adding more.
						_Site_id_W = TearOff.Site_id;
					}
					return _Site_id_W;
				}
			}

			/// <summary>
			/// Same one-per-column caching for Sortable15; use TearOff.Sortable15 for a second
			/// condition.
			/// </summary>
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

			/// <summary>
			/// User column conditions are cached just like the others, even though the parameter is
			/// NText.
			/// </summary>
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

			/// <summary>
			/// Cached int condition on record_id.
			/// </summary>
			public WhereParameter Record_id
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
			/// Cached DateTime condition. A range on change_dte needs this one plus a
			/// TearOff.Change_dte read for the second bound.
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

			public WhereParameter Taxa
			{
				get
				{
					if(_Taxa_W == null)
					{
						_Taxa_W = TearOff.Taxa;
					}
					return _Taxa_W;
				}
			}

			public WhereParameter Quad
			{
				get
				{
					if(_Quad_W == null)
					{
						_Quad_W = TearOff.Quad;
					}
					return _Quad_W;
				}
			}

			public WhereParameter Photo_nbr
			{
				get
				{
					if(_Photo_nbr_W == null)
					{
						_Photo_nbr_W = TearOff.Photo_nbr;
					}
					return _Photo_nbr_W;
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

			public WhereParameter Recmnd
			{
				get
				{
					if(_Recmnd_W == null)
					{
						_Recmnd_W = TearOff.Recmnd;
					}
					return _Recmnd_W;
				}
			}

			public WhereParameter Rel_sites
			{
				get
				{
					if(_Rel_sites_W == null)
					{
						_Rel_sites_W = TearOff.Rel_sites;
					}
					return _Rel_sites_W;
				}
			}

			public WhereParameter Eval
			{
				get
				{
					if(_Eval_W == null)
					{
						_Eval_W = TearOff.Eval;
					}
					return _Eval_W;
				}
			}

			public WhereParameter Struct
			{
				get
				{
					if(_Struct_W == null)
					{
						_Struct_W = TearOff.Struct;
					}
					return _Struct_W;
				}
			}

			public WhereParameter Utm
			{
				get
				{
					if(_Utm_W == null)
					{
						_Utm_W = TearOff.Utm;
					}
					return _Utm_W;
				}
			}

			public WhereParameter Gis_pos
			{
				get
				{
					if(_Gis_pos_W == null)
					{
						_Gis_pos_W = TearOff.Gis_pos;
					}
					return _Gis_pos_W;
				}
			}

			public WhereParameter Gis_tag
			{
				get
				{
					if(_Gis_tag_W == null)
					{
						_Gis_tag_W = TearOff.Gis_tag;
					}
					return _Gis_tag_W;
				}
			}

			public WhereParameter Cl_datum
			{
				get
				{
					if(_Cl_datum_W == null)
					{
						_Cl_datum_W = TearOff.Cl_datum;
					}
					return _Cl_datum_W;
				}
			}

			public WhereParameter Op_datum
			{
				get
				{
					if(_Op_datum_W == null)
					{
						_Op_datum_W = TearOff.Op_datum;
					}
					return _Op_datum_W;
				}
			}

			public WhereParameter Soil
			{
				get
				{
					if(_Soil_W == null)
					{
						_Soil_W = TearOff.Soil;
					}
					return _Soil_W;
				}
			}

			public WhereParameter Topo
			{
				get
				{
					if(_Topo_W == null)
					{
						_Topo_W = TearOff.Topo;
					}
					return _Topo_W;
				}
			}

			public WhereParameter Period
			{
				get
				{
					if(_Period_W == null)
					{
						_Period_W = TearOff.Period;
					}
					return _Period_W;
				}
			}

			public WhereParameter Cl_type
			{
				get
				{
					if(_Cl_type_W == null)
					{
						_Cl_type_W = TearOff.Cl_type;
					}
					return _Cl_type_W;
				}
			}

			public WhereParameter Client
			{
				get
				{
					if(_Client_W == null)
					{
						_Client_W = TearOff.Client;
					}
					return _Client_W;
				}
			}

			public WhereParameter St_forms
			{
				get
				{
					if(_St_forms_W == null)
					{
						_St_forms_W = TearOff.St_forms;
					}
					return _St_forms_W;
				}
			}

			/// <summary>
			/// Cached NChar(2) condition on state.
			/// </summary>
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

			public WhereParameter Flg_3
			{
				get
				{
					if(_Flg_3_W == null)
					{
						_Flg_3_W = TearOff.Flg_3;
					}
					return _Flg_3_W;
				}
			}

			public WhereParameter Flg_2
			{
				get
				{
					if(_Flg_2_W == null)
					{
						_Flg_2_W = TearOff.Flg_2;
					}
					return _Flg_2_W;
				}
			}

			public WhereParameter Flg_1
			{
				get
				{
					if(_Flg_1_W == null)
					{
						_Flg_1_W = TearOff.Flg_1;
					}
					return _Flg_1_W;
				}
			}

			public WhereParameter Unit_size
			{
				get
				{
					if(_Unit_size_W == null)
					{
						_Unit_size_W = TearOff.Unit_size;
					}
					return _Unit_size_W;
				}
			}

			/// <summary>
			/// Cached decimal condition on units.
			/// </summary>
			public WhereParameter Units
			{
				get
				{
					if(_Units_W == null)
					{
						_Units_W = TearOff.Units;
					}
					return _Units_W;
				}
			}

			public WhereParameter Phase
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

			public WhereParameter Chief
			{
				get
				{
					if(_Chief_W == null)
					{
						_Chief_W = TearOff.Chief;
					}
					return _Chief_W;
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

			public WhereParameter Site_descr
			{
				get
				{
					if(_Site_descr_W == null)
					{
						_Site_descr_W = TearOff.Site_descr;
					}
					return _Site_descr_W;
				}
			}

			public WhereParameter Alt_name
			{
				get
				{
					if(_Alt_name_W == null)
					{
						_Alt_name_W = TearOff.Alt_name;
					}
					return _Alt_name_W;
				}
			}

			public WhereParameter Sitename
			{
				get
				{
					if(_Sitename_W == null)
					{
						_Sitename_W = TearOff.Sitename;
					}
					return _Sitename_W;
				}
			}

			public WhereParameter Area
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

			/// <summary>
			/// Cached int condition on id.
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

			/// <summary>
			/// Cached DateTime condition on updatetime.
			/// </summary>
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

			public WhereParameter User_6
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

			public WhereParameter User_7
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

			public WhereParameter User_8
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

			public WhereParameter User_9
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

			/// <summary>
			/// Last cached property; its slot is cleared by WhereClauseReset like the others.
			/// </summary>
			public WhereParameter User_10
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

			/// <summary>
			/// Empties every per-column cache and then flushes the Query's where parameters; both
			/// halves are needed. Flushing alone would leave cached objects that later reads hand
			/// back without adding them to the Query again. Clearing the caches alone would leave
			/// the old conditions in the Query and let new reads add more beside them.
			/// </summary>
			public void WhereClauseReset()
			{

				// After these assignments each cached property behaves as if never read: its next
				// read takes a new tear-off and adds it.
				_Site_id_W = null;
				_Sortable15_W = null;
				_Sortable14_W = null;
				_Sortable13_W = null;
				_Sortable12_W = null;
				_Sortable11_W = null;
				_Sortable10_W = null;
				_Sortable9_W = null;
				_Sortable8_W = null;
				_Sortable7_W = null;
				_Sortable6_W = null;
				_Sortable5_W = null;
				_Sortable4_W = null;
				_Sortable3_W = null;
				_Sortable2_W = null;
				_Sortable1_W = null;
				_User_5_W = null;
				_User_4_W = null;
				_User_3_W = null;
				_User_2_W = null;
				_User_1_W = null;
				_Record_id_W = null;
				_File_name_W = null;
				_Change_dte_W = null;
				_Change_by_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_Taxa_W = null;
				_Quad_W = null;
				_Photo_nbr_W = null;
				_Notes_W = null;
				_Recmnd_W = null;
				_Rel_sites_W = null;
				_Eval_W = null;
				_Struct_W = null;
				_Utm_W = null;
				_Gis_pos_W = null;
				_Gis_tag_W = null;
				_Cl_datum_W = null;
				_Op_datum_W = null;
				_Soil_W = null;
				_Topo_W = null;
				_Period_W = null;
				_Cl_type_W = null;
				_Client_W = null;
				_St_forms_W = null;
				_State_W = null;
				_Flg_3_W = null;
				_Flg_2_W = null;
				_Flg_1_W = null;
				_Unit_size_W = null;
				_Units_W = null;
				_Phase_W = null;
				_Chief_W = null;
				_Location_W = null;
				_Site_descr_W = null;
				_Alt_name_W = null;
				_Sitename_W = null;
				_Area_W = null;
				_Id_W = null;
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
				_User_6_W = null;
				_User_7_W = null;
				_User_8_W = null;
				_User_9_W = null;
				_User_10_W = null;

				// Removes the conditions from the shared Query, the same one TearOff writes to, so
				// tear-off conditions are cleared here as well.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column. Each is null until the matching property is first read,
			/// and null again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Site_id_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Taxa_W = null;
			private WhereParameter _Quad_W = null;
			private WhereParameter _Photo_nbr_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Recmnd_W = null;
			private WhereParameter _Rel_sites_W = null;
			private WhereParameter _Eval_W = null;
			private WhereParameter _Struct_W = null;
			private WhereParameter _Utm_W = null;
			private WhereParameter _Gis_pos_W = null;
			private WhereParameter _Gis_tag_W = null;
			private WhereParameter _Cl_datum_W = null;
			private WhereParameter _Op_datum_W = null;
			private WhereParameter _Soil_W = null;
			private WhereParameter _Topo_W = null;
			private WhereParameter _Period_W = null;
			private WhereParameter _Cl_type_W = null;
			private WhereParameter _Client_W = null;
			private WhereParameter _St_forms_W = null;
			private WhereParameter _State_W = null;
			private WhereParameter _Flg_3_W = null;
			private WhereParameter _Flg_2_W = null;
			private WhereParameter _Flg_1_W = null;
			private WhereParameter _Unit_size_W = null;
			private WhereParameter _Units_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Chief_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Site_descr_W = null;
			private WhereParameter _Alt_name_W = null;
			private WhereParameter _Sitename_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Id_W = null;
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
			private WhereParameter _User_6_W = null;
			private WhereParameter _User_7_W = null;
			private WhereParameter _User_8_W = null;
			private WhereParameter _User_9_W = null;
			private WhereParameter _User_10_W = null;

			/// <summary>
			/// The entity passed to the constructor. Where passes this, so conditions land in the
			/// same Query that LoadAll runs.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily set by TearOff and never reset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Builds one WhereClause bound to this entity on first read and keeps it until FlushData
		/// sets _whereClause back to null.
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
		/// Null until Where is first read, and again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;

		#endregion

		#region Columns Struct
		/// <summary>
		/// Database column names as the base Get/Set helpers and WhereParameter use them. Their
		/// casing is not uniform: most are lower case, but the Sortable columns and User_6 to
		/// User_10 keep capitals. The lookup tables lowercase both keys and input, so the casing
		/// does not affect them.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Lower case here while the property is Site_id; both lowercase to the same "site_id"
			/// key.
			/// </summary>
			public const string Site_id = "site_id";
			/// <summary>
			/// Sortable column names are identical to their property names, capitals included.
			/// </summary>
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";
			public const string Sortable6 = "Sortable6";
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			/// <summary>
			/// user_1 to user_5 are lower case, unlike User_6 to User_10 below.
			/// </summary>
			public const string User_5 = "user_5";
			public const string User_4 = "user_4";
			public const string User_3 = "user_3";
			public const string User_2 = "user_2";
			public const string User_1 = "user_1";
			public const string Record_id = "record_id";
			public const string File_name = "file_name";
			public const string Change_dte = "change_dte";
			public const string Change_by = "change_by";
			public const string Add_dte = "add_dte";
			public const string Add_by = "add_by";
			public const string Taxa = "taxa";
			public const string Quad = "quad";
			public const string Photo_nbr = "photo_nbr";
			public const string Notes = "notes";
			public const string Recmnd = "recmnd";
			public const string Rel_sites = "rel_sites";
			public const string Eval = "eval";
			public const string Struct = "struct";
			public const string Utm = "utm";
			public const string Gis_pos = "gis_pos";
			public const string Gis_tag = "gis_tag";
			public const string Cl_datum = "cl_datum";
			public const string Op_datum = "op_datum";
			public const string Soil = "soil";
			public const string Topo = "topo";
			public const string Period = "period";
			public const string Cl_type = "cl_type";
			public const string Client = "client";
			public const string St_forms = "st_forms";
			public const string State = "state";
			public const string Flg_3 = "flg_3";
			public const string Flg_2 = "flg_2";
			public const string Flg_1 = "flg_1";
			public const string Unit_size = "unit_size";
			public const string Units = "units";
			public const string Phase = "phase";
			public const string Chief = "chief";
			public const string Location = "location";
			public const string Site_descr = "site_descr";
			public const string Alt_name = "alt_name";
			public const string Sitename = "sitename";
			public const string Area = "area";
			/// <summary>
			/// The column name is the same letters as the property Id, only in lower case.
			/// </summary>
			public const string Id = "id";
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
			/// <summary>
			/// Capitalised, unlike user_1 to user_5. ToPropertyName still finds it because its key
			/// is lowercased to "user_6".
			/// </summary>
			public const string User_6 = "User_6";
			public const string User_7 = "User_7";
			public const string User_8 = "User_8";
			public const string User_9 = "User_9";
			public const string User_10 = "User_10";

			/// <summary>
			/// Builds the lookup on the first call and reuses it after that: keys are lowercased
			/// column names, values the typed property names. Example: "Mult_Desc" lowercases to
			/// "mult_desc" and returns "Mult_desc". "nosuch" finds no key, so the Hashtable indexer
			/// returns null and the cast passes it on as a null string.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is static, so it is built once and shared by every instance of the
				// entity.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each key is lowercased here and the input is lowercased before lookup, so
					// matching ignores case. Example: "SORTABLE3" and "Sortable3" both reach key
					// "sortable3".
					ht[Site_id.ToLower()] = _SiteMultrelView.PropertyNames.Site_id;
					ht[Sortable15.ToLower()] = _SiteMultrelView.PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = _SiteMultrelView.PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = _SiteMultrelView.PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = _SiteMultrelView.PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = _SiteMultrelView.PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = _SiteMultrelView.PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = _SiteMultrelView.PropertyNames.Sortable9;
					ht[Sortable8.ToLower()] = _SiteMultrelView.PropertyNames.Sortable8;
					ht[Sortable7.ToLower()] = _SiteMultrelView.PropertyNames.Sortable7;
					ht[Sortable6.ToLower()] = _SiteMultrelView.PropertyNames.Sortable6;
					ht[Sortable5.ToLower()] = _SiteMultrelView.PropertyNames.Sortable5;
					ht[Sortable4.ToLower()] = _SiteMultrelView.PropertyNames.Sortable4;
					ht[Sortable3.ToLower()] = _SiteMultrelView.PropertyNames.Sortable3;
					ht[Sortable2.ToLower()] = _SiteMultrelView.PropertyNames.Sortable2;
					ht[Sortable1.ToLower()] = _SiteMultrelView.PropertyNames.Sortable1;
					ht[User_5.ToLower()] = _SiteMultrelView.PropertyNames.User_5;
					ht[User_4.ToLower()] = _SiteMultrelView.PropertyNames.User_4;
					ht[User_3.ToLower()] = _SiteMultrelView.PropertyNames.User_3;
					ht[User_2.ToLower()] = _SiteMultrelView.PropertyNames.User_2;
					ht[User_1.ToLower()] = _SiteMultrelView.PropertyNames.User_1;
					ht[Record_id.ToLower()] = _SiteMultrelView.PropertyNames.Record_id;
					ht[File_name.ToLower()] = _SiteMultrelView.PropertyNames.File_name;
					ht[Change_dte.ToLower()] = _SiteMultrelView.PropertyNames.Change_dte;
					ht[Change_by.ToLower()] = _SiteMultrelView.PropertyNames.Change_by;
					ht[Add_dte.ToLower()] = _SiteMultrelView.PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = _SiteMultrelView.PropertyNames.Add_by;
					ht[Taxa.ToLower()] = _SiteMultrelView.PropertyNames.Taxa;
					ht[Quad.ToLower()] = _SiteMultrelView.PropertyNames.Quad;
					ht[Photo_nbr.ToLower()] = _SiteMultrelView.PropertyNames.Photo_nbr;
					ht[Notes.ToLower()] = _SiteMultrelView.PropertyNames.Notes;
					ht[Recmnd.ToLower()] = _SiteMultrelView.PropertyNames.Recmnd;
					ht[Rel_sites.ToLower()] = _SiteMultrelView.PropertyNames.Rel_sites;
					ht[Eval.ToLower()] = _SiteMultrelView.PropertyNames.Eval;
					ht[Struct.ToLower()] = _SiteMultrelView.PropertyNames.Struct;
					ht[Utm.ToLower()] = _SiteMultrelView.PropertyNames.Utm;
					ht[Gis_pos.ToLower()] = _SiteMultrelView.PropertyNames.Gis_pos;
					ht[Gis_tag.ToLower()] = _SiteMultrelView.PropertyNames.Gis_tag;
					ht[Cl_datum.ToLower()] = _SiteMultrelView.PropertyNames.Cl_datum;
					ht[Op_datum.ToLower()] = _SiteMultrelView.PropertyNames.Op_datum;
					ht[Soil.ToLower()] = _SiteMultrelView.PropertyNames.Soil;
					ht[Topo.ToLower()] = _SiteMultrelView.PropertyNames.Topo;
					ht[Period.ToLower()] = _SiteMultrelView.PropertyNames.Period;
					ht[Cl_type.ToLower()] = _SiteMultrelView.PropertyNames.Cl_type;
					ht[Client.ToLower()] = _SiteMultrelView.PropertyNames.Client;
					ht[St_forms.ToLower()] = _SiteMultrelView.PropertyNames.St_forms;
					ht[State.ToLower()] = _SiteMultrelView.PropertyNames.State;
					ht[Flg_3.ToLower()] = _SiteMultrelView.PropertyNames.Flg_3;
					ht[Flg_2.ToLower()] = _SiteMultrelView.PropertyNames.Flg_2;
					ht[Flg_1.ToLower()] = _SiteMultrelView.PropertyNames.Flg_1;
					ht[Unit_size.ToLower()] = _SiteMultrelView.PropertyNames.Unit_size;
					ht[Units.ToLower()] = _SiteMultrelView.PropertyNames.Units;
					ht[Phase.ToLower()] = _SiteMultrelView.PropertyNames.Phase;
					ht[Chief.ToLower()] = _SiteMultrelView.PropertyNames.Chief;
					ht[Location.ToLower()] = _SiteMultrelView.PropertyNames.Location;
					ht[Site_descr.ToLower()] = _SiteMultrelView.PropertyNames.Site_descr;
					ht[Alt_name.ToLower()] = _SiteMultrelView.PropertyNames.Alt_name;
					ht[Sitename.ToLower()] = _SiteMultrelView.PropertyNames.Sitename;
					ht[Area.ToLower()] = _SiteMultrelView.PropertyNames.Area;
					ht[Id.ToLower()] = _SiteMultrelView.PropertyNames.Id;
					ht[Type_nbr.ToLower()] = _SiteMultrelView.PropertyNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _SiteMultrelView.PropertyNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _SiteMultrelView.PropertyNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _SiteMultrelView.PropertyNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _SiteMultrelView.PropertyNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _SiteMultrelView.PropertyNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _SiteMultrelView.PropertyNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _SiteMultrelView.PropertyNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _SiteMultrelView.PropertyNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _SiteMultrelView.PropertyNames.Mult_desc;
					ht[Updatetime.ToLower()] = _SiteMultrelView.PropertyNames.Updatetime;
					ht[User_6.ToLower()] = _SiteMultrelView.PropertyNames.User_6;
					ht[User_7.ToLower()] = _SiteMultrelView.PropertyNames.User_7;
					ht[User_8.ToLower()] = _SiteMultrelView.PropertyNames.User_8;
					ht[User_9.ToLower()] = _SiteMultrelView.PropertyNames.User_9;
					ht[User_10.ToLower()] = _SiteMultrelView.PropertyNames.User_10;
				}
				// A null columnName throws from ToLower before any lookup; an unknown name returns
				// null instead of throwing.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Stays null until the first ToPropertyName call fills it.
			/// </summary>
			private static Hashtable ht = null;
		}		
		#endregion
		
		#region Properties Struct
		/// <summary>
		/// Names of the typed properties, each equal to its property identifier. ToColumnName maps
		/// them back to ColumnNames, and the s_ names in StringPropertyNames are not part of this
		/// mapping.
		/// </summary>
		public class PropertyNames
		{
			public const string Site_id = "Site_id";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";
			public const string Sortable6 = "Sortable6";
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			public const string User_5 = "User_5";
			public const string User_4 = "User_4";
			public const string User_3 = "User_3";
			public const string User_2 = "User_2";
			public const string User_1 = "User_1";
			public const string Record_id = "Record_id";
			public const string File_name = "File_name";
			public const string Change_dte = "Change_dte";
			public const string Change_by = "Change_by";
			public const string Add_dte = "Add_dte";
			public const string Add_by = "Add_by";
			public const string Taxa = "Taxa";
			public const string Quad = "Quad";
			public const string Photo_nbr = "Photo_nbr";
			public const string Notes = "Notes";
			public const string Recmnd = "Recmnd";
			public const string Rel_sites = "Rel_sites";
			public const string Eval = "Eval";
			public const string Struct = "Struct";
			public const string Utm = "Utm";
			public const string Gis_pos = "Gis_pos";
			public const string Gis_tag = "Gis_tag";
			public const string Cl_datum = "Cl_datum";
			public const string Op_datum = "Op_datum";
			public const string Soil = "Soil";
			public const string Topo = "Topo";
			public const string Period = "Period";
			public const string Cl_type = "Cl_type";
			public const string Client = "Client";
			public const string St_forms = "St_forms";
			public const string State = "State";
			public const string Flg_3 = "Flg_3";
			public const string Flg_2 = "Flg_2";
			public const string Flg_1 = "Flg_1";
			public const string Unit_size = "Unit_size";
			public const string Units = "Units";
			public const string Phase = "Phase";
			public const string Chief = "Chief";
			public const string Location = "Location";
			public const string Site_descr = "Site_descr";
			public const string Alt_name = "Alt_name";
			public const string Sitename = "Sitename";
			public const string Area = "Area";
			public const string Id = "Id";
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
			public const string User_6 = "User_6";
			public const string User_7 = "User_7";
			public const string User_8 = "User_8";
			public const string User_9 = "User_9";
			public const string User_10 = "User_10";

			/// <summary>
			/// Mirrors ToPropertyName in the other direction: keys are lowercased property names,
			/// values the database column names. Example: "SITE_ID" becomes "site_id" and returns
			/// ColumnNames.Site_id, "site_id". "Updatetime" returns "updatetime".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// A separate static table from the one in ColumnNames, built on the first call
				// here.
				if(ht == null)
				{
					ht = new Hashtable();

					ht[Site_id.ToLower()] = _SiteMultrelView.ColumnNames.Site_id;
					ht[Sortable15.ToLower()] = _SiteMultrelView.ColumnNames.Sortable15;
					ht[Sortable14.ToLower()] = _SiteMultrelView.ColumnNames.Sortable14;
					ht[Sortable13.ToLower()] = _SiteMultrelView.ColumnNames.Sortable13;
					ht[Sortable12.ToLower()] = _SiteMultrelView.ColumnNames.Sortable12;
					ht[Sortable11.ToLower()] = _SiteMultrelView.ColumnNames.Sortable11;
					ht[Sortable10.ToLower()] = _SiteMultrelView.ColumnNames.Sortable10;
					ht[Sortable9.ToLower()] = _SiteMultrelView.ColumnNames.Sortable9;
					ht[Sortable8.ToLower()] = _SiteMultrelView.ColumnNames.Sortable8;
					ht[Sortable7.ToLower()] = _SiteMultrelView.ColumnNames.Sortable7;
					ht[Sortable6.ToLower()] = _SiteMultrelView.ColumnNames.Sortable6;
					ht[Sortable5.ToLower()] = _SiteMultrelView.ColumnNames.Sortable5;
					ht[Sortable4.ToLower()] = _SiteMultrelView.ColumnNames.Sortable4;
					ht[Sortable3.ToLower()] = _SiteMultrelView.ColumnNames.Sortable3;
					ht[Sortable2.ToLower()] = _SiteMultrelView.ColumnNames.Sortable2;
					ht[Sortable1.ToLower()] = _SiteMultrelView.ColumnNames.Sortable1;
					ht[User_5.ToLower()] = _SiteMultrelView.ColumnNames.User_5;
					ht[User_4.ToLower()] = _SiteMultrelView.ColumnNames.User_4;
					ht[User_3.ToLower()] = _SiteMultrelView.ColumnNames.User_3;
					ht[User_2.ToLower()] = _SiteMultrelView.ColumnNames.User_2;
					ht[User_1.ToLower()] = _SiteMultrelView.ColumnNames.User_1;
					ht[Record_id.ToLower()] = _SiteMultrelView.ColumnNames.Record_id;
					ht[File_name.ToLower()] = _SiteMultrelView.ColumnNames.File_name;
					ht[Change_dte.ToLower()] = _SiteMultrelView.ColumnNames.Change_dte;
					ht[Change_by.ToLower()] = _SiteMultrelView.ColumnNames.Change_by;
					ht[Add_dte.ToLower()] = _SiteMultrelView.ColumnNames.Add_dte;
					ht[Add_by.ToLower()] = _SiteMultrelView.ColumnNames.Add_by;
					ht[Taxa.ToLower()] = _SiteMultrelView.ColumnNames.Taxa;
					ht[Quad.ToLower()] = _SiteMultrelView.ColumnNames.Quad;
					ht[Photo_nbr.ToLower()] = _SiteMultrelView.ColumnNames.Photo_nbr;
					ht[Notes.ToLower()] = _SiteMultrelView.ColumnNames.Notes;
					ht[Recmnd.ToLower()] = _SiteMultrelView.ColumnNames.Recmnd;
					ht[Rel_sites.ToLower()] = _SiteMultrelView.ColumnNames.Rel_sites;
					ht[Eval.ToLower()] = _SiteMultrelView.ColumnNames.Eval;
					ht[Struct.ToLower()] = _SiteMultrelView.ColumnNames.Struct;
					ht[Utm.ToLower()] = _SiteMultrelView.ColumnNames.Utm;
					ht[Gis_pos.ToLower()] = _SiteMultrelView.ColumnNames.Gis_pos;
					ht[Gis_tag.ToLower()] = _SiteMultrelView.ColumnNames.Gis_tag;
					ht[Cl_datum.ToLower()] = _SiteMultrelView.ColumnNames.Cl_datum;
					ht[Op_datum.ToLower()] = _SiteMultrelView.ColumnNames.Op_datum;
					ht[Soil.ToLower()] = _SiteMultrelView.ColumnNames.Soil;
					ht[Topo.ToLower()] = _SiteMultrelView.ColumnNames.Topo;
					ht[Period.ToLower()] = _SiteMultrelView.ColumnNames.Period;
					ht[Cl_type.ToLower()] = _SiteMultrelView.ColumnNames.Cl_type;
					ht[Client.ToLower()] = _SiteMultrelView.ColumnNames.Client;
					ht[St_forms.ToLower()] = _SiteMultrelView.ColumnNames.St_forms;
					ht[State.ToLower()] = _SiteMultrelView.ColumnNames.State;
					ht[Flg_3.ToLower()] = _SiteMultrelView.ColumnNames.Flg_3;
					ht[Flg_2.ToLower()] = _SiteMultrelView.ColumnNames.Flg_2;
					ht[Flg_1.ToLower()] = _SiteMultrelView.ColumnNames.Flg_1;
					ht[Unit_size.ToLower()] = _SiteMultrelView.ColumnNames.Unit_size;
					ht[Units.ToLower()] = _SiteMultrelView.ColumnNames.Units;
					ht[Phase.ToLower()] = _SiteMultrelView.ColumnNames.Phase;
					ht[Chief.ToLower()] = _SiteMultrelView.ColumnNames.Chief;
					ht[Location.ToLower()] = _SiteMultrelView.ColumnNames.Location;
					ht[Site_descr.ToLower()] = _SiteMultrelView.ColumnNames.Site_descr;
					ht[Alt_name.ToLower()] = _SiteMultrelView.ColumnNames.Alt_name;
					ht[Sitename.ToLower()] = _SiteMultrelView.ColumnNames.Sitename;
					ht[Area.ToLower()] = _SiteMultrelView.ColumnNames.Area;
					ht[Id.ToLower()] = _SiteMultrelView.ColumnNames.Id;
					ht[Type_nbr.ToLower()] = _SiteMultrelView.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _SiteMultrelView.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _SiteMultrelView.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _SiteMultrelView.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _SiteMultrelView.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _SiteMultrelView.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _SiteMultrelView.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _SiteMultrelView.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _SiteMultrelView.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _SiteMultrelView.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _SiteMultrelView.ColumnNames.Updatetime;
					ht[User_6.ToLower()] = _SiteMultrelView.ColumnNames.User_6;
					ht[User_7.ToLower()] = _SiteMultrelView.ColumnNames.User_7;
					ht[User_8.ToLower()] = _SiteMultrelView.ColumnNames.User_8;
					ht[User_9.ToLower()] = _SiteMultrelView.ColumnNames.User_9;
					ht[User_10.ToLower()] = _SiteMultrelView.ColumnNames.User_10;
				}
				// Unknown names, including every s_ name, return null; a null propertyName throws
				// from ToLower.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Private to PropertyNames, so it does not clash with the table of the same name in
			/// ColumnNames.
			/// </summary>
			private static Hashtable ht = null;
		}		
		#endregion
		
		#region Private Methods	
		/// <summary>
		/// Returns null instead of a command, so this entity gives the base class no insert
		/// command.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise no update command: null is returned.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise no delete command: null is returned.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion	
	}
}
