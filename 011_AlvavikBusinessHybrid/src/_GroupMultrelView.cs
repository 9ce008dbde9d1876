/*
 * Maps rows of the GroupMultrelView source onto a dOOdads SqlClientEntity. Typed properties read
 * and write each column by its literal name. The s_ properties show the same columns as text, with
 * an empty string standing for a database null. Nested name classes translate between column
 * names, property names and string-property names. Filters are built through Where: its cached
 * WhereParameter objects come from TearOffWhereParameter, which registers each one on the entity's
 * Query, so filters must be set up before the load they should affect. The insert, update and
 * delete command builders return null, so this class supplies no write commands of its own.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Entity class over the GroupMultrelView source. It inherits row storage, column helpers and
	/// Query from SqlClientEntity. It meets IBusinessEntityMappingLookups through the two
	/// name-translation methods further down, which delegate to the static tables in ColumnNames
	/// and PropertyNames.
	/// </summary>
	public class _GroupMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both names are set in the constructor, so they are in place before LoadAll or any Where
		/// access reaches Query; both use the same string.
		/// </summary>
		public _GroupMultrelView()
		{
			// The base query reads this source name; changing it alone would point loads at a
			// different database object while the column literals below stay the same.
			this.QuerySource = "GroupMultrelView";
			// The mapping name is kept identical to QuerySource; if one is renamed, the other
			// would normally need to follow.
			this.MappingName = "GroupMultrelView";
		}

		/// <summary>
		/// Delegates to Query.Load and passes its bool straight back. Query also holds every where
		/// parameter registered through Where, and only WhereClauseReset flushes them here. So a
		/// filter set up earlier on this entity is still registered when LoadAll runs.
		/// </summary>
		public bool LoadAll()
		{
			return this.Query.Load();
		}
		
		/// <summary>
		/// Resets the per-entity query helper state before the base class flushes its data.
		/// </summary>
		public override void FlushData()
		{
			// Drops the cached WhereClause, so the next Where access builds a fresh one with empty
			// per-column caches. This method does not call FlushWhereParameters itself.
			this._whereClause = null;
			// Runs after the field is cleared, so the base flush never sees a WhereClause left
			// over from before.
			base.FlushData();
		}

		/// <summary>
		/// Every typed property below passes a literal column name to the base Get/Set helper for
		/// its CLR type, not the ColumnNames constant. Renaming a column therefore means editing
		/// this literal, the ColumnNames and PropertyNames entries and both lookup tables together.
		/// Column group_nam is filtered through an NText where parameter.
		/// </summary>
		public virtual string Group_nam
		{
			get
			{
				return base.Getstring("group_nam");
			}
			
			set
			{
				base.Setstring("group_nam", value);
			}
		}
		
		/// <summary>
		/// Column group_nbr as a string. Its where parameter is the fixed-length NChar type of 25
		/// characters, the only NChar parameter in this class.
		/// </summary>
		public virtual string Group_nbr
		{
			get
			{
				return base.Getstring("group_nbr");
			}
			
			set
			{
				base.Setstring("group_nbr", value);
			}
		}
		
		/// <summary>
		/// Column record_id as an int through Getint/Setint. Its where parameter is SqlDbType.Int
		/// with size 0, because fixed-width types take no length. It is separate from the Id
		/// property, which reads column id.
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
		/// Column author as a string, filtered as NText. This is one of the lowercase column names
		/// that ToPropertyName maps back to the capitalized property name Author.
		/// </summary>
		public virtual string Author
		{
			get
			{
				return base.Getstring("author");
			}
			
			set
			{
				base.Setstring("author", value);
			}
		}
		
		/// <summary>
		/// Column access_nbr as a string. Filters use an NVarChar parameter sized 60, the same
		/// width as cat_nbr, inc_dte and bulk_dte.
		/// </summary>
		public virtual string Access_nbr
		{
			get
			{
				return base.Getstring("access_nbr");
			}
			
			set
			{
				base.Setstring("access_nbr", value);
			}
		}
		
		/// <summary>
		/// Column cat_nbr as a string, compared in filters through a 60-character NVarChar
		/// parameter.
		/// </summary>
		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring("cat_nbr");
			}
			
			set
			{
				base.Setstring("cat_nbr", value);
			}
		}
		
		/// <summary>
		/// Column inc_dte is held as a string, not a DateTime, unlike cat_dte or add_dte. Its where
		/// parameter is NVarChar of 60, so filter values for it are sent as text, not as dates.
		/// </summary>
		public virtual string Inc_dte
		{
			get
			{
				return base.Getstring("inc_dte");
			}
			
			set
			{
				base.Setstring("inc_dte", value);
			}
		}
		
		/// <summary>
		/// Same text treatment as Inc_dte: column bulk_dte goes through Getstring/Setstring and a
		/// 60-character NVarChar where parameter, so no date conversion happens anywhere in this
		/// class.
		/// </summary>
		public virtual string Bulk_dte
		{
			get
			{
				return base.Getstring("bulk_dte");
			}
			
			set
			{
				base.Setstring("bulk_dte", value);
			}
		}
		
		/// <summary>
		/// Column volume as a string. Its where parameter is NText, the large-text type, not a
		/// sized NVarChar.
		/// </summary>
		public virtual string Volume
		{
			get
			{
				return base.Getstring("volume");
			}
			
			set
			{
				base.Setstring("volume", value);
			}
		}
		
		/// <summary>
		/// Column items as a decimal through Getdecimal/Setdecimal. The matching where parameter is
		/// SqlDbType.Decimal with size 0; no precision or scale is set on it here.
		/// </summary>
		public virtual decimal Items
		{
			get
			{
				return base.Getdecimal("items");
			}
			
			set
			{
				base.Setdecimal("items", value);
			}
		}
		
		/// <summary>
		/// Column cat_level as a string, filtered through a 30-character NVarChar parameter.
		/// </summary>
		public virtual string Cat_level
		{
			get
			{
				return base.Getstring("cat_level");
			}
			
			set
			{
				base.Setstring("cat_level", value);
			}
		}
		
		/// <summary>
		/// Column location as a string. Like the other NText columns, its where parameter is
		/// declared with the 1073741823-character length in Parameters.
		/// </summary>
		public virtual string Location
		{
			get
			{
				return base.Getstring("location");
			}
			
			set
			{
				base.Setstring("location", value);
			}
		}
		
		/// <summary>
		/// Column history as a string. History, Scope, Arrangemnt, Find_aids, Referenced and
		/// Restrict all follow the same NText pattern and differ only in the column literal passed
		/// to the base helpers.
		/// </summary>
		public virtual string History
		{
			get
			{
				return base.Getstring("history");
			}
			
			set
			{
				base.Setstring("history", value);
			}
		}
		
		/// <summary>
		/// Column scope as a string with an NText where parameter.
		/// </summary>
		public virtual string Scope
		{
			get
			{
				return base.Getstring("scope");
			}
			
			set
			{
				base.Setstring("scope", value);
			}
		}
		
		/// <summary>
		/// Column arrangemnt as a string. The literal, the ColumnNames constant and the where
		/// column all use this exact spelling.
		/// </summary>
		public virtual string Arrangemnt
		{
			get
			{
				return base.Getstring("arrangemnt");
			}
			
			set
			{
				base.Setstring("arrangemnt", value);
			}
		}
		
		/// <summary>
		/// Column find_aids as a string with an NText where parameter.
		/// </summary>
		public virtual string Find_aids
		{
			get
			{
				return base.Getstring("find_aids");
			}
			
			set
			{
				base.Setstring("find_aids", value);
			}
		}
		
		/// <summary>
		/// Column referenced as a string, filtered as NText.
		/// </summary>
		public virtual string Referenced
		{
			get
			{
				return base.Getstring("referenced");
			}
			
			set
			{
				base.Setstring("referenced", value);
			}
		}
		
		/// <summary>
		/// Column restrict as a string, filtered as NText. The property name Restrict is a plain
		/// identifier here, not a C# keyword.
		/// </summary>
		public virtual string Restrict
		{
			get
			{
				return base.Getstring("restrict");
			}
			
			set
			{
				base.Setstring("restrict", value);
			}
		}
		
		/// <summary>
		/// Column sub_pers as a string. sub_pers, sub_geo, sub_corp and sub_topic use NText where
		/// parameters, while the later Sub_occu and Sub_func use NVarChar with size -1.
		/// </summary>
		public virtual string Sub_pers
		{
			get
			{
				return base.Getstring("sub_pers");
			}
			
			set
			{
				base.Setstring("sub_pers", value);
			}
		}
		
		/// <summary>
		/// Column sub_geo as a string with an NText where parameter.
		/// </summary>
		public virtual string Sub_geo
		{
			get
			{
				return base.Getstring("sub_geo");
			}
			
			set
			{
				base.Setstring("sub_geo", value);
			}
		}
		
		/// <summary>
		/// Column sub_corp as a string with an NText where parameter.
		/// </summary>
		public virtual string Sub_corp
		{
			get
			{
				return base.Getstring("sub_corp");
			}
			
			set
			{
				base.Setstring("sub_corp", value);
			}
		}
		
		/// <summary>
		/// Column sub_topic as a string with an NText where parameter.
		/// </summary>
		public virtual string Sub_topic
		{
			get
			{
				return base.Getstring("sub_topic");
			}
			
			set
			{
				base.Setstring("sub_topic", value);
			}
		}
		
		/// <summary>
		/// Column materials as a string, filtered as NText.
		/// </summary>
		public virtual string Materials
		{
			get
			{
				return base.Getstring("materials");
			}
			
			set
			{
				base.Setstring("materials", value);
			}
		}
		
		/// <summary>
		/// Column cat_by as a string. Unlike add_by and change_by, whose where parameters are
		/// 20-character NVarChar, this column is filtered as NText.
		/// </summary>
		public virtual string Cat_by
		{
			get
			{
				return base.Getstring("cat_by");
			}
			
			set
			{
				base.Setstring("cat_by", value);
			}
		}
		
		/// <summary>
		/// Column cat_dte as a DateTime through GetDateTime/SetDateTime. For a null column,
		/// s_Cat_dte returns an empty string instead of calling this getter's conversion path.
		/// </summary>
		public virtual DateTime Cat_dte
		{
			get
			{
				return base.GetDateTime("cat_dte");
			}
			
			set
			{
				base.SetDateTime("cat_dte", value);
			}
		}
		
		/// <summary>
		/// Column add_by as a string, filtered through a 20-character NVarChar parameter; it pairs
		/// with the DateTime column add_dte.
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
		/// Column add_dte as a DateTime. Its where parameter is SqlDbType.DateTime with size 0, so
		/// date filters are sent as dates, unlike inc_dte and bulk_dte.
		/// </summary>
		public virtual DateTime Add_dte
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
		
		/// <summary>
		/// Column change_by as a string, filtered through a 20-character NVarChar parameter like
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
		/// Column change_dte as a DateTime, filtered through a DateTime parameter.
		/// </summary>
		public virtual DateTime Change_dte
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
		
		/// <summary>
		/// Column user_1 as a string. user_1 through user_5 are all NText in Parameters and have
		/// lowercase column names but capitalized property names.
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
		/// Column user_2 as a string with an NText where parameter.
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
		/// Column user_3 as a string with an NText where parameter.
		/// </summary>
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
		/// Column user_4 as a string with an NText where parameter.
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
		
		/// <summary>
		/// Column user_5 as a string with an NText where parameter.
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
		/// Column ImageKey as a string. Its where parameter is the fixed-length Char type of 40,
		/// the only non-Unicode text parameter in this class.
		/// </summary>
		public virtual string ImageKey
		{
			get
			{
				return base.Getstring("ImageKey");
			}
			
			set
			{
				base.Setstring("ImageKey", value);
			}
		}
		
		/// <summary>
		/// Column Sortable1 as a string. Sortable1 to Sortable15 all use 50-character NVarChar
		/// where parameters, and their column names already equal the property names, so both
		/// lookup tables map each of them to itself.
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
		/// Column Sortable2 as a string, same 50-character NVarChar filter type as the rest of the
		/// Sortable series.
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
		/// Column Sortable3 as a string in the Sortable series.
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
		/// Column Sortable4 as a string in the Sortable series.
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
		/// Column Sortable5 as a string; the series breaks here and resumes with Sortable6 after
		/// ItemStatus.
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
		/// Column Abstract as a string with an NText where parameter. From ImageKey onward most
		/// column literals are capitalized, unlike the lowercase ones before.
		/// </summary>
		public virtual string Abstract
		{
			get
			{
				return base.Getstring("Abstract");
			}
			
			set
			{
				base.Setstring("Abstract", value);
			}
		}
		
		/// <summary>
		/// Column Language as a string, filtered through a 200-character NVarChar parameter, the
		/// widest sized text parameter in Parameters.
		/// </summary>
		public virtual string Language
		{
			get
			{
				return base.Getstring("Language");
			}
			
			set
			{
				base.Setstring("Language", value);
			}
		}
		
		/// <summary>
		/// Column Sub_occu as a string. Its where parameter is NVarChar with size -1, which
		/// SqlClient uses for the unlimited nvarchar(max) length rather than a fixed width.
		/// </summary>
		public virtual string Sub_occu
		{
			get
			{
				return base.Getstring("Sub_occu");
			}
			
			set
			{
				base.Setstring("Sub_occu", value);
			}
		}
		
		/// <summary>
		/// Column Sub_func as a string, filtered as NVarChar with size -1 like Sub_occu.
		/// </summary>
		public virtual string Sub_func
		{
			get
			{
				return base.Getstring("Sub_func");
			}
			
			set
			{
				base.Setstring("Sub_func", value);
			}
		}
		
		/// <summary>
		/// Column Sub_index as a string. Unlike its neighbours Sub_occu and Sub_func, its where
		/// parameter is NText.
		/// </summary>
		public virtual string Sub_index
		{
			get
			{
				return base.Getstring("Sub_index");
			}
			
			set
			{
				base.Setstring("Sub_index", value);
			}
		}
		
		/// <summary>
		/// Column RecStatus as a string, filtered through a 50-character NVarChar parameter.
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
		/// Column ItemStatus as a string, filtered through a 50-character NVarChar parameter like
		/// RecStatus.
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
		/// Column Sortable6 as a string; Sortable6 to Sortable15 repeat the 50-character NVarChar
		/// pattern of Sortable1 to Sortable5.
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
		/// Column Sortable7 as a string in the Sortable series.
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
		/// Column Sortable8 as a string in the Sortable series.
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
		/// Column Sortable9 as a string in the Sortable series.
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
		
		/// <summary>
		/// Column Sortable10 as a string in the Sortable series.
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
		/// Column Sortable11 as a string in the Sortable series.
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
		/// Column Sortable12 as a string in the Sortable series.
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
		/// Column Sortable13 as a string in the Sortable series.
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
		/// Column Sortable14 as a string in the Sortable series.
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
		/// Column Sortable15 as a string, the last of the Sortable series.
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
		/// Column categ_11 is written in lowercase here and in ColumnNames, while Categ_14 to
		/// Categ_20 use capitalized literals. Categ_11 to Categ_13 are NText in Parameters; the
		/// later ones are NVarChar with size -1.
		/// </summary>
		public virtual string Categ_11
		{
			get
			{
				return base.Getstring("categ_11");
			}
			
			set
			{
				base.Setstring("categ_11", value);
			}
		}
		
		/// <summary>
		/// Column categ_12 as a string with an NText where parameter.
		/// </summary>
		public virtual string Categ_12
		{
			get
			{
				return base.Getstring("categ_12");
			}
			
			set
			{
				base.Setstring("categ_12", value);
			}
		}
		
		/// <summary>
		/// Column categ_13 as a string with an NText where parameter.
		/// </summary>
		public virtual string Categ_13
		{
			get
			{
				return base.Getstring("categ_13");
			}
			
			set
			{
				base.Setstring("categ_13", value);
			}
		}
		
		/// <summary>
		/// Column RFIstatus as a string. Its where parameter is NVarChar of size 1, so filters on
		/// it are declared for single-character values.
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
		/// Column MARC_date as a DateTime, filtered through a DateTime parameter.
		/// </summary>
		public virtual DateTime MARC_date
		{
			get
			{
				return base.GetDateTime("MARC_date");
			}
			
			set
			{
				base.SetDateTime("MARC_date", value);
			}
		}
		
		/// <summary>
		/// Column MARCCtrl_ID as a string, filtered through a 100-character NVarChar parameter.
		/// </summary>
		public virtual string MARCCtrl_ID
		{
			get
			{
				return base.Getstring("MARCCtrl_ID");
			}
			
			set
			{
				base.Setstring("MARCCtrl_ID", value);
			}
		}
		
		/// <summary>
		/// Column id as an int, separate from record_id. Its ColumnNames value is lowercase "id",
		/// and both lookup tables pair it with the property name Id.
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
		/// Column type_nbr as a decimal, not an int, despite the numeric-code pattern of its
		/// neighbours. Its where parameter is Decimal with size 0.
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
		/// Column cat_fld1 as a string. cat_fld1 to cat_fld3 all use 100-character NVarChar where
		/// parameters.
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
		/// Column cat_fld2 as a string with a 100-character NVarChar where parameter.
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
		/// Column cat_fld3 as a string with a 100-character NVarChar where parameter.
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
		/// Column num_fld1 as a decimal; num_fld1 and num_fld2 are both filtered through Decimal
		/// parameters.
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
		/// Column num_fld2 as a decimal.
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
		/// Column dte_fld1 as a DateTime; dte_fld1 and dte_fld2 are both filtered through DateTime
		/// parameters.
		/// </summary>
		public virtual DateTime Dte_fld1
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
		
		/// <summary>
		/// Column dte_fld2 as a DateTime.
		/// </summary>
		public virtual DateTime Dte_fld2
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
		
		/// <summary>
		/// Column pat_fld1 as a decimal, filtered through a Decimal parameter.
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
		/// Column mult_desc as a string with an NText where parameter.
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
		/// Column updatetime as a DateTime; the property name keeps the single-word spelling
		/// Updatetime.
		/// </summary>
		public virtual DateTime Updatetime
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
		
		/// <summary>
		/// Column Sub_form as a string, filtered as NVarChar with size -1.
		/// </summary>
		public virtual string Sub_form
		{
			get
			{
				return base.Getstring("Sub_form");
			}
			
			set
			{
				base.Setstring("Sub_form", value);
			}
		}
		
		/// <summary>
		/// Column Barcode as a string, filtered through a 100-character NVarChar parameter.
		/// </summary>
		public virtual string Barcode
		{
			get
			{
				return base.Getstring("Barcode");
			}
			
			set
			{
				base.Setstring("Barcode", value);
			}
		}
		
		/// <summary>
		/// Column UniformTitle as a string, filtered as NVarChar with size -1.
		/// </summary>
		public virtual string UniformTitle
		{
			get
			{
				return base.Getstring("UniformTitle");
			}
			
			set
			{
				base.Setstring("UniformTitle", value);
			}
		}
		
		/// <summary>
		/// Column Categ_14 uses a capitalized literal, unlike categ_11 to categ_13. Categ_14 to
		/// Categ_20 share the NVarChar size -1 where parameter type.
		/// </summary>
		public virtual string Categ_14
		{
			get
			{
				return base.Getstring("Categ_14");
			}
			
			set
			{
				base.Setstring("Categ_14", value);
			}
		}
		
		/// <summary>
		/// Column Categ_15 as a string in the Categ_14 to Categ_20 group.
		/// </summary>
		public virtual string Categ_15
		{
			get
			{
				return base.Getstring("Categ_15");
			}
			
			set
			{
				base.Setstring("Categ_15", value);
			}
		}
		
		/// <summary>
		/// Column Categ_16 as a string in the same group.
		/// </summary>
		public virtual string Categ_16
		{
			get
			{
				return base.Getstring("Categ_16");
			}
			
			set
			{
				base.Setstring("Categ_16", value);
			}
		}
		
		/// <summary>
		/// Column Categ_17 as a string in the same group.
		/// </summary>
		public virtual string Categ_17
		{
			get
			{
				return base.Getstring("Categ_17");
			}
			
			set
			{
				base.Setstring("Categ_17", value);
			}
		}
		
		/// <summary>
		/// Column Categ_18 as a string in the same group.
		/// </summary>
		public virtual string Categ_18
		{
			get
			{
				return base.Getstring("Categ_18");
			}
			
			set
			{
				base.Setstring("Categ_18", value);
			}
		}
		
		/// <summary>
		/// Column Categ_19 as a string in the same group.
		/// </summary>
		public virtual string Categ_19
		{
			get
			{
				return base.Getstring("Categ_19");
			}
			
			set
			{
				base.Setstring("Categ_19", value);
			}
		}
		
		/// <summary>
		/// Column Categ_20 as a string, the last of the group.
		/// </summary>
		public virtual string Categ_20
		{
			get
			{
				return base.Getstring("Categ_20");
			}
			
			set
			{
				base.Setstring("Categ_20", value);
			}
		}
		
		/// <summary>
		/// Column Date_1 as a DateTime; Date_1 and Date_2 are filtered through DateTime parameters.
		/// </summary>
		public virtual DateTime Date_1
		{
			get
			{
				return base.GetDateTime("Date_1");
			}
			
			set
			{
				base.SetDateTime("Date_1", value);
			}
		}
		
		/// <summary>
		/// Column Date_2 as a DateTime.
		/// </summary>
		public virtual DateTime Date_2
		{
			get
			{
				return base.GetDateTime("Date_2");
			}
			
			set
			{
				base.SetDateTime("Date_2", value);
			}
		}
		
		/// <summary>
		/// Column Decimal_1 as a decimal; Decimal_1 and Decimal_2 are filtered through Decimal
		/// parameters with size 0.
		/// </summary>
		public virtual decimal Decimal_1
		{
			get
			{
				return base.Getdecimal("Decimal_1");
			}
			
			set
			{
				base.Setdecimal("Decimal_1", value);
			}
		}
		
		/// <summary>
		/// Column Decimal_2 as a decimal.
		/// </summary>
		public virtual decimal Decimal_2
		{
			get
			{
				return base.Getdecimal("Decimal_2");
			}
			
			set
			{
				base.Setdecimal("Decimal_2", value);
			}
		}

		/// <summary>
		/// Every s_ property below follows this shape: it shows a column as text and uses an empty
		/// string for database null in both directions. Reading a null column gives "" without
		/// calling the conversion helper. Writing "" stores null rather than an empty value. So
		/// copying s_ values between entities keeps nulls as nulls. These properties use the
		/// ColumnNames constants rather than literals.
		/// </summary>
		public virtual string s_Group_nam
		{
			get
			{
				// IsColumnNull is checked first, so the AsString helper only runs on a non-null
				// value.
				return this.IsColumnNull(ColumnNames.Group_nam) ? string.Empty : base.GetstringAsString(ColumnNames.Group_nam);
			}
			
			set
			{
				// The test is string equality, so only exactly "" takes the null branch; null or
				// whitespace text goes to the conversion helper. The converted value is written
				// through the virtual Group_nam property, so a subclass override of Group_nam also
				// sees writes made through s_Group_nam.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Group_nam);
				else
					this.Group_nam = base.SetstringAsString(ColumnNames.Group_nam, value);
			}
		}

		/// <summary>
		/// Text view of group_nbr with the same empty-string-for-null rule as s_Group_nam.
		/// </summary>
		public virtual string s_Group_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Group_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Group_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Group_nbr);
				else
					this.Group_nbr = base.SetstringAsString(ColumnNames.Group_nbr, value);
			}
		}

		/// <summary>
		/// Text view of the int column record_id. A null column reads as "". Any other text is
		/// turned into an int by SetintAsString and stored through Record_id, so "42" ends up as
		/// the int 42 in the column.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}

		/// <summary>
		/// Text view of author; since the column is already a string, the AsString helpers add only
		/// the null handling.
		/// </summary>
		public virtual string s_Author
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Author) ? string.Empty : base.GetstringAsString(ColumnNames.Author);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Author);
				else
					this.Author = base.SetstringAsString(ColumnNames.Author, value);
			}
		}

		public virtual string s_Access_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Access_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Access_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Access_nbr);
				else
					this.Access_nbr = base.SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}

		public virtual string s_Cat_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}

		/// <summary>
		/// Text view of inc_dte. Because the column is a string, no date parsing happens here,
		/// unlike s_Cat_dte.
		/// </summary>
		public virtual string s_Inc_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Inc_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Inc_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Inc_dte);
				else
					this.Inc_dte = base.SetstringAsString(ColumnNames.Inc_dte, value);
			}
		}

		/// <summary>
		/// Text view of bulk_dte, handled as plain text like s_Inc_dte.
		/// </summary>
		public virtual string s_Bulk_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Bulk_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Bulk_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Bulk_dte);
				else
					this.Bulk_dte = base.SetstringAsString(ColumnNames.Bulk_dte, value);
			}
		}

		public virtual string s_Volume
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Volume) ? string.Empty : base.GetstringAsString(ColumnNames.Volume);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Volume);
				else
					this.Volume = base.SetstringAsString(ColumnNames.Volume, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column items. A non-empty value goes through
		/// SetdecimalAsString, whose decimal result is stored through Items; "" stores null instead
		/// of zero.
		/// </summary>
		public virtual string s_Items
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Items) ? string.Empty : base.GetdecimalAsString(ColumnNames.Items);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Items);
				else
					this.Items = base.SetdecimalAsString(ColumnNames.Items, value);
			}
		}

		public virtual string s_Cat_level
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_level) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_level);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_level);
				else
					this.Cat_level = base.SetstringAsString(ColumnNames.Cat_level, value);
			}
		}

		public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}

		public virtual string s_History
		{
			get
			{
				return this.IsColumnNull(ColumnNames.History) ? string.Empty : base.GetstringAsString(ColumnNames.History);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.History);
				else
					this.History = base.SetstringAsString(ColumnNames.History, value);
			}
		}

		public virtual string s_Scope
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Scope) ? string.Empty : base.GetstringAsString(ColumnNames.Scope);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Scope);
				else
					this.Scope = base.SetstringAsString(ColumnNames.Scope, value);
			}
		}

		public virtual string s_Arrangemnt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Arrangemnt) ? string.Empty : base.GetstringAsString(ColumnNames.Arrangemnt);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Arrangemnt);
				else
					this.Arrangemnt = base.SetstringAsString(ColumnNames.Arrangemnt, value);
			}
		}

		public virtual string s_Find_aids
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Find_aids) ? string.Empty : base.GetstringAsString(ColumnNames.Find_aids);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Find_aids);
				else
					this.Find_aids = base.SetstringAsString(ColumnNames.Find_aids, value);
			}
		}

		public virtual string s_Referenced
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Referenced) ? string.Empty : base.GetstringAsString(ColumnNames.Referenced);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Referenced);
				else
					this.Referenced = base.SetstringAsString(ColumnNames.Referenced, value);
			}
		}

		public virtual string s_Restrict
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Restrict) ? string.Empty : base.GetstringAsString(ColumnNames.Restrict);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Restrict);
				else
					this.Restrict = base.SetstringAsString(ColumnNames.Restrict, value);
			}
		}

		public virtual string s_Sub_pers
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_pers) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_pers);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_pers);
				else
					this.Sub_pers = base.SetstringAsString(ColumnNames.Sub_pers, value);
			}
		}

		public virtual string s_Sub_geo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_geo) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_geo);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_geo);
				else
					this.Sub_geo = base.SetstringAsString(ColumnNames.Sub_geo, value);
			}
		}

		public virtual string s_Sub_corp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_corp) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_corp);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_corp);
				else
					this.Sub_corp = base.SetstringAsString(ColumnNames.Sub_corp, value);
			}
		}

		public virtual string s_Sub_topic
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_topic) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_topic);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_topic);
				else
					this.Sub_topic = base.SetstringAsString(ColumnNames.Sub_topic, value);
			}
		}

		public virtual string s_Materials
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Materials) ? string.Empty : base.GetstringAsString(ColumnNames.Materials);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Materials);
				else
					this.Materials = base.SetstringAsString(ColumnNames.Materials, value);
			}
		}

		public virtual string s_Cat_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_by) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_by);
				else
					this.Cat_by = base.SetstringAsString(ColumnNames.Cat_by, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column cat_dte. Non-empty text is converted by
		/// SetDateTimeAsString and stored through Cat_dte. A null column reads as "" rather than a
		/// formatted default date.
		/// </summary>
		public virtual string s_Cat_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Cat_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_dte);
				else
					this.Cat_dte = base.SetDateTimeAsString(ColumnNames.Cat_dte, value);
			}
		}

		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column add_dte, with the same conversion and null rule as
		/// s_Cat_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}

		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column change_dte, with the same conversion and null rule as
		/// s_Cat_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}

		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}

		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}

		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}

		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}

		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}

		/// <summary>
		/// Text view of ImageKey; the empty string again stands for null, so an ImageKey cannot be
		/// set to an empty value through this property.
		/// </summary>
		public virtual string s_ImageKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ImageKey) ? string.Empty : base.GetstringAsString(ColumnNames.ImageKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImageKey);
				else
					this.ImageKey = base.SetstringAsString(ColumnNames.ImageKey, value);
			}
		}

		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}

		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}

		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}

		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}

		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}

		public virtual string s_Abstract
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Abstract) ? string.Empty : base.GetstringAsString(ColumnNames.Abstract);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Abstract);
				else
					this.Abstract = base.SetstringAsString(ColumnNames.Abstract, value);
			}
		}

		public virtual string s_Language
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Language) ? string.Empty : base.GetstringAsString(ColumnNames.Language);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Language);
				else
					this.Language = base.SetstringAsString(ColumnNames.Language, value);
			}
		}

		public virtual string s_Sub_occu
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_occu) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_occu);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_occu);
				else
					this.Sub_occu = base.SetstringAsString(ColumnNames.Sub_occu, value);
			}
		}

		public virtual string s_Sub_func
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_func) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_func);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_func);
				else
					this.Sub_func = base.SetstringAsString(ColumnNames.Sub_func, value);
			}
		}

		public virtual string s_Sub_index
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_index) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_index);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_index);
				else
					this.Sub_index = base.SetstringAsString(ColumnNames.Sub_index, value);
			}
		}

		public virtual string s_RecStatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecStatus) ? string.Empty : base.GetstringAsString(ColumnNames.RecStatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = base.SetstringAsString(ColumnNames.RecStatus, value);
			}
		}

		public virtual string s_ItemStatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ItemStatus) ? string.Empty : base.GetstringAsString(ColumnNames.ItemStatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ItemStatus);
				else
					this.ItemStatus = base.SetstringAsString(ColumnNames.ItemStatus, value);
			}
		}

		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}

		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}

		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}

		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}

		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}

		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}

		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}

		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}

		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}

		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}

		public virtual string s_Categ_11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_11) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_11);
				else
					this.Categ_11 = base.SetstringAsString(ColumnNames.Categ_11, value);
			}
		}

		public virtual string s_Categ_12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_12) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_12);
				else
					this.Categ_12 = base.SetstringAsString(ColumnNames.Categ_12, value);
			}
		}

		public virtual string s_Categ_13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_13) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_13);
				else
					this.Categ_13 = base.SetstringAsString(ColumnNames.Categ_13, value);
			}
		}

		public virtual string s_RFIstatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RFIstatus) ? string.Empty : base.GetstringAsString(ColumnNames.RFIstatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = base.SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column MARC_date, converted through GetDateTimeAsString and
		/// SetDateTimeAsString.
		/// </summary>
		public virtual string s_MARC_date
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MARC_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.MARC_date);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = base.SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}

		public virtual string s_MARCCtrl_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MARCCtrl_ID) ? string.Empty : base.GetstringAsString(ColumnNames.MARCCtrl_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MARCCtrl_ID);
				else
					this.MARCCtrl_ID = base.SetstringAsString(ColumnNames.MARCCtrl_ID, value);
			}
		}

		/// <summary>
		/// Text view of the int column id. It is converted like s_Record_id, and "" clears the
		/// column to null rather than to 0.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column type_nbr, converted through the decimal AsString
		/// helpers.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetdecimalAsString(ColumnNames.Type_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = base.SetdecimalAsString(ColumnNames.Type_nbr, value);
			}
		}

		public virtual string s_Cat_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld1);
				else
					this.Cat_fld1 = base.SetstringAsString(ColumnNames.Cat_fld1, value);
			}
		}

		public virtual string s_Cat_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld2);
				else
					this.Cat_fld2 = base.SetstringAsString(ColumnNames.Cat_fld2, value);
			}
		}

		public virtual string s_Cat_fld3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld3);
				else
					this.Cat_fld3 = base.SetstringAsString(ColumnNames.Cat_fld3, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column num_fld1; "" stores null, any other text goes through
		/// SetdecimalAsString.
		/// </summary>
		public virtual string s_Num_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Num_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Num_fld1);
				else
					this.Num_fld1 = base.SetdecimalAsString(ColumnNames.Num_fld1, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column num_fld2, same rules as s_Num_fld1.
		/// </summary>
		public virtual string s_Num_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Num_fld2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Num_fld2);
				else
					this.Num_fld2 = base.SetdecimalAsString(ColumnNames.Num_fld2, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column dte_fld1, converted through the DateTime AsString
		/// helpers.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dte_fld1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dte_fld1);
				else
					this.Dte_fld1 = base.SetDateTimeAsString(ColumnNames.Dte_fld1, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column dte_fld2, same rules as s_Dte_fld1.
		/// </summary>
		public virtual string s_Dte_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dte_fld2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dte_fld2);
				else
					this.Dte_fld2 = base.SetDateTimeAsString(ColumnNames.Dte_fld2, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column pat_fld1.
		/// </summary>
		public virtual string s_Pat_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Pat_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_fld1);
				else
					this.Pat_fld1 = base.SetdecimalAsString(ColumnNames.Pat_fld1, value);
			}
		}

		public virtual string s_Mult_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Mult_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Mult_desc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Mult_desc);
				else
					this.Mult_desc = base.SetstringAsString(ColumnNames.Mult_desc, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column updatetime.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Updatetime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Updatetime);
				else
					this.Updatetime = base.SetDateTimeAsString(ColumnNames.Updatetime, value);
			}
		}

		public virtual string s_Sub_form
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_form) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_form);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_form);
				else
					this.Sub_form = base.SetstringAsString(ColumnNames.Sub_form, value);
			}
		}

		public virtual string s_Barcode
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Barcode) ? string.Empty : base.GetstringAsString(ColumnNames.Barcode);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Barcode);
				else
					this.Barcode = base.SetstringAsString(ColumnNames.Barcode, value);
			}
		}

		public virtual string s_UniformTitle
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UniformTitle) ? string.Empty : base.GetstringAsString(ColumnNames.UniformTitle);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UniformTitle);
				else
					this.UniformTitle = base.SetstringAsString(ColumnNames.UniformTitle, value);
			}
		}

		public virtual string s_Categ_14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_14) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_14);
				else
					this.Categ_14 = base.SetstringAsString(ColumnNames.Categ_14, value);
			}
		}

		public virtual string s_Categ_15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_15) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_15);
				else
					this.Categ_15 = base.SetstringAsString(ColumnNames.Categ_15, value);
			}
		}

		public virtual string s_Categ_16
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_16) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_16);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_16);
				else
					this.Categ_16 = base.SetstringAsString(ColumnNames.Categ_16, value);
			}
		}

		public virtual string s_Categ_17
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_17) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_17);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_17);
				else
					this.Categ_17 = base.SetstringAsString(ColumnNames.Categ_17, value);
			}
		}

		public virtual string s_Categ_18
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_18) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_18);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_18);
				else
					this.Categ_18 = base.SetstringAsString(ColumnNames.Categ_18, value);
			}
		}

		public virtual string s_Categ_19
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_19) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_19);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_19);
				else
					this.Categ_19 = base.SetstringAsString(ColumnNames.Categ_19, value);
			}
		}

		public virtual string s_Categ_20
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_20) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_20);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_20);
				else
					this.Categ_20 = base.SetstringAsString(ColumnNames.Categ_20, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column Date_1.
		/// </summary>
		public virtual string s_Date_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date_1);
				else
					this.Date_1 = base.SetDateTimeAsString(ColumnNames.Date_1, value);
			}
		}

		/// <summary>
		/// Text view of the DateTime column Date_2.
		/// </summary>
		public virtual string s_Date_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date_2);
				else
					this.Date_2 = base.SetDateTimeAsString(ColumnNames.Date_2, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column Decimal_1.
		/// </summary>
		public virtual string s_Decimal_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Decimal_1);
				else
					this.Decimal_1 = base.SetdecimalAsString(ColumnNames.Decimal_1, value);
			}
		}

		/// <summary>
		/// Text view of the decimal column Decimal_2.
		/// </summary>
		public virtual string s_Decimal_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Decimal_2);
				else
					this.Decimal_2 = base.SetdecimalAsString(ColumnNames.Decimal_2, value);
			}
		}

		/// <summary>
		/// Holds at most one WhereClause per entity; FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Lazily builds the WhereClause bound to this entity and returns the same instance until
		/// FlushData clears the field. Callers chain through it, so all filters set on one entity
		/// go to that entity's Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Only the first access, or the first after FlushData, creates the clause; later
				// accesses reuse its cached where parameters.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Delegates to the static table in ColumnNames. Lookup ignores case: "GROUP_NBR" is
		/// lowered to "group_nbr" and returns "Group_nbr", and an unknown name returns null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Delegates to PropertyNames.ToColumnName. For example "sortable3" is lowered and maps to
		/// the column name "Sortable3"; an unknown name returns null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		
		/// <summary>
		/// Returns null, so this class builds no insert statement of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
		    return null;
		}
		
		/// <summary>
		/// Returns null, so this class builds no update statement of its own.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		    return null;
		}
		
		/// <summary>
		/// Returns null, so this class builds no delete statement of its own.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
		    return null;
		}
		
		/// <summary>
		/// Factory for the SqlParameter used with each column in a where condition. Each getter
		/// builds a new SqlParameter on every call, so no two WhereParameter objects share one
		/// parameter instance. Names are the property names with an @ prefix.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// The NText size 1073741823 is 2^30 - 1, the largest length SqlClient accepts for the
			/// ntext type; every NText parameter here uses it.
			/// </summary>
			public static SqlParameter Group_nam
			{
				get
				{
					return new SqlParameter("@Group_nam", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Group_nbr
			{
				get
				{
					// NChar is fixed-length, so this parameter is declared for exactly 25
					// characters.
					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
				}
			}
			public static SqlParameter Record_id
			{
				get
				{
					// Size 0 for Int; fixed-width types such as Int, Decimal and DateTime take no
					// length, and this class passes 0 for all of them.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Access_nbr
			{
				get
				{
					// NVarChar sized 60, matching Cat_nbr, Inc_dte and Bulk_dte.
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Cat_nbr
			{
				get
				{
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Inc_dte
			{
				get
				{
					// Declared as text, so a where condition on inc_dte compares strings, not
					// dates.
					return new SqlParameter("@Inc_dte", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Bulk_dte
			{
				get
				{
					return new SqlParameter("@Bulk_dte", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Volume
			{
				get
				{
					return new SqlParameter("@Volume", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Items
			{
				get
				{
					// Decimal with size 0 and no precision or scale set in this class.
					return new SqlParameter("@Items", SqlDbType.Decimal, 0);
				}
			}
			public static SqlParameter Cat_level
			{
				get
				{
					// NVarChar sized 30.
					return new SqlParameter("@Cat_level", SqlDbType.NVarChar, 30);
				}
			}
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter History
			{
				get
				{
					return new SqlParameter("@History", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Scope
			{
				get
				{
					return new SqlParameter("@Scope", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Arrangemnt
			{
				get
				{
					return new SqlParameter("@Arrangemnt", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Find_aids
			{
				get
				{
					return new SqlParameter("@Find_aids", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Referenced
			{
				get
				{
					return new SqlParameter("@Referenced", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Restrict
			{
				get
				{
					return new SqlParameter("@Restrict", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_pers
			{
				get
				{
					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_geo
			{
				get
				{
					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_corp
			{
				get
				{
					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_topic
			{
				get
				{
					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Materials
			{
				get
				{
					return new SqlParameter("@Materials", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Cat_dte
			{
				get
				{
					// DateTime with size 0, like every date-typed parameter in this class.
					return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Add_by
			{
				get
				{
					// NVarChar sized 20, shared with Change_by.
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
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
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
			public static SqlParameter ImageKey
			{
				get
				{
					// Char is the non-Unicode fixed-length type, declared here for 40 characters.
					return new SqlParameter("@ImageKey", SqlDbType.Char, 40);
				}
			}
			public static SqlParameter Sortable1
			{
				get
				{
					// NVarChar sized 50; all fifteen Sortable parameters use this width.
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
			public static SqlParameter Abstract
			{
				get
				{
					return new SqlParameter("@Abstract", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Language
			{
				get
				{
					// NVarChar sized 200.
					return new SqlParameter("@Language", SqlDbType.NVarChar, 200);
				}
			}
			public static SqlParameter Sub_occu
			{
				get
				{
					// Size -1 on NVarChar is how SqlClient marks nvarchar(max), an unlimited
					// length.
					return new SqlParameter("@Sub_occu", SqlDbType.NVarChar, -1);
				}
			}
			public static SqlParameter Sub_func
			{
				get
				{
					return new SqlParameter("@Sub_func", SqlDbType.NVarChar, -1);
				}
			}
			public static SqlParameter Sub_index
			{
				get
				{
					// NText, unlike the neighbouring Sub_occu and Sub_func, which use NVarChar
					// with size -1.
					return new SqlParameter("@Sub_index", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter RecStatus
			{
				get
				{
					// NVarChar sized 50, shared with ItemStatus.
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
			public static SqlParameter Categ_11
			{
				get
				{
					// Categ_11 to Categ_13 use NText, while Categ_14 to Categ_20 further down use
					// NVarChar with size -1.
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
					// NVarChar sized 1, the narrowest parameter in this class.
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
			public static SqlParameter MARCCtrl_ID
			{
				get
				{
					// NVarChar sized 100, the width also used by Cat_fld1 to Cat_fld3 and Barcode.
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter Id
			{
				get
				{
					// Int with size 0, the same declaration as Record_id.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Type_nbr
			{
				get
				{
					// Decimal with size 0.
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
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Sub_form
			{
				get
				{
					// NVarChar with size -1, like UniformTitle and Categ_14 to Categ_20.
					return new SqlParameter("@Sub_form", SqlDbType.NVarChar, -1);
				}
			}
			public static SqlParameter Barcode
			{
				get
				{
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter UniformTitle
			{
				get
				{
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}
			public static SqlParameter Categ_14
			{
				get
				{
					// Categ_14 starts the NVarChar size -1 group that runs to Categ_20.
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
			public static SqlParameter Date_1
			{
				get
				{
					// DateTime with size 0.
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
					// Decimal with size 0.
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
		}
		
		/// <summary>
		/// Column names as the database spells them, plus a lazy reverse table to property names.
		/// The values mix lowercase (group_nam to user_5, categ_11 to categ_13, id to updatetime)
		/// and capitalized forms (ImageKey onward, Categ_14 to Categ_20). The typed getters use
		/// exact literals, but the lookup tables ignore case.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// Each constant must equal the literal used in the matching typed property and TearOff
            /// property, since those do not refer to this class.
            /// </summary>
            public const string Group_nam = "group_nam";
            public const string Group_nbr = "group_nbr";
            public const string Record_id = "record_id";
            public const string Author = "author";
            public const string Access_nbr = "access_nbr";
            public const string Cat_nbr = "cat_nbr";
            public const string Inc_dte = "inc_dte";
            public const string Bulk_dte = "bulk_dte";
            public const string Volume = "volume";
            public const string Items = "items";
            public const string Cat_level = "cat_level";
            public const string Location = "location";
            public const string History = "history";
            public const string Scope = "scope";
            public const string Arrangemnt = "arrangemnt";
            public const string Find_aids = "find_aids";
            public const string Referenced = "referenced";
            public const string Restrict = "restrict";
            public const string Sub_pers = "sub_pers";
            public const string Sub_geo = "sub_geo";
            public const string Sub_corp = "sub_corp";
            public const string Sub_topic = "sub_topic";
            public const string Materials = "materials";
            public const string Cat_by = "cat_by";
            public const string Cat_dte = "cat_dte";
            public const string Add_by = "add_by";
            public const string Add_dte = "add_dte";
            public const string Change_by = "change_by";
            public const string Change_dte = "change_dte";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            /// <summary>
            /// From here most column names equal their property names exactly, which is why the
            /// lookup table can use the constant itself as the value.
            /// </summary>
            public const string ImageKey = "ImageKey";
            public const string Sortable1 = "Sortable1";
            public const string Sortable2 = "Sortable2";
            public const string Sortable3 = "Sortable3";
            public const string Sortable4 = "Sortable4";
            public const string Sortable5 = "Sortable5";
            public const string Abstract = "Abstract";
            public const string Language = "Language";
            public const string Sub_occu = "Sub_occu";
            public const string Sub_func = "Sub_func";
            public const string Sub_index = "Sub_index";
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
            /// Lowercase, unlike Categ_14 to Categ_20 below; ToPropertyName still maps it to
            /// "Categ_11" because keys are lowered.
            /// </summary>
            public const string Categ_11 = "categ_11";
            public const string Categ_12 = "categ_12";
            public const string Categ_13 = "categ_13";
            public const string RFIstatus = "RFIstatus";
            public const string MARC_date = "MARC_date";
            public const string MARCCtrl_ID = "MARCCtrl_ID";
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
            public const string Sub_form = "Sub_form";
            public const string Barcode = "Barcode";
            public const string UniformTitle = "UniformTitle";
            /// <summary>
            /// Capitalized, unlike categ_11 to categ_13 above.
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
		
			/// <summary>
			/// Returns the property name for a column name, ignoring case. The table is built on
			/// first call and kept in a static field, so it is shared by every entity instance. An
			/// unknown name returns null; a null argument throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only once; later calls skip straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowered constants and values are property names written as
					// literals, so "group_nam" maps to "Group_nam".
					ht[Group_nam.ToLower()] = "Group_nam";
					ht[Group_nbr.ToLower()] = "Group_nbr";
					ht[Record_id.ToLower()] = "Record_id";
					ht[Author.ToLower()] = "Author";
					ht[Access_nbr.ToLower()] = "Access_nbr";
					ht[Cat_nbr.ToLower()] = "Cat_nbr";
					ht[Inc_dte.ToLower()] = "Inc_dte";
					ht[Bulk_dte.ToLower()] = "Bulk_dte";
					ht[Volume.ToLower()] = "Volume";
					ht[Items.ToLower()] = "Items";
					ht[Cat_level.ToLower()] = "Cat_level";
					ht[Location.ToLower()] = "Location";
					ht[History.ToLower()] = "History";
					ht[Scope.ToLower()] = "Scope";
					ht[Arrangemnt.ToLower()] = "Arrangemnt";
					ht[Find_aids.ToLower()] = "Find_aids";
					ht[Referenced.ToLower()] = "Referenced";
					ht[Restrict.ToLower()] = "Restrict";
					ht[Sub_pers.ToLower()] = "Sub_pers";
					ht[Sub_geo.ToLower()] = "Sub_geo";
					ht[Sub_corp.ToLower()] = "Sub_corp";
					ht[Sub_topic.ToLower()] = "Sub_topic";
					ht[Materials.ToLower()] = "Materials";
					ht[Cat_by.ToLower()] = "Cat_by";
					ht[Cat_dte.ToLower()] = "Cat_dte";
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Change_by.ToLower()] = "Change_by";
					ht[Change_dte.ToLower()] = "Change_dte";
					ht[User_1.ToLower()] = "User_1";
					ht[User_2.ToLower()] = "User_2";
					ht[User_3.ToLower()] = "User_3";
					ht[User_4.ToLower()] = "User_4";
					ht[User_5.ToLower()] = "User_5";
					// The column name and property name are the same here, so the constant serves
					// as both key source and value: "imagekey" maps to "ImageKey".
					ht[ImageKey.ToLower()] = ImageKey;
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Abstract.ToLower()] = Abstract;
					ht[Language.ToLower()] = Language;
					ht[Sub_occu.ToLower()] = Sub_occu;
					ht[Sub_func.ToLower()] = Sub_func;
					ht[Sub_index.ToLower()] = Sub_index;
					ht[RecStatus.ToLower()] = RecStatus;
					ht[ItemStatus.ToLower()] = ItemStatus;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable10.ToLower()] = Sortable10;
					ht[Sortable11.ToLower()] = Sortable11;
					ht[Sortable12.ToLower()] = Sortable12;
					ht[Sortable13.ToLower()] = Sortable13;
					ht[Sortable14.ToLower()] = Sortable14;
					ht[Sortable15.ToLower()] = Sortable15;
					// Written as a literal because the column constant is lowercase "categ_11"
					// while the property is "Categ_11".
					ht[Categ_11.ToLower()] = "Categ_11";
					ht[Categ_12.ToLower()] = "Categ_12";
					ht[Categ_13.ToLower()] = "Categ_13";
					ht[RFIstatus.ToLower()] = RFIstatus;
					ht[MARC_date.ToLower()] = MARC_date;
					ht[MARCCtrl_ID.ToLower()] = MARCCtrl_ID;
					// Maps "id" to "Id"; the column constant alone would return the lowercase
					// form.
					ht[Id.ToLower()] = "Id";
					ht[Type_nbr.ToLower()] = "Type_nbr";
					ht[Cat_fld1.ToLower()] = "Cat_fld1";
					ht[Cat_fld2.ToLower()] = "Cat_fld2";
					ht[Cat_fld3.ToLower()] = "Cat_fld3";
					ht[Num_fld1.ToLower()] = "Num_fld1";
					ht[Num_fld2.ToLower()] = "Num_fld2";
					ht[Dte_fld1.ToLower()] = "Dte_fld1";
					ht[Dte_fld2.ToLower()] = "Dte_fld2";
					ht[Pat_fld1.ToLower()] = "Pat_fld1";
					ht[Mult_desc.ToLower()] = "Mult_desc";
					ht[Updatetime.ToLower()] = "Updatetime";
					// Identical names again, so the constant is reused as the value.
					ht[Sub_form.ToLower()] = Sub_form;
					ht[Barcode.ToLower()] = Barcode;
					ht[UniformTitle.ToLower()] = UniformTitle;
					ht[Categ_14.ToLower()] = Categ_14;
					ht[Categ_15.ToLower()] = Categ_15;
					ht[Categ_16.ToLower()] = Categ_16;
					ht[Categ_17.ToLower()] = Categ_17;
					ht[Categ_18.ToLower()] = Categ_18;
					ht[Categ_19.ToLower()] = Categ_19;
					ht[Categ_20.ToLower()] = Categ_20;
					ht[Date_1.ToLower()] = Date_1;
					ht[Date_2.ToLower()] = Date_2;
					ht[Decimal_1.ToLower()] = Decimal_1;
					ht[Decimal_2.ToLower()] = Decimal_2;
				}
				// The argument is lowered to match the lowered keys; the Hashtable indexer returns
				// null when the key is missing, and the cast passes that null through.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache shared by all instances; null until the first ToPropertyName call fills
			/// it.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		/// <summary>
		/// Property names of the typed properties, plus a lazy reverse table to column names that
		/// is the mirror of ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{
            /// <summary>
            /// Each value must match the name of a typed property above; code that looks up
            /// properties by name relies on this spelling.
            /// </summary>
            public const string Group_nam = "Group_nam";
            public const string Group_nbr = "Group_nbr";
            public const string Record_id = "Record_id";
            public const string Author = "Author";
            public const string Access_nbr = "Access_nbr";
            public const string Cat_nbr = "Cat_nbr";
            public const string Inc_dte = "Inc_dte";
            public const string Bulk_dte = "Bulk_dte";
            public const string Volume = "Volume";
            public const string Items = "Items";
            public const string Cat_level = "Cat_level";
            public const string Location = "Location";
            public const string History = "History";
            public const string Scope = "Scope";
            public const string Arrangemnt = "Arrangemnt";
            public const string Find_aids = "Find_aids";
            public const string Referenced = "Referenced";
            public const string Restrict = "Restrict";
            public const string Sub_pers = "Sub_pers";
            public const string Sub_geo = "Sub_geo";
            public const string Sub_corp = "Sub_corp";
            public const string Sub_topic = "Sub_topic";
            public const string Materials = "Materials";
            public const string Cat_by = "Cat_by";
            public const string Cat_dte = "Cat_dte";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string ImageKey = "ImageKey";
            public const string Sortable1 = "Sortable1";
            public const string Sortable2 = "Sortable2";
            public const string Sortable3 = "Sortable3";
            public const string Sortable4 = "Sortable4";
            public const string Sortable5 = "Sortable5";
            public const string Abstract = "Abstract";
            public const string Language = "Language";
            public const string Sub_occu = "Sub_occu";
            public const string Sub_func = "Sub_func";
            public const string Sub_index = "Sub_index";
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
            public const string Sub_form = "Sub_form";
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

			/// <summary>
			/// Returns the column name for a property name, ignoring case. The table is built on
			/// first call into a static field. Unknown names give null, and a null argument throws
			/// on ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
			
				// Filled once; later calls only look up.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowered property names and values are column literals, so
					// "group_nam" maps back to "group_nam", the lowercase column form.
					ht[Group_nam.ToLower()] = "group_nam";
					ht[Group_nbr.ToLower()] = "group_nbr";
					ht[Record_id.ToLower()] = "record_id";
					ht[Author.ToLower()] = "author";
					ht[Access_nbr.ToLower()] = "access_nbr";
					ht[Cat_nbr.ToLower()] = "cat_nbr";
					ht[Inc_dte.ToLower()] = "inc_dte";
					ht[Bulk_dte.ToLower()] = "bulk_dte";
					ht[Volume.ToLower()] = "volume";
					ht[Items.ToLower()] = "items";
					ht[Cat_level.ToLower()] = "cat_level";
					ht[Location.ToLower()] = "location";
					ht[History.ToLower()] = "history";
					ht[Scope.ToLower()] = "scope";
					ht[Arrangemnt.ToLower()] = "arrangemnt";
					ht[Find_aids.ToLower()] = "find_aids";
					ht[Referenced.ToLower()] = "referenced";
					ht[Restrict.ToLower()] = "restrict";
					ht[Sub_pers.ToLower()] = "sub_pers";
					ht[Sub_geo.ToLower()] = "sub_geo";
					ht[Sub_corp.ToLower()] = "sub_corp";
					ht[Sub_topic.ToLower()] = "sub_topic";
					ht[Materials.ToLower()] = "materials";
					ht[Cat_by.ToLower()] = "cat_by";
					ht[Cat_dte.ToLower()] = "cat_dte";
					ht[Add_by.ToLower()] = "add_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Change_by.ToLower()] = "change_by";
					ht[Change_dte.ToLower()] = "change_dte";
					ht[User_1.ToLower()] = "user_1";
					ht[User_2.ToLower()] = "user_2";
					ht[User_3.ToLower()] = "user_3";
					ht[User_4.ToLower()] = "user_4";
					ht[User_5.ToLower()] = "user_5";
					// Property and column share the spelling here, so the PropertyNames constant
					// doubles as the column name: "imagekey" maps to "ImageKey".
					ht[ImageKey.ToLower()] = ImageKey;
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Abstract.ToLower()] = Abstract;
					ht[Language.ToLower()] = Language;
					ht[Sub_occu.ToLower()] = Sub_occu;
					ht[Sub_func.ToLower()] = Sub_func;
					ht[Sub_index.ToLower()] = Sub_index;
					ht[RecStatus.ToLower()] = RecStatus;
					ht[ItemStatus.ToLower()] = ItemStatus;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable10.ToLower()] = Sortable10;
					ht[Sortable11.ToLower()] = Sortable11;
					ht[Sortable12.ToLower()] = Sortable12;
					ht[Sortable13.ToLower()] = Sortable13;
					ht[Sortable14.ToLower()] = Sortable14;
					ht[Sortable15.ToLower()] = Sortable15;
					// Written as a literal because the property is "Categ_11" but the column is
					// lowercase "categ_11".
					ht[Categ_11.ToLower()] = "categ_11";
					ht[Categ_12.ToLower()] = "categ_12";
					ht[Categ_13.ToLower()] = "categ_13";
					ht[RFIstatus.ToLower()] = RFIstatus;
					ht[MARC_date.ToLower()] = MARC_date;
					ht[MARCCtrl_ID.ToLower()] = MARCCtrl_ID;
					// Maps "id" to the lowercase column name "id", not to the property name "Id".
					ht[Id.ToLower()] = "id";
					ht[Type_nbr.ToLower()] = "type_nbr";
					ht[Cat_fld1.ToLower()] = "cat_fld1";
					ht[Cat_fld2.ToLower()] = "cat_fld2";
					ht[Cat_fld3.ToLower()] = "cat_fld3";
					ht[Num_fld1.ToLower()] = "num_fld1";
					ht[Num_fld2.ToLower()] = "num_fld2";
					ht[Dte_fld1.ToLower()] = "dte_fld1";
					ht[Dte_fld2.ToLower()] = "dte_fld2";
					ht[Pat_fld1.ToLower()] = "pat_fld1";
					ht[Mult_desc.ToLower()] = "mult_desc";
					ht[Updatetime.ToLower()] = "updatetime";
					ht[Sub_form.ToLower()] = Sub_form;
					ht[Barcode.ToLower()] = Barcode;
					ht[UniformTitle.ToLower()] = UniformTitle;
					ht[Categ_14.ToLower()] = Categ_14;
					ht[Categ_15.ToLower()] = Categ_15;
					ht[Categ_16.ToLower()] = Categ_16;
					ht[Categ_17.ToLower()] = Categ_17;
					ht[Categ_18.ToLower()] = Categ_18;
					ht[Categ_19.ToLower()] = Categ_19;
					ht[Categ_20.ToLower()] = Categ_20;
					ht[Date_1.ToLower()] = Date_1;
					ht[Date_2.ToLower()] = Date_2;
					ht[Decimal_1.ToLower()] = Decimal_1;
					ht[Decimal_2.ToLower()] = Decimal_2;
				}
				// Lowered before lookup, so "SORTABLE1", "sortable1" and "Sortable1" all map to
				// "Sortable1".
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate static cache from the one in ColumnNames; each class fills its own on first
			/// use.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		/// <summary>
		/// Names of the s_ text properties, each being the typed property name with an s_ prefix;
		/// there is no lookup table for these.
		/// </summary>
		public class StringPropertyNames
		{
            /// <summary>
            /// Values must match the s_ property names above exactly, since they name members of
            /// this class.
            /// </summary>
            public const string Group_nam = "s_Group_nam";
            public const string Group_nbr = "s_Group_nbr";
            public const string Record_id = "s_Record_id";
            public const string Author = "s_Author";
            public const string Access_nbr = "s_Access_nbr";
            public const string Cat_nbr = "s_Cat_nbr";
            public const string Inc_dte = "s_Inc_dte";
            public const string Bulk_dte = "s_Bulk_dte";
            public const string Volume = "s_Volume";
            public const string Items = "s_Items";
            public const string Cat_level = "s_Cat_level";
            public const string Location = "s_Location";
            public const string History = "s_History";
            public const string Scope = "s_Scope";
            public const string Arrangemnt = "s_Arrangemnt";
            public const string Find_aids = "s_Find_aids";
            public const string Referenced = "s_Referenced";
            public const string Restrict = "s_Restrict";
            public const string Sub_pers = "s_Sub_pers";
            public const string Sub_geo = "s_Sub_geo";
            public const string Sub_corp = "s_Sub_corp";
            public const string Sub_topic = "s_Sub_topic";
            public const string Materials = "s_Materials";
            public const string Cat_by = "s_Cat_by";
            public const string Cat_dte = "s_Cat_dte";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Change_by = "s_Change_by";
            public const string Change_dte = "s_Change_dte";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            public const string ImageKey = "s_ImageKey";
            public const string Sortable1 = "s_Sortable1";
            public const string Sortable2 = "s_Sortable2";
            public const string Sortable3 = "s_Sortable3";
            public const string Sortable4 = "s_Sortable4";
            public const string Sortable5 = "s_Sortable5";
            public const string Abstract = "s_Abstract";
            public const string Language = "s_Language";
            public const string Sub_occu = "s_Sub_occu";
            public const string Sub_func = "s_Sub_func";
            public const string Sub_index = "s_Sub_index";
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
            public const string Sub_form = "s_Sub_form";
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
		}
		#region WhereClause
		
		/// <summary>
		/// Filter builder for one entity. Each column property hands out a cached WhereParameter
		/// that was registered on the entity's Query on first access. WhereClauseReset clears those
		/// caches and the Query's where parameters together.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity as BusinessEntity, so all registration goes through that base
			/// type's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates one TearOffWhereParameter for this clause and returns it on every
			/// later access.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// Created on first use only; the tear-off holds no cached parameters, so
					// sharing one instance is enough.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			
			/// <summary>
			/// Uncached access to where parameters. Every property read creates a new
			/// WhereParameter and adds it to Query. So reading TearOff.Add_dte twice gives two
			/// independent conditions on add_dte, whereas Where.Add_dte gives the same one each
			/// time.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Stores the owning clause so each property can reach the entity's Query through
				/// it.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				/// <summary>
				/// Each TearOff property works this way: it builds a WhereParameter from the column
				/// literal and a fresh SqlParameter, registers it on Query, then returns it for the
				/// caller to configure.
				/// </summary>
				public WhereParameter Group_nam
				{
					get
					{
						// The column literal must match ColumnNames.Group_nam; the Parameters
						// getter builds a new NText parameter for this condition.
						WhereParameter where = new WhereParameter("group_nam", Parameters.Group_nam);
						// Registration happens before the caller sets any value, so an
						// unconfigured parameter read here is already part of Query.
						this._clause._entity.Query.AddWhereParameter(where);
						// Returned so the caller can set the value or operator on the object that
						// Query already holds.
						return where;
					}
				}

				public WhereParameter Group_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("group_nbr", Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Registers an int condition on record_id through an Int parameter.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter("author", Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("access_nbr", Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_nbr", Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Inc_dte
				{
					get
					{
						// Registers a condition on inc_dte typed as NVarChar, so the filter value
						// is compared as text.
						WhereParameter where = new WhereParameter("inc_dte", Parameters.Inc_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Bulk_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("bulk_dte", Parameters.Bulk_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Volume
				{
					get
					{
						WhereParameter where = new WhereParameter("volume", Parameters.Volume);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Items
				{
					get
					{
						// Registers a condition on items through a Decimal parameter.
						WhereParameter where = new WhereParameter("items", Parameters.Items);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_level
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_level", Parameters.Cat_level);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter("location", Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter History
				{
					get
					{
						WhereParameter where = new WhereParameter("history", Parameters.History);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Scope
				{
					get
					{
						WhereParameter where = new WhereParameter("scope", Parameters.Scope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Arrangemnt
				{
					get
					{
						WhereParameter where = new WhereParameter("arrangemnt", Parameters.Arrangemnt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Find_aids
				{
					get
					{
						WhereParameter where = new WhereParameter("find_aids", Parameters.Find_aids);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Referenced
				{
					get
					{
						WhereParameter where = new WhereParameter("referenced", Parameters.Referenced);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Restrict
				{
					get
					{
						WhereParameter where = new WhereParameter("restrict", Parameters.Restrict);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_pers
				{
					get
					{
						WhereParameter where = new WhereParameter("sub_pers", Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_geo
				{
					get
					{
						WhereParameter where = new WhereParameter("sub_geo", Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_corp
				{
					get
					{
						WhereParameter where = new WhereParameter("sub_corp", Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_topic
				{
					get
					{
						WhereParameter where = new WhereParameter("sub_topic", Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Materials
				{
					get
					{
						WhereParameter where = new WhereParameter("materials", Parameters.Materials);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_by", Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_dte
				{
					get
					{
						// Registers a condition on cat_dte through a DateTime parameter.
						WhereParameter where = new WhereParameter("cat_dte", Parameters.Cat_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter("add_by", Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("add_dte", Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter("change_by", Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("change_dte", Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter("user_1", Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter("user_2", Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter("user_3", Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter("user_4", Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter("user_5", Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ImageKey
				{
					get
					{
						// Registers a condition on ImageKey through the fixed-length Char
						// parameter of 40.
						WhereParameter where = new WhereParameter("ImageKey", Parameters.ImageKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable1", Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable2", Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable3", Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable4", Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable5", Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Abstract
				{
					get
					{
						WhereParameter where = new WhereParameter("Abstract", Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter("Language", Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_occu
				{
					get
					{
						// Registers a condition on Sub_occu through an NVarChar parameter with
						// size -1.
						WhereParameter where = new WhereParameter("Sub_occu", Parameters.Sub_occu);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_func
				{
					get
					{
						WhereParameter where = new WhereParameter("Sub_func", Parameters.Sub_func);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_index
				{
					get
					{
						WhereParameter where = new WhereParameter("Sub_index", Parameters.Sub_index);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("RecStatus", Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("ItemStatus", Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable6", Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable7", Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable8", Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable9", Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable10", Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable11", Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable12", Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable13", Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable14", Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable15", Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_11", Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_12", Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_13", Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RFIstatus
				{
					get
					{
						// Registers a condition on RFIstatus through a one-character NVarChar
						// parameter.
						WhereParameter where = new WhereParameter("RFIstatus", Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter("MARC_date", Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MARCCtrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCCtrl_ID", Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Id
				{
					get
					{
						// Registers a condition on the lowercase column id through an Int
						// parameter.
						WhereParameter where = new WhereParameter("id", Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("type_nbr", Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld1", Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld2", Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld3", Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld1", Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld2", Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld1", Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld2", Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("pat_fld1", Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("mult_desc", Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter("updatetime", Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_form
				{
					get
					{
						WhereParameter where = new WhereParameter("Sub_form", Parameters.Sub_form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Barcode
				{
					get
					{
						WhereParameter where = new WhereParameter("Barcode", Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UniformTitle
				{
					get
					{
						WhereParameter where = new WhereParameter("UniformTitle", Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_14
				{
					get
					{
						// Registers a condition on Categ_14 through an NVarChar parameter with
						// size -1.
						WhereParameter where = new WhereParameter("Categ_14", Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_15
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_15", Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_16
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_16", Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_17
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_17", Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_18
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_18", Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_19
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_19", Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_20
				{
					get
					{
						WhereParameter where = new WhereParameter("Categ_20", Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Date_1
				{
					get
					{
						WhereParameter where = new WhereParameter("Date_1", Parameters.Date_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Date_2
				{
					get
					{
						WhereParameter where = new WhereParameter("Date_2", Parameters.Date_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Decimal_1
				{
					get
					{
						WhereParameter where = new WhereParameter("Decimal_1", Parameters.Decimal_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Decimal_2
				{
					get
					{
						WhereParameter where = new WhereParameter("Decimal_2", Parameters.Decimal_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// The owning clause; the tear-off reaches the entity's Query only through it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Each cached property in this class works the same way: the first read takes a
			/// WhereParameter from TearOff, which also registers it on Query, and keeps it. Later
			/// reads return that same object, so configuring Where.Group_nam twice edits one
			/// condition rather than adding a second.
			/// </summary>
			public WhereParameter Group_nam
			{
				get
				{
					// Null until the first read or after WhereClauseReset; the check stops each
					// read from registering another condition.
					if(_Group_nam_W == null)
					{
						// This call both creates the parameter and adds it to Query, so caching it
						// here is what keeps registration to once per column.
						_Group_nam_W = TearOff.Group_nam;
					}
					
					return _Group_nam_W;
				}
			}

			/// <summary>
			/// Cached condition on group_nbr, registered on first read.
			/// </summary>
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

			/// <summary>
			/// Cached condition on inc_dte, compared as text.
			/// </summary>
			public WhereParameter Inc_dte
			{
				get
				{
					if(_Inc_dte_W == null)
					{
						_Inc_dte_W = TearOff.Inc_dte;
					}
					return _Inc_dte_W;
				}
			}

			public WhereParameter Bulk_dte
			{
				get
				{
					if(_Bulk_dte_W == null)
					{
						_Bulk_dte_W = TearOff.Bulk_dte;
					}
					return _Bulk_dte_W;
				}
			}

			public WhereParameter Volume
			{
				get
				{
					if(_Volume_W == null)
					{
						_Volume_W = TearOff.Volume;
					}
					return _Volume_W;
				}
			}

			/// <summary>
			/// Cached decimal condition on items.
			/// </summary>
			public WhereParameter Items
			{
				get
				{
					if(_Items_W == null)
					{
						_Items_W = TearOff.Items;
					}
					return _Items_W;
				}
			}

			public WhereParameter Cat_level
			{
				get
				{
					if(_Cat_level_W == null)
					{
						_Cat_level_W = TearOff.Cat_level;
					}
					return _Cat_level_W;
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

			public WhereParameter History
			{
				get
				{
					if(_History_W == null)
					{
						_History_W = TearOff.History;
					}
					return _History_W;
				}
			}

			public WhereParameter Scope
			{
				get
				{
					if(_Scope_W == null)
					{
						_Scope_W = TearOff.Scope;
					}
					return _Scope_W;
				}
			}

			public WhereParameter Arrangemnt
			{
				get
				{
					if(_Arrangemnt_W == null)
					{
						_Arrangemnt_W = TearOff.Arrangemnt;
					}
					return _Arrangemnt_W;
				}
			}

			public WhereParameter Find_aids
			{
				get
				{
					if(_Find_aids_W == null)
					{
						_Find_aids_W = TearOff.Find_aids;
					}
					return _Find_aids_W;
				}
			}

			public WhereParameter Referenced
			{
				get
				{
					if(_Referenced_W == null)
					{
						_Referenced_W = TearOff.Referenced;
					}
					return _Referenced_W;
				}
			}

			public WhereParameter Restrict
			{
				get
				{
					if(_Restrict_W == null)
					{
						_Restrict_W = TearOff.Restrict;
					}
					return _Restrict_W;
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

			public WhereParameter Materials
			{
				get
				{
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					return _Materials_W;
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
			/// Cached date condition on cat_dte; for two bounds on the same column, TearOff.Cat_dte
			/// gives a second, separate parameter.
			/// </summary>
			public WhereParameter Cat_dte
			{
				get
				{
					if(_Cat_dte_W == null)
					{
						_Cat_dte_W = TearOff.Cat_dte;
					}
					return _Cat_dte_W;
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

			/// <summary>
			/// Cached condition on ImageKey.
			/// </summary>
			public WhereParameter ImageKey
			{
				get
				{
					if(_ImageKey_W == null)
					{
						_ImageKey_W = TearOff.ImageKey;
					}
					return _ImageKey_W;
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

			public WhereParameter Language
			{
				get
				{
					if(_Language_W == null)
					{
						_Language_W = TearOff.Language;
					}
					return _Language_W;
				}
			}

			public WhereParameter Sub_occu
			{
				get
				{
					if(_Sub_occu_W == null)
					{
						_Sub_occu_W = TearOff.Sub_occu;
					}
					return _Sub_occu_W;
				}
			}

			public WhereParameter Sub_func
			{
				get
				{
					if(_Sub_func_W == null)
					{
						_Sub_func_W = TearOff.Sub_func;
					}
					return _Sub_func_W;
				}
			}

			public WhereParameter Sub_index
			{
				get
				{
					if(_Sub_index_W == null)
					{
						_Sub_index_W = TearOff.Sub_index;
					}
					return _Sub_index_W;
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
			/// Cached condition on RFIstatus.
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
			/// Cached date condition on updatetime.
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

			public WhereParameter Sub_form
			{
				get
				{
					if(_Sub_form_W == null)
					{
						_Sub_form_W = TearOff.Sub_form;
					}
					return _Sub_form_W;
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
			/// Clears every cached column parameter and then flushes the where parameters held by
			/// Query. Nulling the fields alone would only make the next read register a new
			/// parameter. The flush is what removes the ones already added to Query. Call it before
			/// reusing the entity for a differently filtered load.
			/// </summary>
			public void WhereClauseReset()
			{
				// Each cache slot is set back to null so the next read of that column registers a
				// new condition.
				_Group_nam_W = null;
				_Group_nbr_W = null;
				_Record_id_W = null;
				_Author_W = null;
				_Access_nbr_W = null;
				_Cat_nbr_W = null;
				_Inc_dte_W = null;
				_Bulk_dte_W = null;
				_Volume_W = null;
				_Items_W = null;
				_Cat_level_W = null;
				_Location_W = null;
				_History_W = null;
				_Scope_W = null;
				_Arrangemnt_W = null;
				_Find_aids_W = null;
				_Referenced_W = null;
				_Restrict_W = null;
				_Sub_pers_W = null;
				_Sub_geo_W = null;
				_Sub_corp_W = null;
				_Sub_topic_W = null;
				_Materials_W = null;
				_Cat_by_W = null;
				_Cat_dte_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_ImageKey_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Abstract_W = null;
				_Language_W = null;
				_Sub_occu_W = null;
				_Sub_func_W = null;
				_Sub_index_W = null;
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
				_Sub_form_W = null;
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

				// Runs after the caches are cleared, so cache and Query agree: both hold no where
				// parameters afterwards.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column; each is filled by the matching property on first read and
			/// cleared by WhereClauseReset.
			/// </summary>
			private WhereParameter _Group_nam_W = null;
			private WhereParameter _Group_nbr_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Cat_nbr_W = null;
			private WhereParameter _Inc_dte_W = null;
			private WhereParameter _Bulk_dte_W = null;
			private WhereParameter _Volume_W = null;
			private WhereParameter _Items_W = null;
			private WhereParameter _Cat_level_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _History_W = null;
			private WhereParameter _Scope_W = null;
			private WhereParameter _Arrangemnt_W = null;
			private WhereParameter _Find_aids_W = null;
			private WhereParameter _Referenced_W = null;
			private WhereParameter _Restrict_W = null;
			private WhereParameter _Sub_pers_W = null;
			private WhereParameter _Sub_geo_W = null;
			private WhereParameter _Sub_corp_W = null;
			private WhereParameter _Sub_topic_W = null;
			private WhereParameter _Materials_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Cat_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _ImageKey_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Abstract_W = null;
			private WhereParameter _Language_W = null;
			private WhereParameter _Sub_occu_W = null;
			private WhereParameter _Sub_func_W = null;
			private WhereParameter _Sub_index_W = null;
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
			private WhereParameter _Sub_form_W = null;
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
			
			/// <summary>
			/// The entity whose Query receives every parameter; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily set by TearOff; it is not cleared by WhereClauseReset, since it holds no
			/// per-column state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		#endregion
	}
}
