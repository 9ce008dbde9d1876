/*
 * Maps the rows of the ArtifactMultrelView source onto a dOOdads SqlClientEntity, with four views
 * of every column: a typed property, an s_-prefixed string property, a where-clause filter and a
 * SqlParameter template. Typed and string properties pass column strings straight to the base
 * Get/Set and AsString helpers. The s_ wrappers turn a null column into an empty string and an
 * empty string back into a null column. Filters flow from Where through WhereClause's cached
 * properties to TearOffWhereParameter, which builds a WhereParameter from ColumnNames and
 * Parameters and registers it on the entity's shared Query before a load such as LoadAll runs.
 * FlushData and WhereClauseReset discard that filter state, and the nested ColumnNames and
 * PropertyNames tables translate between column and property spellings regardless of case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Entity class for one row source. It implements the mapping-lookups interface through
	/// ColumnNameToPropertyName and PropertyNameToColumnName, which defer to the nested static
	/// tables. The only state held per instance is the lazily created WhereClause; the name tables
	/// are static and shared by every instance.
	/// </summary>
	public class _ArtifactMultrelView : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Constructors
		/// <summary>
		/// Gives QuerySource and MappingName the same string, so pointing the entity at a
		/// differently named source means changing both assignments together.
		/// </summary>
		public _ArtifactMultrelView()
		{
			this.QuerySource = "ArtifactMultrelView";
			this.MappingName = "ArtifactMultrelView";
		}
		/// <summary>
		/// Runs the entity's shared Query object, the same one that Where and TearOff register
		/// parameters on, and passes back its bool result unchanged.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		/// <summary>
		/// Drops the cached WhereClause as well as the base data, so filter objects handed out
		/// before the flush are no longer returned by Where afterwards.
		/// </summary>
		public override void FlushData()
		{
			// Setting the field to null drops the whole clause object instead of resetting it, so
			// the next Where access constructs a new clause with every cached WhereParameter slot
			// empty.
			_whereClause = null;
			base.FlushData();
		}
		#endregion

	#region Public Properties
			
		/// <summary>
		/// Integer column record_id, read through Getint and written through Setint. The literal
		/// "record_id" is passed straight to the base rather than taken from ColumnNames.Record_id,
		/// so both must be kept identical by hand.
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

		/// <summary>
		/// Text column RFIstatus. Property and column are spelled the same, so both lookup tables
		/// map this name back to itself; its parameter template is NVarChar with size 1.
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
		
		/// <summary>
		/// Text column RecStatus, mixed case like RFIstatus. The literal appears in this getter,
		/// this setter, s_RecStatus and ColumnNames, so renaming the column means editing all of
		/// them.
		/// </summary>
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
		
		/// <summary>
		/// Sortable5 through Sortable1 are declared in descending order here, with Sortable6 to
		/// Sortable15 further down. Declaration order does not matter, because every access names
		/// its column by string.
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
		
		/// <summary>
		/// Text column Sortable4, same shape as Sortable5. Its parameter template is NVarChar of
		/// size 50, the size shared by every Sortable column.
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
		
		/// <summary>
		/// Text column Sortable3. Reading it through this property skips the IsColumnNull check
		/// that s_Sortable3 performs first.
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
		
		/// <summary>
		/// Text column Sortable2, stored and fetched under the exact string "Sortable2" with a
		/// capital S.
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
		
		/// <summary>
		/// Text column Sortable1, the last of the descending group that starts at Sortable5.
		/// </summary>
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
		
		/// <summary>
		/// Text column user_10. The property capitalises it as User_10 while the column stays
		/// lowercase; translation between the two goes through the lowercase keys of the
		/// ColumnNames and PropertyNames tables.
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
		
		/// <summary>
		/// Text column user_9. The user_ group runs from user_10 down to user_1 in every list in
		/// this class, as the first Sortable group does.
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
		
		/// <summary>
		/// Text column user_8, read with Getstring. Its parameter template is NVarChar with size 0,
		/// as for all the user_ columns.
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
		
		/// <summary>
		/// Text column user_7. Assigning here writes the value as given, whereas assigning ""
		/// through s_User_7 nulls the column instead.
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
		
		/// <summary>
		/// Text column user_6, following the same Getstring/Setstring pattern as the other user_
		/// properties.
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
		
		/// <summary>
		/// Text column user_5. Like its siblings it has a cached filter in WhereClause and an
		/// uncached one in TearOffWhereParameter.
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
		
		/// <summary>
		/// Text column user_4. ColumnNames.User_4 holds "user_4", and PropertyNames.User_4 holds
		/// "User_4".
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
		
		/// <summary>
		/// Text column user_2. Its string-form twin s_User_2 returns the empty string when the
		/// column is null.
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
		
		/// <summary>
		/// Text column user_1, the last of the user_ group.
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
		
		/// <summary>
		/// Date-time column change_dte, read with GetDateTime and written with SetDateTime. The
		/// text form s_Change_dte converts through GetDateTimeAsString and SetDateTimeAsString
		/// instead.
		/// </summary>
		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime("change_dte");;
			}
			
			set
			{
				base.SetDateTime("change_dte", value);
			}
		}
		
		/// <summary>
		/// Text column change_by. Its parameter template is NVarChar of size 20, the same as
		/// add_by.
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
		
		/// <summary>
		/// Date-time column add_dte. DateTime is a non-nullable struct, so this property cannot
		/// report a null column; use IsColumnNull or s_Add_dte for that.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get
			{
				return base.GetDateTime("add_dte");;
			}
			
			set
			{
				base.SetDateTime("add_dte", value);
			}
		}
		
		/// <summary>
		/// Text column add_by, declared with an NVarChar 20 parameter template.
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
		
		/// <summary>
		/// Text column zcoord, held as a string rather than a number. zcoord, xcoord and ycoord all
		/// declare NVarChar 25 in their parameter templates.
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
		
		/// <summary>
		/// Text column xcoord. The property returns a string, so any numeric use of the value needs
		/// parsing by the caller.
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
		
		/// <summary>
		/// Text column ycoord, declared after xcoord while zcoord comes first; the order has no
		/// effect on access.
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
		
		/// <summary>
		/// Text column gis_tag, with an NVarChar 100 parameter template.
		/// </summary>
		public virtual string Gis_tag
		{
			get
			{
				return base.Getstring("gis_tag");
			}
			
			set
			{
				base.Setstring("gis_tag", value);
			}
		}
		
		/// <summary>
		/// Text column tpq_base. Its parameter template allows a single NVarChar character, size 1.
		/// </summary>
		public virtual string Tpq_base
		{
			get
			{
				return base.Getstring("tpq_base");
			}
			
			set
			{
				base.Setstring("tpq_base", value);
			}
		}
		
		/// <summary>
		/// Text column check_id. Despite the id suffix it is read with Getstring, not Getint.
		/// </summary>
		public virtual string Check_id
		{
			get
			{
				return base.Getstring("check_id");
			}
			
			set
			{
				base.Setstring("check_id", value);
			}
		}
		
		/// <summary>
		/// Text column conser_flg, read as a string through Getstring; the property does not
		/// convert it to a bool.
		/// </summary>
		public virtual string Conser_flg
		{
			get
			{
				return base.Getstring("conser_flg");
			}
			
			set
			{
				base.Setstring("conser_flg", value);
			}
		}
		
		/// <summary>
		/// Text column conser_sta, NVarChar 100 in its parameter template.
		/// </summary>
		public virtual string Conser_sta
		{
			get
			{
				return base.Getstring("conser_sta");
			}
			
			set
			{
				base.Setstring("conser_sta", value);
			}
		}
		
		/// <summary>
		/// Text column store_loc, following the same pattern as conser_sta.
		/// </summary>
		public virtual string Store_loc
		{
			get
			{
				return base.Getstring("store_loc");
			}
			
			set
			{
				base.Setstring("store_loc", value);
			}
		}
		
		/// <summary>
		/// Text column xmend_type, read and written as a plain string.
		/// </summary>
		public virtual string Xmend_type
		{
			get
			{
				return base.Getstring("xmend_type");
			}
			
			set
			{
				base.Setstring("xmend_type", value);
			}
		}
		
		/// <summary>
		/// Text column piece_plt. It shares the NVarChar 100 template of every column from check_id
		/// to aggreg_num.
		/// </summary>
		public virtual string Piece_plt
		{
			get
			{
				return base.Getstring("piece_plt");
			}
			
			set
			{
				base.Setstring("piece_plt", value);
			}
		}
		
		/// <summary>
		/// Text column aggreg_num. The name ends in num, but the value is fetched as a string, so
		/// numeric comparison is left to callers.
		/// </summary>
		public virtual string Aggreg_num
		{
			get
			{
				return base.Getstring("aggreg_num");
			}
			
			set
			{
				base.Setstring("aggreg_num", value);
			}
		}
		
		/// <summary>
		/// Text column cat_nbrs. Unlike its neighbours, its parameter template has NVarChar size 0.
		/// </summary>
		public virtual string Cat_nbrs
		{
			get
			{
				return base.Getstring("cat_nbrs");
			}
			
			set
			{
				base.Setstring("cat_nbrs", value);
			}
		}
		
		/// <summary>
		/// Text column file_name. Its parameter template is the only one in this class typed
		/// SqlDbType.Char, with size 40.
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
		
		/// <summary>
		/// Text column stdycol, written through Setstring like the other text columns.
		/// </summary>
		public virtual string Stdycol
		{
			get
			{
				return base.Getstring("stdycol");
			}
			set
			{
				base.Setstring("stdycol", value);
			}
		}
		
		/// <summary>
		/// Text column tpq. Its parameter template is NVarChar 400, the largest size given to any
		/// template except the NText one for mult_desc.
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
		
		/// <summary>
		/// Text column phase, NVarChar 100 in its template.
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
		
		/// <summary>
		/// Text column markings, with NVarChar size 0 in its template.
		/// </summary>
		public virtual string Markings
		{
			get
			{
				return base.Getstring("markings");
			}
			
			set
			{
				base.Setstring("markings", value);
			}
		}
		
		/// <summary>
		/// Text column weight. The property type is string and the template is NVarChar, so weights
		/// are neither parsed nor range-checked here.
		/// </summary>
		public virtual string Weight
		{
			get
			{
				return base.Getstring("weight");
			}
			
			set
			{
				base.Setstring("weight", value);
			}
		}
		
		/// <summary>
		/// Integer column ncount, one of the three int properties together with Record_id and Id.
		/// Its text form s_Ncount goes through GetintAsString and SetintAsString.
		/// </summary>
		public virtual int Ncount
		{
			get
			{
				return base.Getint("ncount");
			}
			
			set
			{
				base.Setint("ncount", value);
			}
		}
		
		/// <summary>
		/// Text column remarks, with NVarChar size 0 in its template.
		/// </summary>
		public virtual string Remarks
		{
			get
			{
				return base.Getstring("remarks");
			}
			
			set
			{
				base.Setstring("remarks", value);
			}
		}
		
		/// <summary>
		/// Text column categ_10. categ_10 down to categ_1 run in descending order in every list
		/// here, mirroring the user_ group.
		/// </summary>
		public virtual string Categ_10
		{
			get
			{
				return base.Getstring("categ_10");
			}
			
			set
			{
				base.Setstring("categ_10", value);
			}
		}
		
		/// <summary>
		/// Text column categ_9, read with Getstring.
		/// </summary>
		public virtual string Categ_9
		{
			get
			{
				return base.Getstring("categ_9");
			}
			
			set
			{
				base.Setstring("categ_9", value);
			}
		}
		
		/// <summary>
		/// Text column categ_8, written with Setstring.
		/// </summary>
		public virtual string Categ_8
		{
			get
			{
				return base.Getstring("categ_8");
			}
			
			set
			{
				base.Setstring("categ_8", value);
			}
		}
		
		/// <summary>
		/// Text column categ_7. Its filter is registered under the column string "categ_7".
		/// </summary>
		public virtual string Categ_7
		{
			get
			{
				return base.Getstring("categ_7");
			}
			
			set
			{
				base.Setstring("categ_7", value);
			}
		}
		
		/// <summary>
		/// Text column categ_6, same pattern as the other categ_ properties.
		/// </summary>
		public virtual string Categ_6
		{
			get
			{
				return base.Getstring("categ_6");
			}
			
			set
			{
				base.Setstring("categ_6", value);
			}
		}
		
		public virtual string Categ_5
		{
			get
			{
				return base.Getstring("categ_5");
			}
			
			set
			{
				base.Setstring("categ_5", value);
			}
		}
		
		/// <summary>
		/// Text column categ_4, with NVarChar size 0 like every categ_ template.
		/// </summary>
		public virtual string Categ_4
		{
			get
			{
				return base.Getstring("categ_4");
			}
			
			set
			{
				base.Setstring("categ_4", value);
			}
		}
		
		/// <summary>
		/// Text column categ_3. s_Categ_3 gives the empty string for a null value.
		/// </summary>
		public virtual string Categ_3
		{
			get
			{
				return base.Getstring("categ_3");
			}
			
			set
			{
				base.Setstring("categ_3", value);
			}
		}
		
		/// <summary>
		/// Text column categ_2.
		/// </summary>
		public virtual string Categ_2
		{
			get
			{
				return base.Getstring("categ_2");
			}
			
			set
			{
				base.Setstring("categ_2", value);
			}
		}
		
		/// <summary>
		/// Text column categ_1, last of the categ_ group.
		/// </summary>
		public virtual string Categ_1
		{
			get
			{
				return base.Getstring("categ_1");
			}
			
			set
			{
				base.Setstring("categ_1", value);
			}
		}
		
		/// <summary>
		/// Text column form, with an NVarChar 0 template.
		/// </summary>
		public virtual string Form
		{
			get
			{
				return base.Getstring("form");
			}
			
			set
			{
				base.Setstring("form", value);
			}
		}
		
		/// <summary>
		/// Text column material, with an NVarChar 0 template.
		/// </summary>
		public virtual string Material
		{
			get
			{
				return base.Getstring("material");
			}
			
			set
			{
				base.Setstring("material", value);
			}
		}
		
		/// <summary>
		/// Date-time column fnd_dte, one of six DateTime properties along with change_dte, add_dte,
		/// updatetime, dte_fld1 and dte_fld2.
		/// </summary>
		public virtual DateTime Fnd_dte
		{
			get
			{
				return base.GetDateTime("fnd_dte");;
			}
			
			set
			{
				base.SetDateTime("fnd_dte", value);
			}
		}
		
		/// <summary>
		/// Text column master, NVarChar 30 in its template.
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
		
		/// <summary>
		/// Text column context, NVarChar 40 in its template.
		/// </summary>
		public virtual string Context
		{
			get
			{
				return base.Getstring("context");
			}
			
			set
			{
				base.Setstring("context", value);
			}
		}
		
		/// <summary>
		/// Text column area, NVarChar 100 in its template.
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
		
		/// <summary>
		/// Text column site, NVarChar 30 in its template, the same size as master and art_id.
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
		
		/// <summary>
		/// Text column art_id. It is read as a string even though the name ends in id; compare Id
		/// below, which is an int column.
		/// </summary>
		public virtual string Art_id
		{
			get
			{
				return base.Getstring("art_id");
			}
			
			set
			{
				base.Setstring("art_id", value);
			}
		}
		
		/// <summary>
		/// Integer column id, separate from record_id. Each of the two has its own filter and its
		/// own Int parameter template.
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
		/// Date-time column updatetime, typed and converted like change_dte.
		/// </summary>
		public virtual DateTime Updatetime
		{
			get
			{
				return base.GetDateTime("updatetime");;
			}
			
			set
			{
				base.SetDateTime("updatetime", value);
			}
		}
		
		/// <summary>
		/// Text column mult_desc. Its parameter template is the only NText one in the class, with
		/// size 1073741823 (2^30 − 1).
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
		
		/// <summary>
		/// Decimal column pat_fld1, one of four decimal properties together with num_fld1, num_fld2
		/// and type_nbr.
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
		
		/// <summary>
		/// Date-time column dte_fld2, read with GetDateTime.
		/// </summary>
		public virtual DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime("dte_fld2");;
			}
			
			set
			{
				base.SetDateTime("dte_fld2", value);
			}
		}
		
		/// <summary>
		/// Date-time column dte_fld1, declared after dte_fld2 in every list.
		/// </summary>
		public virtual DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime("dte_fld1");;
			}
			
			set
			{
				base.SetDateTime("dte_fld1", value);
			}
		}
		
		/// <summary>
		/// Decimal column num_fld2, read with Getdecimal and written with Setdecimal.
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
		
		/// <summary>
		/// Decimal column num_fld1. Its text form goes through GetdecimalAsString and
		/// SetdecimalAsString.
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
		
		/// <summary>
		/// Text column cat_fld3, NVarChar 100 in its template, like cat_fld2 and cat_fld1.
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
		
		/// <summary>
		/// Text column cat_fld2.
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
		
		/// <summary>
		/// Text column cat_fld1.
		/// </summary>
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
		
		/// <summary>
		/// Decimal column type_nbr, held as decimal rather than int, so fractional values are
		/// representable.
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
		
		/// <summary>
		/// Text column Class, capitalised in the column string as well. The property name Class is
		/// a legal identifier because the C# keyword is lowercase class.
		/// </summary>
		public virtual string Class
		{
			get
			{
				return base.Getstring("Class");
			}
			
			set
			{
				base.Setstring("Class", value);
			}
		}
		
		/// <summary>
		/// Text column Tech_ware. Its column string is mixed case, as are those of Class, Glaze,
		/// Decoratn and Location.
		/// </summary>
		public virtual string Tech_ware
		{
			get
			{
				return base.Getstring("Tech_ware");
			}
			
			set
			{
				base.Setstring("Tech_ware", value);
			}
		}
		
		/// <summary>
		/// Text column Glaze, with an NVarChar 0 template.
		/// </summary>
		public virtual string Glaze
		{
			get
			{
				return base.Getstring("Glaze");
			}
			
			set
			{
				base.Setstring("Glaze", value);
			}
		}
		
		/// <summary>
		/// Text column Decoratn, used under that exact spelling everywhere in the class.
		/// </summary>
		public virtual string Decoratn
		{
			get
			{
				return base.Getstring("Decoratn");
			}
			
			set
			{
				base.Setstring("Decoratn", value);
			}
		}
		
		/// <summary>
		/// Text column Location, with an NVarChar 0 template.
		/// </summary>
		public virtual string Location
		{
			get
			{
				return base.Getstring("Location");
			}
			
			set
			{
				base.Setstring("Location", value);
			}
		}
		
		/// <summary>
		/// Text column ItemStatus, NVarChar 50 like RecStatus.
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
		
		/// <summary>
		/// Text column Sortable6. Sortable6 to Sortable8 are declared in ascending order, unlike
		/// the Sortable5 to Sortable1 group.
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
		
		/// <summary>
		/// Text column Sortable7.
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
		
		/// <summary>
		/// Text column Sortable8.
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
		
		/// <summary>
		/// Text column Descriptio, used under that exact spelling in the property, the column
		/// string and every lookup constant.
		/// </summary>
		public virtual string Descriptio
		{
			get
			{
				return base.Getstring("Descriptio");
			}
			
			set
			{
				base.Setstring("Descriptio", value);
			}
		}
		
		/// <summary>
		/// Property Morphology reads the lowercase column morphology. It is the only lowercase
		/// column string among the columns from Class onward.
		/// </summary>
		public virtual string Morphology
		{
			get
			{
				return base.Getstring("morphology");
			}
			
			set
			{
				base.Setstring("morphology", value);
			}
		}
		
		/// <summary>
		/// Text column Sortable15. Sortable15 down to Sortable9 close the list in descending order.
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
		
		/// <summary>
		/// Text column Sortable14.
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
		
		/// <summary>
		/// Text column Sortable13.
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
		
		/// <summary>
		/// Text column Sortable12.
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
		
		/// <summary>
		/// Text column Sortable11.
		/// </summary>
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
		
		/// <summary>
		/// Text column Sortable10.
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
		
		/// <summary>
		/// Text column Sortable9, the last column property of the class.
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
				
		#region String Properties

		/// <summary>
		/// Text form of record_id. The getter returns "" for a null column and otherwise formats
		/// through GetintAsString. The setter treats "" as a request to null the column and
		/// otherwise converts the text with SetintAsString, assigning the result through Record_id.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is checked first, so a null record_id never reaches GetintAsString.
				// Reading s_Record_id on a null column gives "", while Record_id itself goes
				// straight to Getint.
				return this.IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			
			set
			{
				// Only the exact empty string nulls the column. A null value does not equal
				// string.Empty, so it falls to the else branch and is handed to SetintAsString;
				// text made of spaces is also passed on for conversion.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		
		/// <summary>
		/// Text form of RFIstatus. Assigning "" here stores null, not an empty string, so the
		/// string wrappers cannot write an empty non-null value.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				// A null RFIstatus reads as "", the same value the setter uses to mean null, so
				// reading and writing back round-trips a null column.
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
		/// Text form of RecStatus, with the same null guard: a null column reads as "", and
		/// assigning "" writes null.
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
		/// Text form of Sortable5. For string columns the pair GetstringAsString and
		/// SetstringAsString sits between the text and the typed Sortable5 property.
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
		/// Text form of Sortable4, built like s_Sortable5.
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
		/// Text form of Sortable3. The null check and the null write both use the column string
		/// "Sortable3".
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
		/// Text form of Sortable2.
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
		/// Text form of Sortable1.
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
		/// Text form of user_10. IsColumnNull and SetColumnNull take the lowercase column string,
		/// while the assignment goes through the capitalised property User_10.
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
		/// Text form of user_9, built like s_User_10.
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
		/// Text form of user_8.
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
		/// Text form of user_7. Assigning "" nulls user_7; any other value is passed through
		/// SetstringAsString and then User_7.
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
		/// Text form of user_6.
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
		/// Text form of user_5.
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
		/// Text form of user_4.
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
		/// Text form of user_3.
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
		/// Text form of user_2.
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
		/// Text form of user_1.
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
		/// Text form of change_dte. Non-empty text is converted by SetDateTimeAsString and stored
		/// through Change_dte, so the accepted formats are whatever that base conversion accepts;
		/// "" nulls the column instead.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				// This getter is the way to see a null change_dte as text, since the DateTime
				// property has no null value to return.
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
		/// Text form of change_by.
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
		/// Text form of add_dte. Like s_Change_dte it converts through the DateTime AsString
		/// helpers and nulls the column on "".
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
		/// Text form of add_by.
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
		/// Text form of zcoord. The column is already text, so the conversion pair is the string
		/// one rather than a numeric one.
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
		/// Text form of xcoord.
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
		/// Text form of ycoord.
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
		/// Text form of gis_tag.
		/// </summary>
		public virtual string s_Gis_tag
		{
			get
			{
				return this.IsColumnNull("gis_tag") ? string.Empty : base.GetstringAsString("gis_tag");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("gis_tag");
				else
					this.Gis_tag = base.SetstringAsString("gis_tag", value);
			}
		}
		
		/// <summary>
		/// Text form of tpq_base.
		/// </summary>
		public virtual string s_Tpq_base
		{
			get
			{
				return this.IsColumnNull("tpq_base") ? string.Empty : base.GetstringAsString("tpq_base");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tpq_base");
				else
					this.Tpq_base = base.SetstringAsString("tpq_base", value);
			}
		}
		
		/// <summary>
		/// Text form of check_id, converted as a string like its typed property.
		/// </summary>
		public virtual string s_Check_id
		{
			get
			{
				return this.IsColumnNull("check_id") ? string.Empty : base.GetstringAsString("check_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("check_id");
				else
					this.Check_id = base.SetstringAsString("check_id", value);
			}
		}
		
		/// <summary>
		/// Text form of conser_flg.
		/// </summary>
		public virtual string s_Conser_flg
		{
			get
			{
				return this.IsColumnNull("conser_flg") ? string.Empty : base.GetstringAsString("conser_flg");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("conser_flg");
				else
					this.Conser_flg = base.SetstringAsString("conser_flg", value);
			}
		}
		
		/// <summary>
		/// Text form of conser_sta.
		/// </summary>
		public virtual string s_Conser_sta
		{
			get
			{
				return this.IsColumnNull("conser_sta") ? string.Empty : base.GetstringAsString("conser_sta");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("conser_sta");
				else
					this.Conser_sta = base.SetstringAsString("conser_sta", value);
			}
		}
		
		/// <summary>
		/// Text form of store_loc.
		/// </summary>
		public virtual string s_Store_loc
		{
			get
			{
				return this.IsColumnNull("store_loc") ? string.Empty : base.GetstringAsString("store_loc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("store_loc");
				else
					this.Store_loc = base.SetstringAsString("store_loc", value);
			}
		}
		
		/// <summary>
		/// Text form of xmend_type.
		/// </summary>
		public virtual string s_Xmend_type
		{
			get
			{
				return this.IsColumnNull("xmend_type") ? string.Empty : base.GetstringAsString("xmend_type");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("xmend_type");
				else
					this.Xmend_type = base.SetstringAsString("xmend_type", value);
			}
		}
		
		/// <summary>
		/// Text form of piece_plt.
		/// </summary>
		public virtual string s_Piece_plt
		{
			get
			{
				return this.IsColumnNull("piece_plt") ? string.Empty : base.GetstringAsString("piece_plt");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("piece_plt");
				else
					this.Piece_plt = base.SetstringAsString("piece_plt", value);
			}
		}
		
		/// <summary>
		/// Text form of aggreg_num, string-to-string like its typed property.
		/// </summary>
		public virtual string s_Aggreg_num
		{
			get
			{
				return this.IsColumnNull("aggreg_num") ? string.Empty : base.GetstringAsString("aggreg_num");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("aggreg_num");
				else
					this.Aggreg_num = base.SetstringAsString("aggreg_num", value);
			}
		}
		
		/// <summary>
		/// Text form of cat_nbrs.
		/// </summary>
		public virtual string s_Cat_nbrs
		{
			get
			{
				return this.IsColumnNull("cat_nbrs") ? string.Empty : base.GetstringAsString("cat_nbrs");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nbrs");
				else
					this.Cat_nbrs = base.SetstringAsString("cat_nbrs", value);
			}
		}
		
		/// <summary>
		/// Text form of file_name.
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
		/// Text form of stdycol.
		/// </summary>
		public virtual string s_Stdycol
		{
			get
			{
				return this.IsColumnNull("stdycol") ? string.Empty : base.GetstringAsString("stdycol");
			}
	
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("stdycol");
				else
					this.Stdycol = base.SetstringAsString("stdycol", value);
			}
		}
		
		/// <summary>
		/// Text form of tpq.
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
		/// Text form of phase.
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
		/// Text form of markings.
		/// </summary>
		public virtual string s_Markings
		{
			get
			{
				return this.IsColumnNull("markings") ? string.Empty : base.GetstringAsString("markings");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("markings");
				else
					this.Markings = base.SetstringAsString("markings", value);
			}
		}
		
		/// <summary>
		/// Text form of weight, string-to-string with no numeric conversion.
		/// </summary>
		public virtual string s_Weight
		{
			get
			{
				return this.IsColumnNull("weight") ? string.Empty : base.GetstringAsString("weight");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("weight");
				else
					this.Weight = base.SetstringAsString("weight", value);
			}
		}
		
		/// <summary>
		/// Text form of ncount, one of the three int wrappers. Assigning "" nulls ncount, while any
		/// other text goes through SetintAsString before landing in Ncount.
		/// </summary>
		public virtual string s_Ncount
		{
			get
			{
				return this.IsColumnNull("ncount") ? string.Empty : base.GetintAsString("ncount");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ncount");
				else
					this.Ncount = base.SetintAsString("ncount", value);
			}
		}
		
		/// <summary>
		/// Text form of remarks.
		/// </summary>
		public virtual string s_Remarks
		{
			get
			{
				return this.IsColumnNull("remarks") ? string.Empty : base.GetstringAsString("remarks");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("remarks");
				else
					this.Remarks = base.SetstringAsString("remarks", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_10. The categ_ wrappers all use the string conversion pair.
		/// </summary>
		public virtual string s_Categ_10
		{
			get
			{
				return this.IsColumnNull("categ_10") ? string.Empty : base.GetstringAsString("categ_10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_10");
				else
					this.Categ_10 = base.SetstringAsString("categ_10", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_9.
		/// </summary>
		public virtual string s_Categ_9
		{
			get
			{
				return this.IsColumnNull("categ_9") ? string.Empty : base.GetstringAsString("categ_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_9");
				else
					this.Categ_9 = base.SetstringAsString("categ_9", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_8.
		/// </summary>
		public virtual string s_Categ_8
		{
			get
			{
				return this.IsColumnNull("categ_8") ? string.Empty : base.GetstringAsString("categ_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_8");
				else
					this.Categ_8 = base.SetstringAsString("categ_8", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_7.
		/// </summary>
		public virtual string s_Categ_7
		{
			get
			{
				return this.IsColumnNull("categ_7") ? string.Empty : base.GetstringAsString("categ_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_7");
				else
					this.Categ_7 = base.SetstringAsString("categ_7", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_6.
		/// </summary>
		public virtual string s_Categ_6
		{
			get
			{
				return this.IsColumnNull("categ_6") ? string.Empty : base.GetstringAsString("categ_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_6");
				else
					this.Categ_6 = base.SetstringAsString("categ_6", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_5.
		/// </summary>
		public virtual string s_Categ_5
		{
			get
			{
				return this.IsColumnNull("categ_5") ? string.Empty : base.GetstringAsString("categ_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_5");
				else
					this.Categ_5 = base.SetstringAsString("categ_5", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_4.
		/// </summary>
		public virtual string s_Categ_4
		{
			get
			{
				return this.IsColumnNull("categ_4") ? string.Empty : base.GetstringAsString("categ_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_4");
				else
					this.Categ_4 = base.SetstringAsString("categ_4", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_3.
		/// </summary>
		public virtual string s_Categ_3
		{
			get
			{
				return this.IsColumnNull("categ_3") ? string.Empty : base.GetstringAsString("categ_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_3");
				else
					this.Categ_3 = base.SetstringAsString("categ_3", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_2.
		/// </summary>
		public virtual string s_Categ_2
		{
			get
			{
				return this.IsColumnNull("categ_2") ? string.Empty : base.GetstringAsString("categ_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_2");
				else
					this.Categ_2 = base.SetstringAsString("categ_2", value);
			}
		}
		
		/// <summary>
		/// Text form of categ_1.
		/// </summary>
		public virtual string s_Categ_1
		{
			get
			{
				return this.IsColumnNull("categ_1") ? string.Empty : base.GetstringAsString("categ_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_1");
				else
					this.Categ_1 = base.SetstringAsString("categ_1", value);
			}
		}
		
		/// <summary>
		/// Text form of form.
		/// </summary>
		public virtual string s_Form
		{
			get
			{
				return this.IsColumnNull("form") ? string.Empty : base.GetstringAsString("form");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("form");
				else
					this.Form = base.SetstringAsString("form", value);
			}
		}
		
		/// <summary>
		/// Text form of material.
		/// </summary>
		public virtual string s_Material
		{
			get
			{
				return this.IsColumnNull("material") ? string.Empty : base.GetstringAsString("material");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("material");
				else
					this.Material = base.SetstringAsString("material", value);
			}
		}
		
		/// <summary>
		/// Text form of fnd_dte, using GetDateTimeAsString and SetDateTimeAsString, with "" meaning
		/// null.
		/// </summary>
		public virtual string s_Fnd_dte
		{
			get
			{
				return this.IsColumnNull("fnd_dte") ? string.Empty : base.GetDateTimeAsString("fnd_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fnd_dte");
				else
					this.Fnd_dte = base.SetDateTimeAsString("fnd_dte", value);
			}
		}
		
		/// <summary>
		/// Text form of master.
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
		/// Text form of context.
		/// </summary>
		public virtual string s_Context
		{
			get
			{
				return this.IsColumnNull("context") ? string.Empty : base.GetstringAsString("context");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context");
				else
					this.Context = base.SetstringAsString("context", value);
			}
		}
		
		/// <summary>
		/// Text form of area.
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
		/// Text form of site.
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
		/// Text form of art_id, string-to-string unlike s_Id.
		/// </summary>
		public virtual string s_Art_id
		{
			get
			{
				return this.IsColumnNull("art_id") ? string.Empty : base.GetstringAsString("art_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("art_id");
				else
					this.Art_id = base.SetstringAsString("art_id", value);
			}
		}
		
		/// <summary>
		/// Text form of id, converted through the int pair GetintAsString and SetintAsString.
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
		/// Text form of updatetime, the DateTime wrapper for that column.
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
		/// Text form of mult_desc.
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
		/// Text form of pat_fld1. It uses the decimal pair GetdecimalAsString and
		/// SetdecimalAsString, with "" nulling the column.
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
		/// Text form of dte_fld2.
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
		/// Text form of dte_fld1.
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
		/// Text form of num_fld2, converted through the decimal pair.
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
		/// Text form of num_fld1, converted through the decimal pair.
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
		/// Text form of cat_fld3.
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
		/// Text form of cat_fld2.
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
		/// Text form of cat_fld1.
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
		/// Text form of type_nbr. It uses the decimal conversions, matching its typed property.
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
		/// Text form of Class. The capitalised column string is used both for the null check and
		/// for SetColumnNull.
		/// </summary>
		public virtual string s_Class
		{
			get
			{
				return this.IsColumnNull("Class") ? string.Empty : base.GetstringAsString("Class");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Class");
				else
					this.Class = base.SetstringAsString("Class", value);
			}
		}
		
		/// <summary>
		/// Text form of Tech_ware.
		/// </summary>
		public virtual string s_Tech_ware
		{
			get
			{
				return this.IsColumnNull("Tech_ware") ? string.Empty : base.GetstringAsString("Tech_ware");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Tech_ware");
				else
					this.Tech_ware = base.SetstringAsString("Tech_ware", value);
			}
		}
		
		/// <summary>
		/// Text form of Glaze.
		/// </summary>
		public virtual string s_Glaze
		{
			get
			{
				return this.IsColumnNull("Glaze") ? string.Empty : base.GetstringAsString("Glaze");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Glaze");
				else
					this.Glaze = base.SetstringAsString("Glaze", value);
			}
		}
		
		/// <summary>
		/// Text form of Decoratn.
		/// </summary>
		public virtual string s_Decoratn
		{
			get
			{
				return this.IsColumnNull("Decoratn") ? string.Empty : base.GetstringAsString("Decoratn");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Decoratn");
				else
					this.Decoratn = base.SetstringAsString("Decoratn", value);
			}
		}
		
		/// <summary>
		/// Text form of Location.
		/// </summary>
		public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull("Location") ? string.Empty : base.GetstringAsString("Location");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Location");
				else
					this.Location = base.SetstringAsString("Location", value);
			}
		}
		
		/// <summary>
		/// Text form of ItemStatus.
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
		/// Text form of Sortable6.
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
		/// Text form of Sortable7.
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
		
		/// <summary>
		/// Text form of Sortable8.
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
		/// Text form of Descriptio.
		/// </summary>
		public virtual string s_Descriptio
		{
			get
			{
				return this.IsColumnNull("Descriptio") ? string.Empty : base.GetstringAsString("Descriptio");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Descriptio");
				else
					this.Descriptio = base.SetstringAsString("Descriptio", value);
			}
		}
		
		/// <summary>
		/// Text form of morphology. IsColumnNull and SetColumnNull take the lowercase column
		/// string, not the property name Morphology.
		/// </summary>
		public virtual string s_Morphology
		{
			get
			{
				return this.IsColumnNull("morphology") ? string.Empty : base.GetstringAsString("morphology");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("morphology");
				else
					this.Morphology = base.SetstringAsString("morphology", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable15.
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
		/// Text form of Sortable14.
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
		/// Text form of Sortable13.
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
		/// Text form of Sortable12.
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
		/// Text form of Sortable11.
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
		/// Text form of Sortable10.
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
		/// Text form of Sortable9, the last string wrapper.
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
		
  		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Creates one WhereClause per entity on first access and returns the same instance
		/// afterwards until FlushData nulls the field. The clause holds this entity, so its filters
		/// reach this entity's Query.
		/// </summary>
		public _ArtifactMultrelView.WhereClause Where
		{
			get
			{
				// Null either before the first access or after FlushData; both cases build a fresh
				// clause.
				if(_whereClause == null)
				{
					_whereClause = new _ArtifactMultrelView.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Backing field for Where. It is shared only within this instance and reset to null by
		/// FlushData.
		/// </summary>
		private _ArtifactMultrelView.WhereClause _whereClause = null;
		#endregion		
				
	#region Name Mappings
		#region Clause Property Name / Column Name Mappings
		/// <summary>
		/// Column-to-property lookup for the mapping interface, delegated to the static ColumnNames
		/// table. For example "RECORD_ID" is lowercased to record_id and yields "Record_id"; a name
		/// not in the table yields null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Property-to-column lookup. "morphology" and "Morphology" both lowercase to the key
		/// morphology and yield the column string "morphology"; an unknown property name yields
		/// null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		/// <summary>
		/// Column strings exactly as the base Get/Set calls use them, plus a lowercase-keyed table
		/// mapping each to its PropertyNames constant. Inside this class an unqualified name such
		/// as Record_id means the ColumnNames constant, not the entity property.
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
			public const string Change_dte = "change_dte";
			public const string Change_by = "change_by";
			public const string Add_dte = "add_dte";
			public const string Add_by = "add_by";
			public const string Zcoord = "zcoord";
			public const string Xcoord = "xcoord";
			public const string Ycoord = "ycoord";
			public const string Gis_tag = "gis_tag";
			public const string Tpq_base = "tpq_base";
			public const string Check_id = "check_id";
			public const string Conser_flg = "conser_flg";
			public const string Conser_sta = "conser_sta";
			public const string Store_loc = "store_loc";
			public const string Xmend_type = "xmend_type";
			public const string Piece_plt = "piece_plt";
			public const string Aggreg_num = "aggreg_num";
			public const string Cat_nbrs = "cat_nbrs";
			public const string File_name = "file_name";
			public const string Stdycol = "stdycol";
			public const string Tpq = "tpq";
			public const string Phase = "phase";
			public const string Markings = "markings";
			public const string Weight = "weight";
			public const string Ncount = "ncount";
			public const string Remarks = "remarks";
			public const string Categ_10 = "categ_10";
			public const string Categ_9 = "categ_9";
			public const string Categ_8 = "categ_8";
			public const string Categ_7 = "categ_7";
			public const string Categ_6 = "categ_6";
			public const string Categ_5 = "categ_5";
			public const string Categ_4 = "categ_4";
			public const string Categ_3 = "categ_3";
			public const string Categ_2 = "categ_2";
			public const string Categ_1 = "categ_1";
			public const string Form = "form";
			public const string Material = "material";
			public const string Fnd_dte = "fnd_dte";
			public const string Master = "master";
			public const string Context = "context";
			public const string Area = "area";
			public const string Site = "site";
			public const string Art_id = "art_id";
			public const string Id = "id";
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
			public const string Class = "Class";
			public const string Tech_ware = "Tech_ware";
			public const string Glaze = "Glaze";
			public const string Decoratn = "Decoratn";
			public const string Location = "Location";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Descriptio = "Descriptio";
			public const string Morphology = "morphology";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";

			/// <summary>
			/// Builds the table on the first call and reuses it afterwards; the static ht is shared
			/// by every entity instance. Keys and argument are both lowercased, so the match
			/// ignores case. A null argument throws from ToLower, and a missing key comes back from
			/// the Hashtable indexer as null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Only the first call fills the table; later calls go straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Key "record_id", value "Record_id". Each row pairs a ColumnNames constant
					// with the PropertyNames constant of the same member name, so adding a column
					// means adding a row here and a matching one in PropertyNames.ToColumnName.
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
					ht[Change_dte.ToLower()] = PropertyNames.Change_dte;
					ht[Change_by.ToLower()] = PropertyNames.Change_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[Zcoord.ToLower()] = PropertyNames.Zcoord;
					ht[Xcoord.ToLower()] = PropertyNames.Xcoord;
					ht[Ycoord.ToLower()] = PropertyNames.Ycoord;
					ht[Gis_tag.ToLower()] = PropertyNames.Gis_tag;
					ht[Tpq_base.ToLower()] = PropertyNames.Tpq_base;
					ht[Check_id.ToLower()] = PropertyNames.Check_id;
					ht[Conser_flg.ToLower()] = PropertyNames.Conser_flg;
					ht[Conser_sta.ToLower()] = PropertyNames.Conser_sta;
					ht[Store_loc.ToLower()] = PropertyNames.Store_loc;
					ht[Xmend_type.ToLower()] = PropertyNames.Xmend_type;
					ht[Piece_plt.ToLower()] = PropertyNames.Piece_plt;
					ht[Aggreg_num.ToLower()] = PropertyNames.Aggreg_num;
					ht[Cat_nbrs.ToLower()] = PropertyNames.Cat_nbrs;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[Stdycol.ToLower()] = PropertyNames.Stdycol;
					ht[Tpq.ToLower()] = PropertyNames.Tpq;
					ht[Phase.ToLower()] = PropertyNames.Phase;
					ht[Markings.ToLower()] = PropertyNames.Markings;
					ht[Weight.ToLower()] = PropertyNames.Weight;
					ht[Ncount.ToLower()] = PropertyNames.Ncount;
					ht[Remarks.ToLower()] = PropertyNames.Remarks;
					ht[Categ_10.ToLower()] = PropertyNames.Categ_10;
					ht[Categ_9.ToLower()] = PropertyNames.Categ_9;
					ht[Categ_8.ToLower()] = PropertyNames.Categ_8;
					ht[Categ_7.ToLower()] = PropertyNames.Categ_7;
					ht[Categ_6.ToLower()] = PropertyNames.Categ_6;
					ht[Categ_5.ToLower()] = PropertyNames.Categ_5;
					ht[Categ_4.ToLower()] = PropertyNames.Categ_4;
					ht[Categ_3.ToLower()] = PropertyNames.Categ_3;
					ht[Categ_2.ToLower()] = PropertyNames.Categ_2;
					ht[Categ_1.ToLower()] = PropertyNames.Categ_1;
					ht[Form.ToLower()] = PropertyNames.Form;
					ht[Material.ToLower()] = PropertyNames.Material;
					ht[Fnd_dte.ToLower()] = PropertyNames.Fnd_dte;
					ht[Master.ToLower()] = PropertyNames.Master;
					ht[Context.ToLower()] = PropertyNames.Context;
					ht[Area.ToLower()] = PropertyNames.Area;
					ht[Site.ToLower()] = PropertyNames.Site;
					ht[Art_id.ToLower()] = PropertyNames.Art_id;
					ht[Id.ToLower()] = PropertyNames.Id;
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
					// Class is lowercased to class for the key, so the capital C in the column
					// string does not affect lookups.
					ht[Class.ToLower()] = PropertyNames.Class;
					ht[Tech_ware.ToLower()] = PropertyNames.Tech_ware;
					ht[Glaze.ToLower()] = PropertyNames.Glaze;
					ht[Decoratn.ToLower()] = PropertyNames.Decoratn;
					ht[Location.ToLower()] = PropertyNames.Location;
					ht[ItemStatus.ToLower()] = PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = PropertyNames.Sortable8;
					ht[Descriptio.ToLower()] = PropertyNames.Descriptio;
					// The key comes from the lowercase column string morphology and the value is
					// the capitalised property name "Morphology".
					ht[Morphology.ToLower()] = PropertyNames.Morphology;
					ht[Sortable15.ToLower()] = PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = PropertyNames.Sortable9;
				}
				// Example: "Sortable12" lowercases to sortable12 and returns "Sortable12";
				// "User_3" lowercases to user_3 and returns "User_3".
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache shared by all instances, null until the first ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region Property Name Mappings
		/// <summary>
		/// Property names as declared on the entity, with a reverse table keyed by lowercased
		/// property name and valued with the ColumnNames string.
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
			public const string Change_dte = "Change_dte";
			public const string Change_by = "Change_by";
			public const string Add_dte = "Add_dte";
			public const string Add_by = "Add_by";
			public const string Zcoord = "Zcoord";
			public const string Xcoord = "Xcoord";
			public const string Ycoord = "Ycoord";
			public const string Gis_tag = "Gis_tag";
			public const string Tpq_base = "Tpq_base";
			public const string Check_id = "Check_id";
			public const string Conser_flg = "Conser_flg";
			public const string Conser_sta = "Conser_sta";
			public const string Store_loc = "Store_loc";
			public const string Xmend_type = "Xmend_type";
			public const string Piece_plt = "Piece_plt";
			public const string Aggreg_num = "Aggreg_num";
			public const string Cat_nbrs = "Cat_nbrs";
			public const string File_name = "File_name";
			public const string Stdycol = "Stdycol";
			public const string Tpq = "Tpq";
			public const string Phase = "Phase";
			public const string Markings = "Markings";
			public const string Weight = "Weight";
			public const string Ncount = "Ncount";
			public const string Remarks = "Remarks";
			public const string Categ_10 = "Categ_10";
			public const string Categ_9 = "Categ_9";
			public const string Categ_8 = "Categ_8";
			public const string Categ_7 = "Categ_7";
			public const string Categ_6 = "Categ_6";
			public const string Categ_5 = "Categ_5";
			public const string Categ_4 = "Categ_4";
			public const string Categ_3 = "Categ_3";
			public const string Categ_2 = "Categ_2";
			public const string Categ_1 = "Categ_1";
			public const string Form = "Form";
			public const string Material = "Material";
			public const string Fnd_dte = "Fnd_dte";
			public const string Master = "Master";
			public const string Context = "Context";
			public const string Area = "Area";
			public const string Site = "Site";
			public const string Art_id = "Art_id";
			public const string Id = "Id";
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
			public const string Class = "Class";
			public const string Tech_ware = "Tech_ware";
			public const string Glaze = "Glaze";
			public const string Decoratn = "Decoratn";
			public const string Location = "Location";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Descriptio = "Descriptio";
			public const string Morphology = "Morphology";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";

			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName: a lazy static table, lowercased keys and
			/// argument, and null for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled once; after that every call is a single Hashtable lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Key "record_id", value "record_id". Here the key comes from the property
					// name Record_id and the value from the column constant.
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
					ht[Change_dte.ToLower()] = ColumnNames.Change_dte;
					ht[Change_by.ToLower()] = ColumnNames.Change_by;
					ht[Add_dte.ToLower()] = ColumnNames.Add_dte;
					ht[Add_by.ToLower()] = ColumnNames.Add_by;
					ht[Zcoord.ToLower()] = ColumnNames.Zcoord;
					ht[Xcoord.ToLower()] = ColumnNames.Xcoord;
					ht[Ycoord.ToLower()] = ColumnNames.Ycoord;
					ht[Gis_tag.ToLower()] = ColumnNames.Gis_tag;
					ht[Tpq_base.ToLower()] = ColumnNames.Tpq_base;
					ht[Check_id.ToLower()] = ColumnNames.Check_id;
					ht[Conser_flg.ToLower()] = ColumnNames.Conser_flg;
					ht[Conser_sta.ToLower()] = ColumnNames.Conser_sta;
					ht[Store_loc.ToLower()] = ColumnNames.Store_loc;
					ht[Xmend_type.ToLower()] = ColumnNames.Xmend_type;
					ht[Piece_plt.ToLower()] = ColumnNames.Piece_plt;
					ht[Aggreg_num.ToLower()] = ColumnNames.Aggreg_num;
					ht[Cat_nbrs.ToLower()] = ColumnNames.Cat_nbrs;
					ht[File_name.ToLower()] = ColumnNames.File_name;
					ht[Stdycol.ToLower()] = ColumnNames.Stdycol;
					ht[Tpq.ToLower()] = ColumnNames.Tpq;
					ht[Phase.ToLower()] = ColumnNames.Phase;
					ht[Markings.ToLower()] = ColumnNames.Markings;
					ht[Weight.ToLower()] = ColumnNames.Weight;
					ht[Ncount.ToLower()] = ColumnNames.Ncount;
					ht[Remarks.ToLower()] = ColumnNames.Remarks;
					ht[Categ_10.ToLower()] = ColumnNames.Categ_10;
					ht[Categ_9.ToLower()] = ColumnNames.Categ_9;
					ht[Categ_8.ToLower()] = ColumnNames.Categ_8;
					ht[Categ_7.ToLower()] = ColumnNames.Categ_7;
					ht[Categ_6.ToLower()] = ColumnNames.Categ_6;
					ht[Categ_5.ToLower()] = ColumnNames.Categ_5;
					ht[Categ_4.ToLower()] = ColumnNames.Categ_4;
					ht[Categ_3.ToLower()] = ColumnNames.Categ_3;
					ht[Categ_2.ToLower()] = ColumnNames.Categ_2;
					ht[Categ_1.ToLower()] = ColumnNames.Categ_1;
					ht[Form.ToLower()] = ColumnNames.Form;
					ht[Material.ToLower()] = ColumnNames.Material;
					ht[Fnd_dte.ToLower()] = ColumnNames.Fnd_dte;
					ht[Master.ToLower()] = ColumnNames.Master;
					ht[Context.ToLower()] = ColumnNames.Context;
					ht[Area.ToLower()] = ColumnNames.Area;
					ht[Site.ToLower()] = ColumnNames.Site;
					ht[Art_id.ToLower()] = ColumnNames.Art_id;
					ht[Id.ToLower()] = ColumnNames.Id;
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
					ht[Class.ToLower()] = ColumnNames.Class;
					ht[Tech_ware.ToLower()] = ColumnNames.Tech_ware;
					ht[Glaze.ToLower()] = ColumnNames.Glaze;
					ht[Decoratn.ToLower()] = ColumnNames.Decoratn;
					ht[Location.ToLower()] = ColumnNames.Location;
					ht[ItemStatus.ToLower()] = ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = ColumnNames.Sortable8;
					ht[Descriptio.ToLower()] = ColumnNames.Descriptio;
					// Key morphology maps to the lowercase column string, so a lookup of
					// "Morphology" returns "morphology", not the property spelling.
					ht[Morphology.ToLower()] = ColumnNames.Morphology;
					ht[Sortable15.ToLower()] = ColumnNames.Sortable15;
					ht[Sortable14.ToLower()] = ColumnNames.Sortable14;
					ht[Sortable13.ToLower()] = ColumnNames.Sortable13;
					ht[Sortable12.ToLower()] = ColumnNames.Sortable12;
					ht[Sortable11.ToLower()] = ColumnNames.Sortable11;
					ht[Sortable10.ToLower()] = ColumnNames.Sortable10;
					ht[Sortable9.ToLower()] = ColumnNames.Sortable9;
				}
				// Example: "Change_DTE" lowercases to change_dte and returns "change_dte"; "Class"
				// returns "Class", because that column string keeps its capital.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate static cache from the one in ColumnNames, filled by the first ToColumnName
			/// call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_-prefixed string properties, each equal to "s_" plus the PropertyNames
		/// value; for example Record_id holds "s_Record_id" and Morphology holds "s_Morphology".
		/// Renaming a wrapper property means updating the matching constant here.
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
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Zcoord = "s_Zcoord";
			public const string Xcoord = "s_Xcoord";
			public const string Ycoord = "s_Ycoord";
			public const string Gis_tag = "s_Gis_tag";
			public const string Tpq_base = "s_Tpq_base";
			public const string Check_id = "s_Check_id";
			public const string Conser_flg = "s_Conser_flg";
			public const string Conser_sta = "s_Conser_sta";
			public const string Store_loc = "s_Store_loc";
			public const string Xmend_type = "s_Xmend_type";
			public const string Piece_plt = "s_Piece_plt";
			public const string Aggreg_num = "s_Aggreg_num";
			public const string Cat_nbrs = "s_Cat_nbrs";
			public const string File_name = "s_File_name";
			public const string Stdycol = "s_Stdycol";
			public const string Tpq = "s_Tpq";
			public const string Phase = "s_Phase";
			public const string Markings = "s_Markings";
			public const string Weight = "s_Weight";
			public const string Ncount = "s_Ncount";
			public const string Remarks = "s_Remarks";
			public const string Categ_10 = "s_Categ_10";
			public const string Categ_9 = "s_Categ_9";
			public const string Categ_8 = "s_Categ_8";
			public const string Categ_7 = "s_Categ_7";
			public const string Categ_6 = "s_Categ_6";
			public const string Categ_5 = "s_Categ_5";
			public const string Categ_4 = "s_Categ_4";
			public const string Categ_3 = "s_Categ_3";
			public const string Categ_2 = "s_Categ_2";
			public const string Categ_1 = "s_Categ_1";
			public const string Form = "s_Form";
			public const string Material = "s_Material";
			public const string Fnd_dte = "s_Fnd_dte";
			public const string Master = "s_Master";
			public const string Context = "s_Context";
			public const string Area = "s_Area";
			public const string Site = "s_Site";
			public const string Art_id = "s_Art_id";
			public const string Id = "s_Id";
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
			public const string Class = "s_Class";
			public const string Tech_ware = "s_Tech_ware";
			public const string Glaze = "s_Glaze";
			public const string Decoratn = "s_Decoratn";
			public const string Location = "s_Location";
			public const string ItemStatus = "s_ItemStatus";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable8 = "s_Sortable8";
			public const string Descriptio = "s_Descriptio";
			public const string Morphology = "s_Morphology";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
		}
		#endregion		
		#endregion

		#region Where Clause
        /// <summary>
        /// Filter state for one entity: a single TearOffWhereParameter and one cached
        /// WhereParameter per column. Reading a column property here adds that column's parameter
        /// to the entity's Query once, TearOff adds a new one on every read, and WhereClauseReset
        /// empties both the cache and the Query's where parameters.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity, so every filter created through this clause lands on that entity's
            /// Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and then reused. The tear-off object keeps no per-column
			/// cache, so reusing it does not limit how many parameters it can add.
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
			/// Creates an uncached WhereParameter for a column each time one of its properties is
			/// read, registering it on the entity's Query before returning it. Reading TearOff.Site
			/// twice adds two separate site parameters, each able to hold its own condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Pairs the column string from ColumnNames with a fresh SqlParameter template from
				/// Parameters, registers the result on the owning entity's Query, and returns it
				/// for the caller to configure.
				/// </summary>
				public WhereParameter Record_id
				{
					get
                    {
						// Parameters.Record_id builds a new SqlParameter on every call, so each
						// WhereParameter made here gets its own parameter object.
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Record_id, _ArtifactMultrelView.Parameters.Record_id);
						// Registration happens inside the getter, so merely reading this property
						// adds to the query, even if the caller discards the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RFIstatus
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.RFIstatus, _ArtifactMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RecStatus
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.RecStatus, _ArtifactMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The Sortable tear-offs pass mixed-case column strings such as "Sortable5" from
				/// ColumnNames.
				/// </summary>
				public WhereParameter Sortable5
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable5, _ArtifactMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable4
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable4, _ArtifactMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable3
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable3, _ArtifactMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable2, _ArtifactMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable1, _ArtifactMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_10
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_10, _ArtifactMultrelView.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_9
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_9, _ArtifactMultrelView.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_8
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_8, _ArtifactMultrelView.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_7
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_7, _ArtifactMultrelView.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_6
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_6, _ArtifactMultrelView.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_5
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_5, _ArtifactMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_4
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_4, _ArtifactMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_3
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_3, _ArtifactMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_2, _ArtifactMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.User_1, _ArtifactMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for change_dte, paired with a DateTime template.
				/// </summary>
				public WhereParameter Change_dte
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Change_dte, _ArtifactMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Change_by
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Change_by, _ArtifactMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_dte
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Add_dte, _ArtifactMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_by
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Add_by, _ArtifactMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for zcoord; the template is NVarChar 25, so the filter compares text,
				/// not numbers.
				/// </summary>
				public WhereParameter Zcoord
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Zcoord, _ArtifactMultrelView.Parameters.Zcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Xcoord
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Xcoord, _ArtifactMultrelView.Parameters.Xcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ycoord
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Ycoord, _ArtifactMultrelView.Parameters.Ycoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gis_tag
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Gis_tag, _ArtifactMultrelView.Parameters.Gis_tag);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tpq_base
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Tpq_base, _ArtifactMultrelView.Parameters.Tpq_base);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Check_id
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Check_id, _ArtifactMultrelView.Parameters.Check_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Conser_flg
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Conser_flg, _ArtifactMultrelView.Parameters.Conser_flg);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Conser_sta
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Conser_sta, _ArtifactMultrelView.Parameters.Conser_sta);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Store_loc
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Store_loc, _ArtifactMultrelView.Parameters.Store_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Xmend_type
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Xmend_type, _ArtifactMultrelView.Parameters.Xmend_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Piece_plt
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Piece_plt, _ArtifactMultrelView.Parameters.Piece_plt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Aggreg_num
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Aggreg_num, _ArtifactMultrelView.Parameters.Aggreg_num);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_nbrs
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Cat_nbrs, _ArtifactMultrelView.Parameters.Cat_nbrs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for file_name, paired with the class's only Char template.
				/// </summary>
				public WhereParameter File_name
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.File_name, _ArtifactMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Stdycol
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Stdycol, _ArtifactMultrelView.Parameters.Stdycol);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tpq
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Tpq, _ArtifactMultrelView.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Phase
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Phase, _ArtifactMultrelView.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Markings
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Markings, _ArtifactMultrelView.Parameters.Markings);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Weight
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Weight, _ArtifactMultrelView.Parameters.Weight);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for ncount, paired with an Int template.
				/// </summary>
				public WhereParameter Ncount
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Ncount, _ArtifactMultrelView.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Remarks
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Remarks, _ArtifactMultrelView.Parameters.Remarks);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_10
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_10, _ArtifactMultrelView.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_9
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_9, _ArtifactMultrelView.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_8
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_8, _ArtifactMultrelView.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_7
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_7, _ArtifactMultrelView.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_6
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_6, _ArtifactMultrelView.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_5
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_5, _ArtifactMultrelView.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_4
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_4, _ArtifactMultrelView.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_3
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_3, _ArtifactMultrelView.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_2, _ArtifactMultrelView.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Categ_1, _ArtifactMultrelView.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Form
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Form, _ArtifactMultrelView.Parameters.Form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Material
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Material, _ArtifactMultrelView.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for fnd_dte, paired with a DateTime template.
				/// </summary>
				public WhereParameter Fnd_dte
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Fnd_dte, _ArtifactMultrelView.Parameters.Fnd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Master
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Master, _ArtifactMultrelView.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Context
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Context, _ArtifactMultrelView.Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Area
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Area, _ArtifactMultrelView.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Site
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Site, _ArtifactMultrelView.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Art_id
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Art_id, _ArtifactMultrelView.Parameters.Art_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for id, distinct from the record_id tear-off above.
				/// </summary>
				public WhereParameter Id
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Id, _ArtifactMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Updatetime
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Updatetime, _ArtifactMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for mult_desc, paired with the NText template.
				/// </summary>
				public WhereParameter Mult_desc
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Mult_desc, _ArtifactMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for pat_fld1, paired with a Decimal template of size 0.
				/// </summary>
				public WhereParameter Pat_fld1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Pat_fld1, _ArtifactMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Dte_fld2, _ArtifactMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Dte_fld1, _ArtifactMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Num_fld2, _ArtifactMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Num_fld1, _ArtifactMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld3
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Cat_fld3, _ArtifactMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld2
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Cat_fld2, _ArtifactMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld1
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Cat_fld1, _ArtifactMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Type_nbr
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Type_nbr, _ArtifactMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for Class, using the capitalised column string "Class".
				/// </summary>
				public WhereParameter Class
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Class, _ArtifactMultrelView.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tech_ware
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Tech_ware, _ArtifactMultrelView.Parameters.Tech_ware);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Glaze
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Glaze, _ArtifactMultrelView.Parameters.Glaze);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Decoratn
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Decoratn, _ArtifactMultrelView.Parameters.Decoratn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Location
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Location, _ArtifactMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ItemStatus
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.ItemStatus, _ArtifactMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable6
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable6, _ArtifactMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable7
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable7, _ArtifactMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable8
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable8, _ArtifactMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Descriptio
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Descriptio, _ArtifactMultrelView.Parameters.Descriptio);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Tear-off for morphology, using the lowercase column string from
				/// ColumnNames.Morphology.
				/// </summary>
				public WhereParameter Morphology
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Morphology, _ArtifactMultrelView.Parameters.Morphology);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable15
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable15, _ArtifactMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable14
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable14, _ArtifactMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable13
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable13, _ArtifactMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable12
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable12, _ArtifactMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable11
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable11, _ArtifactMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable10
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable10, _ArtifactMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Last tear-off, for Sortable9.
				/// </summary>
				public WhereParameter Sortable9
				{
					get
                    {
						WhereParameter where = new WhereParameter(_ArtifactMultrelView.ColumnNames.Sortable9, _ArtifactMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference used to reach _entity.Query. Reading the clause's private _entity
				/// field is allowed because this class is nested inside WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// Cached filter for record_id. The first read fetches TearOff.Record_id, which
			/// registers a parameter on the Query; later reads return that same object without
			/// registering again, until WhereClauseReset nulls the cache.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// Null means no parameter yet for this clause, either never requested or
					// cleared by WhereClauseReset.
					if(_Record_id_W == null)
					{
						// Goes through TearOff so that creation and registration stay in one
						// place; the result is then kept for reuse.
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}

			/// <summary>
			/// Cached filter for RFIstatus, built and reused like Record_id.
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
			
			/// <summary>
			/// Cached filter for Sortable5. Reading Where.Sortable5 repeatedly refers to a single
			/// registered parameter.
			/// </summary>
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
			/// Cached filter for user_10.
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
			/// Cached filter for change_dte. For a second condition on the same column,
			/// TearOff.Change_dte adds another parameter instead.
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
			
			public WhereParameter Zcoord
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
			
			public WhereParameter Xcoord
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
			
			public WhereParameter Ycoord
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
			
			public WhereParameter Tpq_base
			{
				get
				{
					if(_Tpq_base_W == null)
					{
						_Tpq_base_W = TearOff.Tpq_base;
					}

					return _Tpq_base_W;
				}
			}
			
			public WhereParameter Check_id
			{
				get
				{
					if(_Check_id_W == null)
					{
						_Check_id_W = TearOff.Check_id;
					}

					return _Check_id_W;
				}
			}
			
			public WhereParameter Conser_flg
			{
				get
				{
					if(_Conser_flg_W == null)
					{
						_Conser_flg_W = TearOff.Conser_flg;
					}

					return _Conser_flg_W;
				}
			}
			
			public WhereParameter Conser_sta
			{
				get
				{
					if(_Conser_sta_W == null)
					{
						_Conser_sta_W = TearOff.Conser_sta;
					}

					return _Conser_sta_W;
				}
			}
			
			public WhereParameter Store_loc
			{
				get
				{
					if(_Store_loc_W == null)
					{
						_Store_loc_W = TearOff.Store_loc;
					}

					return _Store_loc_W;
				}
			}
			
			public WhereParameter Xmend_type
			{
				get
				{
					if(_Xmend_type_W == null)
					{
						_Xmend_type_W = TearOff.Xmend_type;
					}

					return _Xmend_type_W;
				}
			}
			
			public WhereParameter Piece_plt
			{
				get
				{
					if(_Piece_plt_W == null)
					{
						_Piece_plt_W = TearOff.Piece_plt;
					}

					return _Piece_plt_W;
				}
			}
			
			public WhereParameter Aggreg_num
			{
				get
				{
					if(_Aggreg_num_W == null)
					{
						_Aggreg_num_W = TearOff.Aggreg_num;
					}

					return _Aggreg_num_W;
				}
			}
			
			public WhereParameter Cat_nbrs
			{
				get
				{
					if(_Cat_nbrs_W == null)
					{
						_Cat_nbrs_W = TearOff.Cat_nbrs;
					}

					return _Cat_nbrs_W;
				}
			}
			
			/// <summary>
			/// Cached filter for file_name.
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
			
			public WhereParameter Stdycol
			{
				get
				{
					if(_Stdycol_W == null)
					{
						_Stdycol_W = TearOff.Stdycol;
					}

					return _Stdycol_W;
				}
			}
			
			public WhereParameter Tpq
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
			
			public WhereParameter Markings
			{
				get
				{
					if(_Markings_W == null)
					{
						_Markings_W = TearOff.Markings;
					}

					return _Markings_W;
				}
			}
			
			public WhereParameter Weight
			{
				get
				{
					if(_Weight_W == null)
					{
						_Weight_W = TearOff.Weight;
					}

					return _Weight_W;
				}
			}
			
			/// <summary>
			/// Cached filter for ncount.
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
			
			public WhereParameter Remarks
			{
				get
				{
					if(_Remarks_W == null)
					{
						_Remarks_W = TearOff.Remarks;
					}

					return _Remarks_W;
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
			
			public WhereParameter Form
			{
				get
				{
					if(_Form_W == null)
					{
						_Form_W = TearOff.Form;
					}

					return _Form_W;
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
			
			public WhereParameter Fnd_dte
			{
				get
				{
					if(_Fnd_dte_W == null)
					{
						_Fnd_dte_W = TearOff.Fnd_dte;
					}

					return _Fnd_dte_W;
				}
			}
			
			public WhereParameter Master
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
			
			public WhereParameter Context
			{
				get
				{
					if(_Context_W == null)
					{
						_Context_W = TearOff.Context;
					}

					return _Context_W;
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
			
			public WhereParameter Site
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
			
			public WhereParameter Art_id
			{
				get
				{
					if(_Art_id_W == null)
					{
						_Art_id_W = TearOff.Art_id;
					}

					return _Art_id_W;
				}
			}
			
			/// <summary>
			/// Cached filter for id.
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
			
			/// <summary>
			/// Cached filter for mult_desc.
			/// </summary>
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
			
			/// <summary>
			/// Cached filter for Class.
			/// </summary>
			public WhereParameter Class
			{
				get
				{
					if(_Class_W == null)
					{
						_Class_W = TearOff.Class;
					}

					return _Class_W;
				}
			}
			
			public WhereParameter Tech_ware
			{
				get
				{
					if(_Tech_ware_W == null)
					{
						_Tech_ware_W = TearOff.Tech_ware;
					}

					return _Tech_ware_W;
				}
			}
			
			public WhereParameter Glaze
			{
				get
				{
					if(_Glaze_W == null)
					{
						_Glaze_W = TearOff.Glaze;
					}

					return _Glaze_W;
				}
			}
			
			public WhereParameter Decoratn
			{
				get
				{
					if(_Decoratn_W == null)
					{
						_Decoratn_W = TearOff.Decoratn;
					}

					return _Decoratn_W;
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
			
			public WhereParameter Descriptio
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
			
			/// <summary>
			/// Cached filter for morphology.
			/// </summary>
			public WhereParameter Morphology
			{
				get
				{
					if(_Morphology_W == null)
					{
						_Morphology_W = TearOff.Morphology;
					}

					return _Morphology_W;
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
			
			/// <summary>
			/// Cached filter for Sortable9, the last of the cached properties.
			/// </summary>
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
			
			/// <summary>
			/// Forgets every cached column parameter, then flushes the where parameters from the
			/// entity's Query. Clearing only the Query would leave the cached properties returning
			/// parameters no longer registered; clearing only the cache would leave the old
			/// parameters on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				// From here each _W field is set back to null, so the next read of its property
				// creates and registers a new parameter.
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
				_Change_dte_W = null;
				_Change_by_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_Zcoord_W = null;
				_Xcoord_W = null;
				_Ycoord_W = null;
				_Gis_tag_W = null;
				_Tpq_base_W = null;
				_Check_id_W = null;
				_Conser_flg_W = null;
				_Conser_sta_W = null;
				_Store_loc_W = null;
				_Xmend_type_W = null;
				_Piece_plt_W = null;
				_Aggreg_num_W = null;
				_Cat_nbrs_W = null;
				_File_name_W = null;
				_Stdycol_W = null;
				_Tpq_W = null;
				_Phase_W = null;
				_Markings_W = null;
				_Weight_W = null;
				_Ncount_W = null;
				_Remarks_W = null;
				_Categ_10_W = null;
				_Categ_9_W = null;
				_Categ_8_W = null;
				_Categ_7_W = null;
				_Categ_6_W = null;
				_Categ_5_W = null;
				_Categ_4_W = null;
				_Categ_3_W = null;
				_Categ_2_W = null;
				_Categ_1_W = null;
				_Form_W = null;
				_Material_W = null;
				_Fnd_dte_W = null;
				_Master_W = null;
				_Context_W = null;
				_Area_W = null;
				_Site_W = null;
				_Art_id_W = null;
				_Id_W = null;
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
				_Class_W = null;
				_Tech_ware_W = null;
				_Glaze_W = null;
				_Decoratn_W = null;
				_Location_W = null;
				_ItemStatus_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Descriptio_W = null;
				_Morphology_W = null;
				_Sortable15_W = null;
				_Sortable14_W = null;
				_Sortable13_W = null;
				_Sortable12_W = null;
				_Sortable11_W = null;
				_Sortable10_W = null;
				_Sortable9_W = null;
				
				// Runs after the fields are nulled. Tear-off parameters were never cached in these
				// fields, so this flush is what removes them from the Query here.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Cache slot for the record_id filter, filled by the Record_id property and emptied by
			/// WhereClauseReset; each following _W field does the same for its own column.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _RFIstatus_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _User_10_W = null;
			private WhereParameter _User_9_W = null;
			private WhereParameter _User_8_W = null;
			private WhereParameter _User_7_W = null;
			private WhereParameter _User_6_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Zcoord_W = null;
			private WhereParameter _Xcoord_W = null;
			private WhereParameter _Ycoord_W = null;
			private WhereParameter _Gis_tag_W = null;
			private WhereParameter _Tpq_base_W = null;
			private WhereParameter _Check_id_W = null;
			private WhereParameter _Conser_flg_W = null;
			private WhereParameter _Conser_sta_W = null;
			private WhereParameter _Store_loc_W = null;
			private WhereParameter _Xmend_type_W = null;
			private WhereParameter _Piece_plt_W = null;
			private WhereParameter _Aggreg_num_W = null;
			private WhereParameter _Cat_nbrs_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Stdycol_W = null;
			private WhereParameter _Tpq_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Markings_W = null;
			private WhereParameter _Weight_W = null;
			private WhereParameter _Ncount_W = null;
			private WhereParameter _Remarks_W = null;
			private WhereParameter _Categ_10_W = null;
			private WhereParameter _Categ_9_W = null;
			private WhereParameter _Categ_8_W = null;
			private WhereParameter _Categ_7_W = null;
			private WhereParameter _Categ_6_W = null;
			private WhereParameter _Categ_5_W = null;
			private WhereParameter _Categ_4_W = null;
			private WhereParameter _Categ_3_W = null;
			private WhereParameter _Categ_2_W = null;
			private WhereParameter _Categ_1_W = null;
			private WhereParameter _Form_W = null;
			private WhereParameter _Material_W = null;
			private WhereParameter _Fnd_dte_W = null;
			private WhereParameter _Master_W = null;
			private WhereParameter _Context_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Site_W = null;
			private WhereParameter _Art_id_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Class_W = null;
			private WhereParameter _Tech_ware_W = null;
			private WhereParameter _Glaze_W = null;
			private WhereParameter _Decoratn_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _ItemStatus_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Descriptio_W = null;
			private WhereParameter _Morphology_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable9_W = null;
		
			/// <summary>
			/// Entity whose Query receives every parameter, set once by the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by TearOff and not cleared by WhereClauseReset, because it holds no
			/// filter state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff;							
    	}

		#endregion

		#region Commands
		/// <summary>
		/// Returns null, so this class supplies no insert command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so this class supplies no update command of its own.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so this class supplies no delete command of its own.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Factory of SqlParameter templates, one per column, used by TearOffWhereParameter. Each
		/// getter builds a new SqlParameter from an @-prefixed property-spelling name, a SqlDbType
		/// and a size, so no two filters share a parameter object. Being a protected nested class,
		/// it is reachable from this class, its nested types and subclasses.
		/// </summary>
		protected class Parameters
		{			
			public static SqlParameter Record_id
			{
				get
				{
					// Int with size 0. The name "@Record_id" follows the property spelling, while
					// the column string is lowercase record_id.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter RFIstatus
			{
				get
				{
					// NVarChar of size 1, the same as tpq_base.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter RecStatus
			{
				get
				{
					// NVarChar 50, matching ItemStatus and every Sortable template.
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable5
			{
				get
				{
					// NVarChar 50, as for every Sortable column.
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable4
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable3
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable2
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter User_10
			{
				get
				{
					// NVarChar with size 0; every user_ template declares the same size.
					return new SqlParameter("@User_10", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_9
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_9", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_8
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_8", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_7
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_7", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_6
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_6", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_5
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_5", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_4
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_4", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_3
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_3", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_2
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_2", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter User_1
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@User_1", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					// DateTime with size 0, as for all six date-time templates.
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					// NVarChar 20, shared with add_by.
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					// DateTime, size 0.
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// NVarChar 20.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Zcoord
			{
				get
				{
					// NVarChar 25, shared with xcoord and ycoord.
					return new SqlParameter("@Zcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			public static SqlParameter Xcoord
			{
				get
				{
					// NVarChar 25.
					return new SqlParameter("@Xcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			public static SqlParameter Ycoord
			{
				get
				{
					// NVarChar 25.
					return new SqlParameter("@Ycoord", SqlDbType.NVarChar, 25);
				}
			}
			
			public static SqlParameter Gis_tag
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Tpq_base
			{
				get
				{
					// NVarChar of size 1.
					return new SqlParameter("@Tpq_base", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Check_id
			{
				get
				{
					// NVarChar 100; the templates from check_id through aggreg_num all use this
					// size.
					return new SqlParameter("@Check_id", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Conser_flg
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Conser_flg", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Conser_sta
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Conser_sta", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Store_loc
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Store_loc", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Xmend_type
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Xmend_type", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Piece_plt
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Piece_plt", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Aggreg_num
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Aggreg_num", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_nbrs
			{
				get
				{
					// NVarChar with size 0, unlike the size-100 templates just above.
					return new SqlParameter("@Cat_nbrs", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter File_name
			{
				get
				{
					// SqlDbType.Char with size 40, the only Char template in the class.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			public static SqlParameter Stdycol
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Stdycol", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Tpq
			{
				get
				{
					// NVarChar 400, the largest size set on any template except mult_desc.
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400);
				}
			}
			
			public static SqlParameter Phase
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Markings
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Markings", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Weight
			{
				get
				{
					// NVarChar, size 0, matching the string type of the Weight property.
					return new SqlParameter("@Weight", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Ncount
			{
				get
				{
					// Int, size 0.
					return new SqlParameter("@Ncount", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Remarks
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Remarks", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_10
			{
				get
				{
					// NVarChar, size 0; every categ_ template declares the same size.
					return new SqlParameter("@Categ_10", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_9
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_9", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_8
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_8", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_7
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_7", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_6
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_6", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_5
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_5", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_4
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_4", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_3
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_3", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_2
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_2", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Categ_1
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Categ_1", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Form
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Form", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Material
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Material", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Fnd_dte
			{
				get
				{
					// DateTime, size 0.
					return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Master
			{
				get
				{
					// NVarChar 30.
					return new SqlParameter("@Master", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Context
			{
				get
				{
					// NVarChar 40.
					return new SqlParameter("@Context", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Area
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Area", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Site
			{
				get
				{
					// NVarChar 30.
					return new SqlParameter("@Site", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Art_id
			{
				get
				{
					// NVarChar 30, a text template even though the column name ends in id.
					return new SqlParameter("@Art_id", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// Int, size 0, separate from the record_id template.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Updatetime
			{
				get
				{
					// DateTime, size 0.
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Mult_desc
			{
				get
				{
					// NText with size 1073741823, which is 2^30 − 1; the only NText template here.
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Pat_fld1
			{
				get
				{
					// Decimal with size 0; no precision or scale is set on this template.
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Dte_fld2
			{
				get
				{
					// DateTime, size 0.
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Dte_fld1
			{
				get
				{
					// DateTime, size 0.
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Num_fld2
			{
				get
				{
					// Decimal, size 0, with no precision or scale set.
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Num_fld1
			{
				get
				{
					// Decimal, size 0, with no precision or scale set.
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_fld3
			{
				get
				{
					// NVarChar 100, shared by the three cat_fld templates.
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld2
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld1
			{
				get
				{
					// NVarChar 100.
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					// Decimal, size 0, matching the decimal Type_nbr property.
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Class
			{
				get
				{
					// NVarChar, size 0; the templates from Class through Location all use this
					// size.
					return new SqlParameter("@Class", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Tech_ware
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Tech_ware", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Glaze
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Glaze", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Decoratn
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Decoratn", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Location
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Location", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter ItemStatus
			{
				get
				{
					// NVarChar 50, the same as RecStatus.
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable6
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable7
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable8
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Descriptio
			{
				get
				{
					// NVarChar, size 0.
					return new SqlParameter("@Descriptio", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Morphology
			{
				get
				{
					// NVarChar, size 0. The name "@Morphology" is capitalised while the column
					// string is lowercase morphology.
					return new SqlParameter("@Morphology", SqlDbType.NVarChar, 0);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get
				{
					// NVarChar 50, as for Sortable14 down to Sortable9.
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable11
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable10
			{
				get
				{
					// NVarChar 50.
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable9
			{
				get
				{
					// NVarChar 50, the last template in the class.
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
		}
		#endregion

	}
}
