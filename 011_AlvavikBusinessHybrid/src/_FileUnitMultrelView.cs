/*
 * Maps the rows of the source named "FileUnitMultrelView" onto a MyGeneration dOOdads
 * SqlClientEntity. The class exposes each column four ways: as a typed property, as an "s_" string
 * twin that turns null into empty text, as a SqlParameter factory, and as an entry on the Where
 * filter. To read rows, a caller may first touch properties of Where, which adds WhereParameter
 * objects to the entity's Query, then call LoadAll so Query.Load runs with them. The nested
 * ColumnNames and PropertyNames classes each build a static, case-insensitive lookup table on
 * first use, and the IBusinessEntityMappingLookups methods use those tables to convert between
 * column and property spellings. The insert, update and delete command hooks all return null, so
 * this class supplies no command objects for writing rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public class _FileUnitMultrelView : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Cached filter builder that the Where getter creates on first read. FlushData sets it
		/// back to null, so the next Where read starts from a WhereClause with no cached
		/// parameters.
		/// </summary>
		private WhereClause _whereClause;
		
		/// <summary>
		/// Uses one name for both the query source and the mapping name, so loading and mapping
		/// refer to the same "FileUnitMultrelView" source. Columns and the Where builder need
		/// nothing else set first.
		/// </summary>
		public _FileUnitMultrelView() 
		{
			this.QuerySource = "FileUnitMultrelView";
			this.MappingName = "FileUnitMultrelView";
		}
		/// <summary>
		/// Returns whatever Query.Load reports. Any WhereParameter objects added to this entity's
		/// Query through Where before this call are part of that query. Read the columns afterwards
		/// through the typed or s_ properties.
		/// </summary>
		public bool LoadAll()
		{
			return this.Query.Load();
		}
		
		/// <summary>
		/// Clears the cached Where builder and then lets the base class flush its own data.
		/// _whereClause is cleared first, so a Where read after this call can't return the old
		/// builder and its cached parameters.
		/// </summary>
		public override void FlushData()
		{
			// Only the reference is dropped here. WhereClauseReset is not called on the old
			// clause, so whatever the base flush does decides what happens to parameters already
			// added to Query.
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Integer column "record_id", read and written through the base Getint/Setint helpers. Its
		/// filter parameter is SqlDbType.Int, and Id is a second, separate integer column in the
		/// same row.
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
		/// Text column "local_nbr". Filters on it use an NVarChar parameter declared 20 characters
		/// long.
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
		/// Text column "title". Its filter parameter is NText, with the 1073741823 size shared by
		/// every NText parameter in this class.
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
		/// Text column "author", stored and read as a plain string. It uses the same NText
		/// parameter type as Title and Publisher.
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
		/// Text column "publisher", backed by an NText filter parameter.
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
		/// Text column "origin", backed by an NText filter parameter.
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
		/// Held as a string, not a DateTime. The column "copy_date" uses an NChar parameter of size
		/// 10, so neither this property nor s_Copy_date does any date conversion, unlike the
		/// DateTime columns such as Refer_dte.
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
		/// Text column "abstract". C# keywords are case-sensitive, so the capitalized name Abstract
		/// is an ordinary identifier and needs no @ prefix.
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
		/// Text column "edition", backed by an NText filter parameter.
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
		/// Text column "callnbr". Its filter parameter is NVarChar with a declared size of 20.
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
		/// Numeric column "ncount", exposed as decimal. Its filter parameter is SqlDbType.Decimal
		/// with size 0, and no precision or scale is set on it in this class.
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
		/// Text column "category", backed by NText. It is a separate column from the numbered
		/// Categ_1 to Categ_13 columns.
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
		/// Text column "isbn", held as a string with an NVarChar parameter of size 20. This class
		/// does no format checking of the value.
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
		/// Text column "biblo", with an NVarChar filter parameter of size 20.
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
		/// Text column "library", with an NVarChar filter parameter of size 20.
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
		/// Text column "location". Its filter parameter is NText, not the short NVarChar used by
		/// Library.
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
		/// Text column "status". Its parameter is NChar with size 1. It is separate from RecStatus,
		/// ItemStatus and RFIstatus, which have their own columns.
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
		/// Date column "refer_dte", read and written through GetDateTime/SetDateTime. Its parameter
		/// is SqlDbType.DateTime with size 0.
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
		/// Free-text column "notes", backed by an NText filter parameter.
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
		/// Date column "ckout_dte", using a DateTime parameter.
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
		/// Date column "due_dte". Nothing in this class derives it from Ckout_dte or Chk_days; each
		/// of the three is stored exactly as assigned.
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
		/// Text column "patron_nbr", held as a string with an NVarChar parameter of size 20.
		/// Leading zeros or letters in it are therefore kept as given.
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
		/// Numeric column "chk_days", exposed as decimal with a Decimal parameter of size 0.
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
		/// Text column "file_name". Its parameter is SqlDbType.Char of size 40, the only
		/// non-Unicode character parameter among this entity's columns.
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
		/// First of the numbered text columns "categ_1" to "categ_13". All thirteen use NText
		/// parameters, and Categ_11 to Categ_13 are declared after the Sortable and status columns
		/// rather than next to Categ_10.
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
		
		/// <summary>
		/// Text column "categ_2", with an NText parameter like the other numbered Categ columns.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_3", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_4", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_5", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_6", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_7", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_8", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_9", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_10". The name table keys it as "categ_10", which can't clash with
		/// "categ_1" because lookups match whole keys, not prefixes.
		/// </summary>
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
		/// Text column "cat_nbr". Its NVarChar parameter is declared 60 characters long, wider than
		/// the 20 used by Local_nbr and Callnbr.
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
		/// Text column "access_nbr", with an NVarChar parameter of size 60.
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
		/// Text column "add_by", with an NVarChar parameter of size 20. This class never fills it
		/// automatically.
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
		/// Date column "add_dte". Like every DateTime column here, it is only set when a caller
		/// assigns it; no code in this class stamps the current time.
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
		/// Text column "upd_by", with an NVarChar parameter of size 20.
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
		/// Date column "upd_dte". It is a separate column from Updatetime, and neither is updated
		/// automatically by this class.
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
		/// Text column "cat_by". Unlike Add_by and Upd_by, its parameter is NText rather than
		/// NVarChar 20.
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
		
		/// <summary>
		/// Text column "sub_pers", the first of four "sub_" columns that all use NText parameters.
		/// </summary>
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
		
		/// <summary>
		/// Text column "sub_corp", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "sub_geo", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "sub_topic", with an NText parameter.
		/// </summary>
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
		/// Text column "material", with an NText parameter.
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
		/// Text column "user_1", the first of five numbered "user_" columns that all use NText
		/// parameters.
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
		
		/// <summary>
		/// Text column "user_2", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "user_3", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "user_4", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "user_5", with an NText parameter.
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
		
		/// <summary>
		/// Text column "group_nbr". Its parameter is fixed-length NChar of size 25, the same as
		/// Series_nbr and Fileunit_nbr.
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
		
		/// <summary>
		/// Text column "series_nbr", with an NChar parameter of size 25.
		/// </summary>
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
		
		/// <summary>
		/// Text column "fileunit_nbr", with an NChar parameter of size 25.
		/// </summary>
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
		/// Text column whose database spelling keeps its capital letter, "Sortable1", unlike the
		/// lower-case columns above. The name tables lower-case both sides, so lookups still match.
		/// All fifteen Sortable columns use NVarChar parameters of size 50.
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
		
		/// <summary>
		/// Text column "Sortable2", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable3", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable4", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable5". The next two properties, RecStatus and ItemStatus, come before
		/// Sortable6 in every list in this class, and that order is kept throughout.
		/// </summary>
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
		/// Text column spelled "RecStatus" in mixed case. It uses an NVarChar parameter of size 50,
		/// far wider than the single-character Status.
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
		/// Text column "ItemStatus", with an NVarChar parameter of size 50.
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
		
		/// <summary>
		/// Text column "Sortable6", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable7", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable8", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable9", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable10". Its lower-cased key "sortable10" is distinct from "sortable1",
		/// because lookups compare whole keys.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable11", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable12", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable13", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable14", with an NVarChar parameter of size 50.
		/// </summary>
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
		
		/// <summary>
		/// Text column "Sortable15", the last of the Sortable group, with an NVarChar parameter of
		/// size 50.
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
		
		/// <summary>
		/// Text column "categ_11", lower case like Categ_1 to Categ_10, with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_12", with an NText parameter.
		/// </summary>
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
		
		/// <summary>
		/// Text column "categ_13", the last numbered Categ column, with an NText parameter.
		/// </summary>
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
		/// Text column spelled "RFIstatus". Its parameter is NVarChar of size 1, while Status uses
		/// NChar of size 1.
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
		/// Date column spelled "MARC_date" in mixed case, using a DateTime parameter.
		/// ToColumnName("marc_date") returns "MARC_date" because the property-side key is
		/// lower-cased.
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
		/// Text column "MARCCtrl_ID", with an NVarChar parameter of size 100.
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
		/// Integer column "id", separate from Record_id. Both use SqlDbType.Int parameters, and
		/// both have s_ twins that convert through SetintAsString.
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
		/// Numeric column "type_nbr", exposed as decimal even though its name ends in "nbr" like
		/// several string columns.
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
		
		/// <summary>
		/// Text column "cat_fld1", the first of three "cat_fld" columns that each use an NVarChar
		/// parameter of size 100.
		/// </summary>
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
		
		/// <summary>
		/// Text column "cat_fld2", with an NVarChar parameter of size 100.
		/// </summary>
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
		
		/// <summary>
		/// Text column "cat_fld3", with an NVarChar parameter of size 100.
		/// </summary>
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
		/// Numeric column "num_fld1", exposed as decimal with a Decimal parameter of size 0.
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
		
		/// <summary>
		/// Numeric column "num_fld2", exposed as decimal with a Decimal parameter of size 0.
		/// </summary>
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
		/// Date column "dte_fld1", using a DateTime parameter.
		/// </summary>
		public virtual DateTime Dte_fld1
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
		
		/// <summary>
		/// Date column "dte_fld2", using a DateTime parameter.
		/// </summary>
		public virtual DateTime Dte_fld2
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
		/// Numeric column "pat_fld1", exposed as decimal, unlike the string Patron_nbr.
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
		
		/// <summary>
		/// Text column "mult_desc", with an NText parameter.
		/// </summary>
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
		/// Date column "updatetime". It is a separate column from Upd_dte, and it is only changed
		/// when a caller assigns it.
		/// </summary>
		public virtual DateTime Updatetime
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
		/// Text twin of Record_id, the first of the s_ properties. The getter checks IsColumnNull
		/// first, so a null column reads as "" and GetintAsString only runs on a value that is
		/// present. The setter treats only the exact empty string as "clear": null is not equal to
		/// string.Empty and goes to the conversion branch, as does whitespace such as " ". A
		/// non-empty text goes to SetintAsString, and the int it returns is then stored through the
		/// virtual Record_id property.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// The null test must come before the conversion helper, so that an empty column
				// reads as "" rather than being passed to the int formatter.
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// Writing "" marks the column as database null instead of storing a value. Reading
				// it back then gives "" through the getter, so "" round-trips.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Text twin of a text column. It differs from Local_nbr only at the edges: a null column
		/// reads as "" instead of going through Getstring, and writing "" stores database null
		/// instead of an empty string.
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
		/// Text twin of Title. Assigning "" sets the column to null, while a non-empty value passes
		/// through SetstringAsString and is stored through Title.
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
		
		/// <summary>
		/// Text twin of Author, following the same rule: "" means null in both directions.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Publisher, with "" standing for a null column when reading and writing.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Origin, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of Copy_date. Because the typed property is itself a string, the stored value
		/// is whatever text SetstringAsString returns, with no date parsing.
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
		
		/// <summary>
		/// Text twin of Abstract, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Edition, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Callnbr, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of the decimal Ncount, converting through GetdecimalAsString and
		/// SetdecimalAsString. For example, assigning "" sets the column to null, while assigning
		/// "3" passes "3" to SetdecimalAsString and stores the decimal it returns through Ncount.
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
		
		/// <summary>
		/// Text twin of Category, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Isbn, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Biblo, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Library, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Location, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of Status, with "" standing for a null column. A single space is not "", so it
		/// is stored rather than cleared.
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
		/// Text twin of the DateTime column Refer_dte. The setter hands non-empty text to
		/// SetDateTimeAsString and stores the DateTime it returns through Refer_dte, and the getter
		/// formats a present value through GetDateTimeAsString.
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
		
		/// <summary>
		/// Text twin of Notes, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of Ckout_dte, converting through the DateTime AsString helpers. "" clears the
		/// column.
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
		/// Text twin of Due_dte, converting through the DateTime AsString helpers. "" clears the
		/// column.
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
		
		/// <summary>
		/// Text twin of Patron_nbr, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of the decimal Chk_days, converting through the decimal AsString helpers.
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
		/// Text twin of File_name, with "" standing for a null column.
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
		/// Text twin of Categ_1. This twin and those of Categ_2 to Categ_13 all use the string
		/// helpers, with "" standing for null.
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
		
		/// <summary>
		/// Text twin of Categ_2, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_3, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_4, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_5, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_6, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_7, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_8, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_9, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_10, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Cat_nbr, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Access_nbr, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Add_by, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of the DateTime Add_dte, converting through SetDateTimeAsString and
		/// GetDateTimeAsString.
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
		
		/// <summary>
		/// Text twin of Upd_by, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of the DateTime Upd_dte, converting through the DateTime AsString helpers.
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
		
		/// <summary>
		/// Text twin of Cat_by, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sub_pers, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sub_corp, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sub_geo, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sub_topic, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Material, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of User_1. This twin and those of User_2 to User_5 all use the string helpers.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of User_2, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of User_3, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of User_4, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of User_5, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of Group_nbr, with "" standing for a null column.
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
		
		/// <summary>
		/// Text twin of Series_nbr, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Fileunit_nbr, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of Sortable1. It and the other Sortable twins use the string helpers, with ""
		/// standing for null.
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
		
		/// <summary>
		/// Text twin of Sortable2, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable3, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable4, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable5, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of RecStatus, with "" standing for a null column.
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
		
		/// <summary>
		/// Text twin of ItemStatus, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable6, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable7, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable8, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable9, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable10, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable11, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable12, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable13, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable14, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Sortable15, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_11, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_12, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of Categ_13, with "" standing for a null column.
		/// </summary>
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
		/// Text twin of RFIstatus, with "" standing for a null column.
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
		/// Text twin of the DateTime MARC_date, converting through the DateTime AsString helpers.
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
		
		/// <summary>
		/// Text twin of MARCCtrl_ID, with "" standing for a null column.
		/// </summary>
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
		
		/// <summary>
		/// Text twin of the integer Id, converting through GetintAsString and SetintAsString in the
		/// same way as s_Record_id.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Text twin of the decimal Type_nbr, converting through the decimal AsString helpers.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetdecimalAsString(ColumnNames.Type_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = base.SetdecimalAsString(ColumnNames.Type_nbr, value);
			}
		}
		
		/// <summary>
		/// Text twin of Cat_fld1, with "" standing for a null column.
		/// </summary>
		public virtual string s_Cat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld1);
				else
					this.Cat_fld1 = base.SetstringAsString(ColumnNames.Cat_fld1, value);
			}
		}
		
		/// <summary>
		/// Text twin of Cat_fld2, with "" standing for a null column.
		/// </summary>
		public virtual string s_Cat_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld2);
				else
					this.Cat_fld2 = base.SetstringAsString(ColumnNames.Cat_fld2, value);
			}
		}
		
		/// <summary>
		/// Text twin of Cat_fld3, with "" standing for a null column.
		/// </summary>
		public virtual string s_Cat_fld3
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_fld3);
				else
					this.Cat_fld3 = base.SetstringAsString(ColumnNames.Cat_fld3, value);
			}
		}
		
		/// <summary>
		/// Text twin of the decimal Num_fld1, converting through the decimal AsString helpers.
		/// </summary>
		public virtual string s_Num_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Num_fld1);
				else
					this.Num_fld1 = base.SetdecimalAsString(ColumnNames.Num_fld1, value);
			}
		}
		
		/// <summary>
		/// Text twin of the decimal Num_fld2, converting through the decimal AsString helpers.
		/// </summary>
		public virtual string s_Num_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Num_fld2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Num_fld2);
				else
					this.Num_fld2 = base.SetdecimalAsString(ColumnNames.Num_fld2, value);
			}
		}
		
		/// <summary>
		/// Text twin of the DateTime Dte_fld1, converting through the DateTime AsString helpers.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Dte_fld1);
				else
					this.Dte_fld1 = base.SetDateTimeAsString(ColumnNames.Dte_fld1, value);
			}
		}
		
		/// <summary>
		/// Text twin of the DateTime Dte_fld2, converting through the DateTime AsString helpers.
		/// </summary>
		public virtual string s_Dte_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Dte_fld2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Dte_fld2);
				else
					this.Dte_fld2 = base.SetDateTimeAsString(ColumnNames.Dte_fld2, value);
			}
		}
		
		/// <summary>
		/// Text twin of the decimal Pat_fld1, converting through the decimal AsString helpers.
		/// </summary>
		public virtual string s_Pat_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Pat_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Pat_fld1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Pat_fld1);
				else
					this.Pat_fld1 = base.SetdecimalAsString(ColumnNames.Pat_fld1, value);
			}
		}
		
		/// <summary>
		/// Text twin of Mult_desc, with "" standing for a null column.
		/// </summary>
		public virtual string s_Mult_desc
		{
			get
			{
				return IsColumnNull(ColumnNames.Mult_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Mult_desc);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Mult_desc);
				else
					this.Mult_desc = base.SetstringAsString(ColumnNames.Mult_desc, value);
			}
		}
		
		/// <summary>
		/// Text twin of the DateTime Updatetime, and the last s_ property. Like the others, it
		/// keeps "" and database null interchangeable.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return IsColumnNull(ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Updatetime);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Updatetime);
				else
					this.Updatetime = base.SetDateTimeAsString(ColumnNames.Updatetime, value);
			}
		}
		
		/// <summary>
		/// Entry point for filtering before LoadAll. The first read creates a WhereClause bound to
		/// this entity, and later reads return that same object until FlushData clears it. Because
		/// the builder is kept, Where.Title read twice gives one cached WhereParameter, not two.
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
		/// Half of the IBusinessEntityMappingLookups contract. It delegates to the static table in
		/// ColumnNames, so the match ignores case, and a name not in the table gives null rather
		/// than an exception.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _FileUnitMultrelView.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Other half of the mapping contract. It delegates to PropertyNames.ToColumnName, which
		/// builds its own table, separate from the one ColumnNames uses.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _FileUnitMultrelView.PropertyNames.ToColumnName(propertyName);
		}
		
		#region String Property Names
		/// <summary>
		/// Names of the s_ text-twin properties, each formed by putting "s_" before the typed
		/// property's name. They are plain constants: nothing in this class looks them up, so
		/// renaming an s_ property needs a matching change here by hand.
		/// </summary>
		public class StringPropertyNames
		{
			/// <summary>
			/// For example, this constant equals the name of the s_Record_id property declared
			/// above, not the column name "record_id".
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
		}
		#endregion

		#region Parameters

		protected class Parameters
		{
			public static SqlParameter Record_id
			{
				get
				{
					// Size 0 is passed for fixed-width types such as Int, Decimal and DateTime,
					// where the size argument plays no part in how long the value can be.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Local_nbr
			{
				get
				{
					// NVarChar with a declared size of 20 characters. Local_nbr, Callnbr, Isbn,
					// Biblo, Library, Patron_nbr, Add_by and Upd_by all use this same shape.
					return new SqlParameter("@Local_nbr", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Title
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest character count an NText value can hold.
					// Every NText parameter in this class uses it, so none of them sets a smaller
					// length limit.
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
			
			public static SqlParameter Copy_date
			{
				get
				{
					// NChar of size 10 for Copy_date, even though the property is a string; no
					// DateTime parameter is used for this column.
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
			
			public static SqlParameter Ncount
			{
				get
				{
					// Decimal type with size 0. Precision and scale are left unset here, the same
					// as for Chk_days, Type_nbr, Num_fld1, Num_fld2 and Pat_fld1.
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
			
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Status
			{
				get
				{
					// NChar of size 1 for Status, a single fixed-length character.
					return new SqlParameter("@Status", SqlDbType.NChar, 1);
				}
			}
			
			public static SqlParameter Refer_dte
			{
				get
				{
					// DateTime parameter with size 0. The same pattern is used for every date
					// column: Refer_dte, Ckout_dte, Due_dte, Add_dte, Upd_dte, MARC_date,
					// Dte_fld1, Dte_fld2 and Updatetime.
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
			
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Chk_days
			{
				get
				{
					return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter File_name
			{
				get
				{
					// Char of size 40: the only non-Unicode character parameter in this class.
					// Every other text parameter is NChar, NVarChar or NText.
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
			
			public static SqlParameter Cat_nbr
			{
				get
				{
					// NVarChar of size 60, shared with Access_nbr and wider than the 20-character
					// number columns.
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
			
			public static SqlParameter Cat_by
			{
				get
				{
					// Cat_by uses NText, unlike the NVarChar 20 parameters of Add_by and Upd_by.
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
			
			public static SqlParameter Group_nbr
			{
				get
				{
					// Fixed-length NChar of size 25, shared by Group_nbr, Series_nbr and
					// Fileunit_nbr.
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
			
			public static SqlParameter Sortable1
			{
				get
				{
					// NVarChar of size 50. All fifteen Sortable columns, RecStatus and ItemStatus
					// use this same shape.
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
					// NVarChar of size 1 for RFIstatus, whereas Status uses NChar of size 1.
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
					// NVarChar of size 100 for MARCCtrl_ID, the same width as the three Cat_fld
					// columns.
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// Int parameter for Id, the same shape as the Record_id parameter.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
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
					// NVarChar of size 100, shared by Cat_fld1, Cat_fld2 and Cat_fld3.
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
					// Last factory: a DateTime parameter for Updatetime.
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
		}
		#endregion		
		
		#region ColumnNames
		public class ColumnNames
		{
			/// <summary>
			/// The column spelling is lower case ("record_id") while the property is Record_id. The
			/// lookup tables bridge the two by lower-casing both sides.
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
			/// From here the spellings are mixed case, for example "Sortable1" instead of
			/// "sortable1". Case-insensitive lookup in ToPropertyName still finds them.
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
			/// <summary>
			/// Mixed-case spelling. ToPropertyName("rfistatus") lower-cases the key "RFIstatus" to
			/// "rfistatus" and returns "RFIstatus".
			/// </summary>
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			/// <summary>
			/// Lower-case "id". Its lower-cased key can't collide with "record_id", because
			/// Hashtable keys are compared in full.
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
			/// Converts a column spelling to a property name. The first call fills the static
			/// table, mapping each lower-cased column constant to its PropertyNames value. Every
			/// call then lower-cases the argument and looks it up, so matching ignores case. For
			/// example, "RECORD_ID" becomes "record_id" and returns "Record_id". An unknown name
			/// returns null, because the Hashtable indexer yields null for a missing key. A null
			/// argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built once per process and kept in a static field. Later calls from
				// any entity instance reuse it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each key is lower-cased here to match the ToLower applied to the argument at
					// lookup time. Without it, mixed-case columns such as "Sortable1" could never
					// be found.
					ht[Record_id.ToLower()] = _FileUnitMultrelView.PropertyNames.Record_id;
					ht[Local_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Local_nbr;
					ht[Title.ToLower()] = _FileUnitMultrelView.PropertyNames.Title;
					ht[Author.ToLower()] = _FileUnitMultrelView.PropertyNames.Author;
					ht[Publisher.ToLower()] = _FileUnitMultrelView.PropertyNames.Publisher;
					ht[Origin.ToLower()] = _FileUnitMultrelView.PropertyNames.Origin;
					ht[Copy_date.ToLower()] = _FileUnitMultrelView.PropertyNames.Copy_date;
					ht[Abstract.ToLower()] = _FileUnitMultrelView.PropertyNames.Abstract;
					ht[Edition.ToLower()] = _FileUnitMultrelView.PropertyNames.Edition;
					ht[Callnbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Callnbr;
					ht[Ncount.ToLower()] = _FileUnitMultrelView.PropertyNames.Ncount;
					ht[Category.ToLower()] = _FileUnitMultrelView.PropertyNames.Category;
					ht[Isbn.ToLower()] = _FileUnitMultrelView.PropertyNames.Isbn;
					ht[Biblo.ToLower()] = _FileUnitMultrelView.PropertyNames.Biblo;
					ht[Library.ToLower()] = _FileUnitMultrelView.PropertyNames.Library;
					ht[Location.ToLower()] = _FileUnitMultrelView.PropertyNames.Location;
					ht[Status.ToLower()] = _FileUnitMultrelView.PropertyNames.Status;
					ht[Refer_dte.ToLower()] = _FileUnitMultrelView.PropertyNames.Refer_dte;
					ht[Notes.ToLower()] = _FileUnitMultrelView.PropertyNames.Notes;
					ht[Ckout_dte.ToLower()] = _FileUnitMultrelView.PropertyNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _FileUnitMultrelView.PropertyNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _FileUnitMultrelView.PropertyNames.Chk_days;
					ht[File_name.ToLower()] = _FileUnitMultrelView.PropertyNames.File_name;
					ht[Categ_1.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Access_nbr;
					ht[Add_by.ToLower()] = _FileUnitMultrelView.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _FileUnitMultrelView.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _FileUnitMultrelView.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _FileUnitMultrelView.PropertyNames.Upd_dte;
					ht[Cat_by.ToLower()] = _FileUnitMultrelView.PropertyNames.Cat_by;
					ht[Sub_pers.ToLower()] = _FileUnitMultrelView.PropertyNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _FileUnitMultrelView.PropertyNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _FileUnitMultrelView.PropertyNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _FileUnitMultrelView.PropertyNames.Sub_topic;
					ht[Material.ToLower()] = _FileUnitMultrelView.PropertyNames.Material;
					ht[User_1.ToLower()] = _FileUnitMultrelView.PropertyNames.User_1;
					ht[User_2.ToLower()] = _FileUnitMultrelView.PropertyNames.User_2;
					ht[User_3.ToLower()] = _FileUnitMultrelView.PropertyNames.User_3;
					ht[User_4.ToLower()] = _FileUnitMultrelView.PropertyNames.User_4;
					ht[User_5.ToLower()] = _FileUnitMultrelView.PropertyNames.User_5;
					ht[Group_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Fileunit_nbr;
					ht[Sortable1.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _FileUnitMultrelView.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _FileUnitMultrelView.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _FileUnitMultrelView.PropertyNames.Sortable15;
					ht[Categ_11.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _FileUnitMultrelView.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _FileUnitMultrelView.PropertyNames.RFIstatus;
					ht[MARC_date.ToLower()] = _FileUnitMultrelView.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _FileUnitMultrelView.PropertyNames.MARCCtrl_ID;
					ht[Id.ToLower()] = _FileUnitMultrelView.PropertyNames.Id;
					ht[Type_nbr.ToLower()] = _FileUnitMultrelView.PropertyNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _FileUnitMultrelView.PropertyNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _FileUnitMultrelView.PropertyNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _FileUnitMultrelView.PropertyNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _FileUnitMultrelView.PropertyNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _FileUnitMultrelView.PropertyNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _FileUnitMultrelView.PropertyNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _FileUnitMultrelView.PropertyNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _FileUnitMultrelView.PropertyNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _FileUnitMultrelView.PropertyNames.Mult_desc;
					ht[Updatetime.ToLower()] = _FileUnitMultrelView.PropertyNames.Updatetime;
				}
				// The cast to string is safe for every stored value, since only string constants
				// are put in the table. A miss gives a null reference, and casting null to string
				// also gives null.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Shared lookup table for ToPropertyName. It stays null until the first call and
			/// belongs to ColumnNames only; PropertyNames has its own field named ht.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		/// <summary>
		/// Builds filter conditions for one entity. It holds the entity so every WhereParameter it
		/// creates is added to that entity's Query. Named properties cache one WhereParameter per
		/// column, and TearOff gives uncached ones. WhereClauseReset clears the caches and the
		/// entity's where parameters together.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is taken as BusinessEntity, so only members declared there, such as
			/// Query, are used on it. The entity's Where getter passes its own instance here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			
			/// <summary>
			/// Creates its TearOffWhereParameter helper once and reuses it. The helper holds only a
			/// reference back to this clause, so WhereClauseReset has no need to clear it.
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
			/// Hands out a new WhereParameter on every property read, already added to the entity's
			/// Query. Reading TearOff.Title twice therefore adds two separate conditions on
			/// "title", for example for a lower and an upper bound, whereas Where.Title always
			/// returns the one cached condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause to reach its private _entity field. Access to that field
				/// is allowed because this class is nested inside WhereClause.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				/// <summary>
				/// Pairs the column name "record_id" with a fresh Int parameter, adds the pair to
				/// the entity's Query and returns it so the caller can set its value and operator.
				/// Because the parameter is added before it is returned, a caller that ignores the
				/// result still leaves the condition in the query.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						// Column name and parameter come from ColumnNames and Parameters
						// respectively, so changing either table changes what this condition
						// targets.
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Record_id, _FileUnitMultrelView.Parameters.Record_id);
						// Adding to the query happens on read, not when a value is set. Reading
						// the property at all is what adds the condition.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Same steps as Record_id, using the "local_nbr" column and its NVarChar 20
				/// parameter.
				/// </summary>
				public WhereParameter Local_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Local_nbr, _FileUnitMultrelView.Parameters.Local_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Adds a "title" condition with an NText parameter. Each read adds one more.
				/// </summary>
				public WhereParameter Title
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Title, _FileUnitMultrelView.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Author, _FileUnitMultrelView.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Publisher
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Publisher, _FileUnitMultrelView.Parameters.Publisher);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Origin
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Origin, _FileUnitMultrelView.Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Copy_date conditions use the NChar 10 parameter, so any comparison happens on
				/// text, not on dates.
				/// </summary>
				public WhereParameter Copy_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Copy_date, _FileUnitMultrelView.Parameters.Copy_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Abstract
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Abstract, _FileUnitMultrelView.Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Edition
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Edition, _FileUnitMultrelView.Parameters.Edition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Callnbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Callnbr, _FileUnitMultrelView.Parameters.Callnbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Ncount conditions carry a Decimal parameter with no precision or scale set.
				/// </summary>
				public WhereParameter Ncount
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Ncount, _FileUnitMultrelView.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Category, _FileUnitMultrelView.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Isbn
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Isbn, _FileUnitMultrelView.Parameters.Isbn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Biblo
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Biblo, _FileUnitMultrelView.Parameters.Biblo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Library
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Library, _FileUnitMultrelView.Parameters.Library);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Location, _FileUnitMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Status, _FileUnitMultrelView.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Refer_dte conditions carry a DateTime parameter.
				/// </summary>
				public WhereParameter Refer_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Refer_dte, _FileUnitMultrelView.Parameters.Refer_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Notes, _FileUnitMultrelView.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ckout_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Ckout_dte, _FileUnitMultrelView.Parameters.Ckout_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Due_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Due_dte, _FileUnitMultrelView.Parameters.Due_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Patron_nbr, _FileUnitMultrelView.Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Chk_days
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Chk_days, _FileUnitMultrelView.Parameters.Chk_days);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// File_name conditions carry the Char 40 parameter, the only non-Unicode one.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.File_name, _FileUnitMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Categ_1 through Categ_10 each add a condition with an NText parameter on their
				/// own column.
				/// </summary>
				public WhereParameter Categ_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_1, _FileUnitMultrelView.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_2, _FileUnitMultrelView.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_3, _FileUnitMultrelView.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_4, _FileUnitMultrelView.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_5, _FileUnitMultrelView.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_6, _FileUnitMultrelView.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_7, _FileUnitMultrelView.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_8, _FileUnitMultrelView.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_9, _FileUnitMultrelView.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_10, _FileUnitMultrelView.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Cat_nbr, _FileUnitMultrelView.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Access_nbr, _FileUnitMultrelView.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Add_by, _FileUnitMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Add_dte, _FileUnitMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Upd_by, _FileUnitMultrelView.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Upd_dte, _FileUnitMultrelView.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Cat_by, _FileUnitMultrelView.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sub_pers
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sub_pers, _FileUnitMultrelView.Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sub_corp
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sub_corp, _FileUnitMultrelView.Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sub_geo
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sub_geo, _FileUnitMultrelView.Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sub_topic
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sub_topic, _FileUnitMultrelView.Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Material
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Material, _FileUnitMultrelView.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.User_1, _FileUnitMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.User_2, _FileUnitMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.User_3, _FileUnitMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.User_4, _FileUnitMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.User_5, _FileUnitMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Group_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Group_nbr, _FileUnitMultrelView.Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Series_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Series_nbr, _FileUnitMultrelView.Parameters.Series_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Fileunit_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Fileunit_nbr, _FileUnitMultrelView.Parameters.Fileunit_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Sortable conditions use the mixed-case column spellings such as "Sortable1",
				/// passed unchanged from ColumnNames.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable1, _FileUnitMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable2, _FileUnitMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable3, _FileUnitMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable4, _FileUnitMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable5, _FileUnitMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.RecStatus, _FileUnitMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.ItemStatus, _FileUnitMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable6, _FileUnitMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable7, _FileUnitMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable8, _FileUnitMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable9, _FileUnitMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable10, _FileUnitMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable11, _FileUnitMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable12, _FileUnitMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable13, _FileUnitMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable14, _FileUnitMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Sortable15, _FileUnitMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_11, _FileUnitMultrelView.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_12, _FileUnitMultrelView.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Categ_13, _FileUnitMultrelView.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// RFIstatus conditions use the NVarChar 1 parameter on column "RFIstatus".
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.RFIstatus, _FileUnitMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.MARC_date, _FileUnitMultrelView.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MARCCtrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.MARCCtrl_ID, _FileUnitMultrelView.Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Id conditions use column "id" with an Int parameter, independent of Record_id
				/// conditions.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Id, _FileUnitMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Type_nbr, _FileUnitMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Cat_fld1, _FileUnitMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Cat_fld2, _FileUnitMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Cat_fld3, _FileUnitMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Num_fld1, _FileUnitMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Num_fld2, _FileUnitMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Dte_fld1, _FileUnitMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Dte_fld2, _FileUnitMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Pat_fld1, _FileUnitMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Mult_desc, _FileUnitMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Last tear-off: an Updatetime condition with a DateTime parameter.
				/// </summary>
				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter(_FileUnitMultrelView.ColumnNames.Updatetime, _FileUnitMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Owning clause; set once in the constructor and only read afterwards.
				/// </summary>
				private _FileUnitMultrelView.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameters
			/// <summary>
			/// Cache for the Record_id condition. It stays null until Where.Record_id is first read
			/// and is set back to null by WhereClauseReset. Every column below has a field of this
			/// shape.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			
			/// <summary>
			/// Returns one WhereParameter per clause for this column. The first read takes one from
			/// TearOff, which adds it to the query, and later reads return the same object without
			/// adding another. This is why repeated reads of Where.Record_id leave a single
			/// condition in the query.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// The null check keeps the tear-off read, and with it the AddWhereParameter
					// call, to the first access only.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
		
					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Cache for the Local_nbr condition, cleared by WhereClauseReset.
			/// </summary>
			private WhereParameter _Local_nbr_W = null;
			
			/// <summary>
			/// Same caching as Record_id: the first read adds a "local_nbr" condition and later
			/// reads return it.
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
			/// Cache for the Title condition.
			/// </summary>
			private WhereParameter _Title_W = null;
			
			/// <summary>
			/// Cached Title condition. To filter the same column twice, use TearOff.Title, which
			/// adds a new condition on each read.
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
			
			private WhereParameter _Author_W = null;
			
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
			
			private WhereParameter _Publisher_W = null;
			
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
			
			private WhereParameter _Origin_W = null;
			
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
			/// Cache for the Copy_date condition.
			/// </summary>
			private WhereParameter _Copy_date_W = null;
			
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
			
			private WhereParameter _Abstract_W = null;
			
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
			
			private WhereParameter _Edition_W = null;
			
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
			
			private WhereParameter _Callnbr_W = null;
			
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
			/// Cache for the Ncount condition.
			/// </summary>
			private WhereParameter _Ncount_W = null;
			
			/// <summary>
			/// Cached Ncount condition, built with the Decimal parameter from Parameters.Ncount.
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
			
			private WhereParameter _Category_W = null;
			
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
			
			private WhereParameter _Isbn_W = null;
			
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
			
			private WhereParameter _Biblo_W = null;
			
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
			
			private WhereParameter _Library_W = null;
			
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
			
			private WhereParameter _Location_W = null;
			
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
			
			private WhereParameter _Status_W = null;
			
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
			/// Cache for the Refer_dte condition.
			/// </summary>
			private WhereParameter _Refer_dte_W = null;
			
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
			
			private WhereParameter _Notes_W = null;
			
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
			
			/// <summary>
			/// Cache for the Ckout_dte condition.
			/// </summary>
			private WhereParameter _Ckout_dte_W = null;
			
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
			
			/// <summary>
			/// Cache for the Due_dte condition.
			/// </summary>
			private WhereParameter _Due_dte_W = null;
			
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
			
			private WhereParameter _Patron_nbr_W = null;
			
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
			
			private WhereParameter _Chk_days_W = null;
			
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
			/// Cache for the File_name condition.
			/// </summary>
			private WhereParameter _File_name_W = null;
			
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
			/// Cache for the Categ_1 condition. Categ_2 to Categ_13 each have their own field.
			/// </summary>
			private WhereParameter _Categ_1_W = null;
			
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
			
			private WhereParameter _Categ_2_W = null;
			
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
			
			private WhereParameter _Categ_3_W = null;
			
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
			
			private WhereParameter _Categ_4_W = null;
			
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
			
			private WhereParameter _Categ_5_W = null;
			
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
			
			private WhereParameter _Categ_6_W = null;
			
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
			
			private WhereParameter _Categ_7_W = null;
			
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
			
			private WhereParameter _Categ_8_W = null;
			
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
			
			private WhereParameter _Categ_9_W = null;
			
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
			
			private WhereParameter _Categ_10_W = null;
			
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
			
			private WhereParameter _Cat_nbr_W = null;
			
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
			
			private WhereParameter _Access_nbr_W = null;
			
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
			
			private WhereParameter _Add_by_W = null;
			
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
			
			private WhereParameter _Add_dte_W = null;
			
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
			
			private WhereParameter _Upd_by_W = null;
			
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
			
			private WhereParameter _Upd_dte_W = null;
			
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
			
			private WhereParameter _Cat_by_W = null;
			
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
			
			private WhereParameter _Sub_pers_W = null;
			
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
			
			private WhereParameter _Sub_corp_W = null;
			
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
			
			private WhereParameter _Sub_geo_W = null;
			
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
			
			private WhereParameter _Sub_topic_W = null;
			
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
			
			private WhereParameter _Material_W = null;
			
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
			
			private WhereParameter _User_1_W = null;
			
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
			
			private WhereParameter _User_2_W = null;
			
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
			
			private WhereParameter _User_3_W = null;
			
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
			
			private WhereParameter _User_4_W = null;
			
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
			
			private WhereParameter _User_5_W = null;
			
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
			
			private WhereParameter _Group_nbr_W = null;
			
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
			
			private WhereParameter _Series_nbr_W = null;
			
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
			
			private WhereParameter _Fileunit_nbr_W = null;
			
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
			/// Cache for the Sortable1 condition. Each of the fifteen Sortable columns has its own
			/// field.
			/// </summary>
			private WhereParameter _Sortable1_W = null;
			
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
			
			private WhereParameter _Sortable2_W = null;
			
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
			
			private WhereParameter _Sortable3_W = null;
			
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
			
			private WhereParameter _Sortable4_W = null;
			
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
			
			private WhereParameter _Sortable5_W = null;
			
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
			/// Cache for the RecStatus condition.
			/// </summary>
			private WhereParameter _RecStatus_W = null;
			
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
			
			private WhereParameter _ItemStatus_W = null;
			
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
			
			private WhereParameter _Sortable6_W = null;
			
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
			
			private WhereParameter _Sortable7_W = null;
			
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
			
			private WhereParameter _Sortable8_W = null;
			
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
			
			private WhereParameter _Sortable9_W = null;
			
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
			
			private WhereParameter _Sortable10_W = null;
			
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
			
			private WhereParameter _Sortable11_W = null;
			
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
			
			private WhereParameter _Sortable12_W = null;
			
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
			
			private WhereParameter _Sortable13_W = null;
			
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
			
			private WhereParameter _Sortable14_W = null;
			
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
			
			private WhereParameter _Sortable15_W = null;
			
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
			
			private WhereParameter _Categ_11_W = null;
			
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
			
			private WhereParameter _Categ_12_W = null;
			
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
			
			private WhereParameter _Categ_13_W = null;
			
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
			/// Cache for the RFIstatus condition.
			/// </summary>
			private WhereParameter _RFIstatus_W = null;
			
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
			
			private WhereParameter _MARC_date_W = null;
			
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
			
			private WhereParameter _MARCCtrl_ID_W = null;
			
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
			/// Cache for the Id condition, independent of the Record_id cache.
			/// </summary>
			private WhereParameter _Id_W = null;
			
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
			
			private WhereParameter _Type_nbr_W = null;
			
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
			
			private WhereParameter _Cat_fld1_W = null;
			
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
			
			private WhereParameter _Cat_fld2_W = null;
			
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
			
			private WhereParameter _Cat_fld3_W = null;
			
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
			
			private WhereParameter _Num_fld1_W = null;
			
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
			
			private WhereParameter _Num_fld2_W = null;
			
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
			
			private WhereParameter _Dte_fld1_W = null;
			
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
			
			private WhereParameter _Dte_fld2_W = null;
			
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
			
			private WhereParameter _Pat_fld1_W = null;
			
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
			
			private WhereParameter _Mult_desc_W = null;
			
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
			/// Cache for the Updatetime condition, the last of the per-column caches.
			/// </summary>
			private WhereParameter _Updatetime_W = null;
			
			/// <summary>
			/// Cached Updatetime condition, added to the query on the first read only.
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
			#endregion
			
			/// <summary>
			/// Starts a new filter on the same clause. Every cached condition is forgotten, and
			/// then the entity's Query drops its where parameters. Both steps are needed: clearing
			/// only the query would leave the caches returning conditions no longer in it, and
			/// clearing only the caches would leave the old conditions in force. Conditions
			/// obtained directly through TearOff are removed only by the query flush.
			/// </summary>
			public void WhereClauseReset()
			{
				// Each column's cache must appear in this list. A cache field left out would keep
				// returning a condition that the flush below has already removed.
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
				// The flush runs after the caches are cleared, so no later read here can return a
				// stale condition.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives every condition built through this clause. It is set
			/// once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created helper behind the TearOff property. It stays null until first used.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Property spellings, each equal to the name of the typed property on this class. They
		/// serve as the source side of ToColumnName and as the values returned by
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Exact text of the property name, for example "Record_id". Its lower-cased form
			/// "record_id" is the key ToColumnName uses.
			/// </summary>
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
			/// <summary>
			/// For the Sortable and status columns the property spelling and column spelling are
			/// the same text, so ToColumnName returns the input with its original casing.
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
	
			/// <summary>
			/// Converts a property name to its column spelling. It works like ToPropertyName in the
			/// other direction and has its own static table. For example, "MARC_DATE" is
			/// lower-cased to "marc_date" and returns "MARC_date", while "Title" returns "title".
			/// Unknown names give null, and a null argument fails at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built on the first call and reused by every later call from any instance.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lower-cased property names. No two properties here differ only by
					// case, so no key overwrites another.
					ht[Record_id.ToLower()] = _FileUnitMultrelView.ColumnNames.Record_id;
					ht[Local_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Local_nbr;
					ht[Title.ToLower()] = _FileUnitMultrelView.ColumnNames.Title;
					ht[Author.ToLower()] = _FileUnitMultrelView.ColumnNames.Author;
					ht[Publisher.ToLower()] = _FileUnitMultrelView.ColumnNames.Publisher;
					ht[Origin.ToLower()] = _FileUnitMultrelView.ColumnNames.Origin;
					ht[Copy_date.ToLower()] = _FileUnitMultrelView.ColumnNames.Copy_date;
					ht[Abstract.ToLower()] = _FileUnitMultrelView.ColumnNames.Abstract;
					ht[Edition.ToLower()] = _FileUnitMultrelView.ColumnNames.Edition;
					ht[Callnbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Callnbr;
					ht[Ncount.ToLower()] = _FileUnitMultrelView.ColumnNames.Ncount;
					ht[Category.ToLower()] = _FileUnitMultrelView.ColumnNames.Category;
					ht[Isbn.ToLower()] = _FileUnitMultrelView.ColumnNames.Isbn;
					ht[Biblo.ToLower()] = _FileUnitMultrelView.ColumnNames.Biblo;
					ht[Library.ToLower()] = _FileUnitMultrelView.ColumnNames.Library;
					ht[Location.ToLower()] = _FileUnitMultrelView.ColumnNames.Location;
					ht[Status.ToLower()] = _FileUnitMultrelView.ColumnNames.Status;
					ht[Refer_dte.ToLower()] = _FileUnitMultrelView.ColumnNames.Refer_dte;
					ht[Notes.ToLower()] = _FileUnitMultrelView.ColumnNames.Notes;
					ht[Ckout_dte.ToLower()] = _FileUnitMultrelView.ColumnNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _FileUnitMultrelView.ColumnNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _FileUnitMultrelView.ColumnNames.Chk_days;
					ht[File_name.ToLower()] = _FileUnitMultrelView.ColumnNames.File_name;
					ht[Categ_1.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Access_nbr;
					ht[Add_by.ToLower()] = _FileUnitMultrelView.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _FileUnitMultrelView.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _FileUnitMultrelView.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _FileUnitMultrelView.ColumnNames.Upd_dte;
					ht[Cat_by.ToLower()] = _FileUnitMultrelView.ColumnNames.Cat_by;
					ht[Sub_pers.ToLower()] = _FileUnitMultrelView.ColumnNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _FileUnitMultrelView.ColumnNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _FileUnitMultrelView.ColumnNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _FileUnitMultrelView.ColumnNames.Sub_topic;
					ht[Material.ToLower()] = _FileUnitMultrelView.ColumnNames.Material;
					ht[User_1.ToLower()] = _FileUnitMultrelView.ColumnNames.User_1;
					ht[User_2.ToLower()] = _FileUnitMultrelView.ColumnNames.User_2;
					ht[User_3.ToLower()] = _FileUnitMultrelView.ColumnNames.User_3;
					ht[User_4.ToLower()] = _FileUnitMultrelView.ColumnNames.User_4;
					ht[User_5.ToLower()] = _FileUnitMultrelView.ColumnNames.User_5;
					ht[Group_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Fileunit_nbr;
					ht[Sortable1.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _FileUnitMultrelView.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _FileUnitMultrelView.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _FileUnitMultrelView.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _FileUnitMultrelView.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _FileUnitMultrelView.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _FileUnitMultrelView.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _FileUnitMultrelView.ColumnNames.MARCCtrl_ID;
					ht[Id.ToLower()] = _FileUnitMultrelView.ColumnNames.Id;
					ht[Type_nbr.ToLower()] = _FileUnitMultrelView.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _FileUnitMultrelView.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _FileUnitMultrelView.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _FileUnitMultrelView.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _FileUnitMultrelView.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _FileUnitMultrelView.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _FileUnitMultrelView.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _FileUnitMultrelView.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _FileUnitMultrelView.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _FileUnitMultrelView.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _FileUnitMultrelView.ColumnNames.Updatetime;
				}
				// Lower-casing the argument makes the match case-insensitive. The string cast is
				// safe because only string constants are stored.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// Lookup table for ToColumnName only, separate from the one in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		/// <summary>
		/// Returns null, so this entity supplies no insert command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{    
			return null;
		}
		
		/// <summary>
		/// Returns null, so this entity supplies no update command of its own.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{    
			return null;
		}
		
		/// <summary>
		/// Returns null, so this entity supplies no delete command of its own. All three write
		/// hooks behave the same way.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{    
			return null;
		}
}
}
