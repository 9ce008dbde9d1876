/*
 * Wraps the Projfile table as a typed entity on top of SqlClientEntity. Rows are loaded through
 * stored procedures whose names are built from the SchemaStoredProcedure prefix, either all rows
 * at once or one row by Record_id. Insert, update and delete commands bind a new SqlParameter from
 * the Parameters factory to each DataRow column named in ColumnNames. Each column can be read
 * three ways: a typed property, an s_ text twin that maps empty text to database null, and a Where
 * builder whose column properties add WhereParameter objects to the entity's Query. ColumnNames
 * and PropertyNames convert between column and property names through lookup tables built on first
 * use, and FlushData drops the cached Where builder so the next use starts a new one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract entity over the Projfile table, so only a subclass can be instantiated. Nearly
	/// every member is virtual, so a subclass can change how rows are loaded or how columns are
	/// read and still inherit the command builders further down. The interface it declares is met
	/// by ColumnNameToPropertyName and PropertyNameToColumnName.
	/// </summary>
	public abstract class _Projfile : SqlClientEntity , Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same table name before any load or query can
		/// run. Nothing else is prepared here: the Where builder and its tear-off are created only
		/// when first read.
		/// </summary>
		public _Projfile()
		{
			this.QuerySource = "Projfile";
			this.MappingName = "Projfile";
		}
		
		#region Methods: Public
		/// <summary>
		/// Adds no behaviour of its own and forwards straight to the base. Because it is virtual, a
		/// subclass that overrides it can fill default column values after calling base.AddNew.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Resets query state as well as data. Dropping the cached WhereClause makes the next read
		/// of Where construct a new one, so WhereParameter objects cached by the old clause are not
		/// handed out again.
		/// </summary>
		public override void FlushData()
		{
            // Cleared before the base flush, so once FlushData returns, Where will always build a
            // fresh clause. References taken earlier still point at the discarded object.
            _whereClause = null;
		    
			base.FlushData();
		}
		
		#region LoadFromSql(s)
		/// <summary>
		/// Loads the rows returned by the LoadAll stored procedure and returns the flag reported by
		/// base.LoadFromSql. The procedure is given no arguments.
		/// </summary>
		public bool LoadAll()
		{
			// Declared null rather than as an empty dictionary, which differs from
			// LoadByPrimaryKey: that method passes a list holding one entry.
			ListDictionary parameters = null;
			
			// Builds the command text by placing the schema prefix between the opening bracket and
			// the procedure name. With a prefix P, the text is "[" + P + "proc_ProjfileLoadAll]",
			// so any separator the prefix needs must already be part of P.
			return base.LoadFromSql("["+ this.SchemaStoredProcedure + "proc_ProjfileLoadAll]", parameters);
		}
		
		/// <summary>
		/// Loads the rows that the LoadByPrimaryKey procedure returns for the given Record_id and
		/// returns the flag from base.LoadFromSql. It is virtual, so a subclass can replace the
		/// lookup.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Record_id)
		{
			// The ListDictionary is keyed by SqlParameter. Each key describes the name, type and
			// size, and the value paired with it is the value to bind.
			ListDictionary parameters = new ListDictionary();
			// Parameters.Record_id returns a new SqlParameter on each read, so this key is never
			// the object used by the insert, update or delete commands. For Record_id 42 the
			// dictionary holds one entry: @Record_id (Int) mapped to 42.
			parameters.Add(_Projfile.Parameters.Record_id, Record_id);

			
			// Uses the same bracketed naming as LoadAll, with the prefix placed inside the
			// brackets ahead of proc_ProjfileLoadByPrimaryKey.
			return base.LoadFromSql("["+ this.SchemaStoredProcedure + "proc_ProjfileLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#endregion
			
		#region Properties
		#region Proj_nbr
		public virtual System.String  Proj_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Proj_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Proj_nbr, value);
			}
		}
		#endregion
		
		#region Cont_card
		public virtual System.String  Cont_card
		{
			get
			{
				return base.Getstring(ColumnNames.Cont_card);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cont_card, value);
			}
		}
		#endregion
		
		#region Verified
		public virtual System.String  Verified
		{
			get
			{
				return base.Getstring(ColumnNames.Verified);
			}
			
			set
			{
				base.Setstring(ColumnNames.Verified, value);
			}
		}
		#endregion
		
		#region Map_idx
		public virtual System.String  Map_idx
		{
			get
			{
				return base.Getstring(ColumnNames.Map_idx);
			}
			
			set
			{
				base.Setstring(ColumnNames.Map_idx, value);
			}
		}
		#endregion
		
		#region Location
		/// <summary>
		/// Backed by location and bound as NText, like most of the free-text columns in this class.
		/// </summary>
		public virtual System.String  Location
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
		#endregion
		
		#region Reason
		public virtual System.String  Reason
		{
			get
			{
				return base.Getstring(ColumnNames.Reason);
			}
			
			set
			{
				base.Setstring(ColumnNames.Reason, value);
			}
		}
		#endregion
		
		#region Supervisor
		public virtual System.String  Supervisor
		{
			get
			{
				return base.Getstring(ColumnNames.Supervisor);
			}
			
			set
			{
				base.Setstring(ColumnNames.Supervisor, value);
			}
		}
		#endregion
		
		#region Crew
		public virtual System.String  Crew
		{
			get
			{
				return base.Getstring(ColumnNames.Crew);
			}
			
			set
			{
				base.Setstring(ColumnNames.Crew, value);
			}
		}
		#endregion
		
		#region Field_date
		public virtual System.String  Field_date
		{
			get
			{
				return base.Getstring(ColumnNames.Field_date);
			}
			
			set
			{
				base.Setstring(ColumnNames.Field_date, value);
			}
		}
		#endregion
		
		#region Rel_proj
		public virtual System.String  Rel_proj
		{
			get
			{
				return base.Getstring(ColumnNames.Rel_proj);
			}
			
			set
			{
				base.Setstring(ColumnNames.Rel_proj, value);
			}
		}
		#endregion
		
		#region Proj_type
		/// <summary>
		/// Backed by proj_type and bound as NText, even though proj_nbr, which it sits beside, is a
		/// short NVarChar.
		/// </summary>
		public virtual System.String  Proj_type
		{
			get
			{
				return base.Getstring(ColumnNames.Proj_type);
			}
			
			set
			{
				base.Setstring(ColumnNames.Proj_type, value);
			}
		}
		#endregion
		
		#region Area_surv
		/// <summary>
		/// Backed by area_surv and bound as NVarChar of size 20, the same as intensity below.
		/// </summary>
		public virtual System.String  Area_surv
		{
			get
			{
				return base.Getstring(ColumnNames.Area_surv);
			}
			
			set
			{
				base.Setstring(ColumnNames.Area_surv, value);
			}
		}
		#endregion
		
		#region Intensity
		/// <summary>
		/// Backed by intensity and bound as NVarChar of size 20.
		/// </summary>
		public virtual System.String  Intensity
		{
			get
			{
				return base.Getstring(ColumnNames.Intensity);
			}
			
			set
			{
				base.Setstring(ColumnNames.Intensity, value);
			}
		}
		#endregion
		
		#region Nbr_sites
		public virtual System.Decimal  Nbr_sites
		{
			get
			{
				return base.Getdecimal(ColumnNames.Nbr_sites);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Nbr_sites, value);
			}
		}
		#endregion
		
		#region Nbr_tested
		/// <summary>
		/// Decimal accessor for nbr_tested, declared the same way as nbr_sites.
		/// </summary>
		public virtual System.Decimal  Nbr_tested
		{
			get
			{
				return base.Getdecimal(ColumnNames.Nbr_tested);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Nbr_tested, value);
			}
		}
		#endregion
		
		#region Site_nbrs
		public virtual System.String  Site_nbrs
		{
			get
			{
				return base.Getstring(ColumnNames.Site_nbrs);
			}
			
			set
			{
				base.Setstring(ColumnNames.Site_nbrs, value);
			}
		}
		#endregion
		
		#region Arti_acces
		/// <summary>
		/// Backed by arti_acces and bound as NText.
		/// </summary>
		public virtual System.String  Arti_acces
		{
			get
			{
				return base.Getstring(ColumnNames.Arti_acces);
			}
			
			set
			{
				base.Setstring(ColumnNames.Arti_acces, value);
			}
		}
		#endregion
		
		#region Phot_acces
		/// <summary>
		/// Backed by phot_acces and bound as NVarChar of size 20, whereas arti_acces above is
		/// NText.
		/// </summary>
		public virtual System.String  Phot_acces
		{
			get
			{
				return base.Getstring(ColumnNames.Phot_acces);
			}
			
			set
			{
				base.Setstring(ColumnNames.Phot_acces, value);
			}
		}
		#endregion
		
		#region Archives
		public virtual System.Decimal  Archives
		{
			get
			{
				return base.Getdecimal(ColumnNames.Archives);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Archives, value);
			}
		}
		#endregion
		
		#region Report_avl
		/// <summary>
		/// Backed by report_avl and bound as NVarChar of size 1. Folder_avl, Map_avl and Forms_avl
		/// share that declaration, while Other_avl is NText.
		/// </summary>
		public virtual System.String  Report_avl
		{
			get
			{
				return base.Getstring(ColumnNames.Report_avl);
			}
			
			set
			{
				base.Setstring(ColumnNames.Report_avl, value);
			}
		}
		#endregion
		
		#region Folder_avl
		/// <summary>
		/// Backed by folder_avl and bound as NVarChar of size 1.
		/// </summary>
		public virtual System.String  Folder_avl
		{
			get
			{
				return base.Getstring(ColumnNames.Folder_avl);
			}
			
			set
			{
				base.Setstring(ColumnNames.Folder_avl, value);
			}
		}
		#endregion
		
		#region Map_avl
		/// <summary>
		/// Backed by map_avl and bound as NVarChar of size 1. This is a different column from
		/// map_idx.
		/// </summary>
		public virtual System.String  Map_avl
		{
			get
			{
				return base.Getstring(ColumnNames.Map_avl);
			}
			
			set
			{
				base.Setstring(ColumnNames.Map_avl, value);
			}
		}
		#endregion
		
		#region Forms_avl
		/// <summary>
		/// Backed by forms_avl and bound as NVarChar of size 1.
		/// </summary>
		public virtual System.String  Forms_avl
		{
			get
			{
				return base.Getstring(ColumnNames.Forms_avl);
			}
			
			set
			{
				base.Setstring(ColumnNames.Forms_avl, value);
			}
		}
		#endregion
		
		#region Other_avl
		/// <summary>
		/// Backed by other_avl, the one *_avl column bound as NText rather than as a single
		/// character.
		/// </summary>
		public virtual System.String  Other_avl
		{
			get
			{
				return base.Getstring(ColumnNames.Other_avl);
			}
			
			set
			{
				base.Setstring(ColumnNames.Other_avl, value);
			}
		}
		#endregion
		
		#region Base_map
		/// <summary>
		/// Backed by base_map and bound as NText.
		/// </summary>
		public virtual System.String  Base_map
		{
			get
			{
				return base.Getstring(ColumnNames.Base_map);
			}
			
			set
			{
				base.Setstring(ColumnNames.Base_map, value);
			}
		}
		#endregion
		
		#region Clearance
		/// <summary>
		/// Backed by clearance and bound as NText.
		/// </summary>
		public virtual System.String  Clearance
		{
			get
			{
				return base.Getstring(ColumnNames.Clearance);
			}
			
			set
			{
				base.Setstring(ColumnNames.Clearance, value);
			}
		}
		#endregion
		
		#region Status
		public virtual System.String  Status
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
		#endregion
		
		#region Report
		/// <summary>
		/// Backed by report and bound as NText. This is a different column from report_avl and
		/// rpt_dte.
		/// </summary>
		public virtual System.String  Report
		{
			get
			{
				return base.Getstring(ColumnNames.Report);
			}
			
			set
			{
				base.Setstring(ColumnNames.Report, value);
			}
		}
		#endregion
		
		#region Rpt_dte
		/// <summary>
		/// DateTime accessor for rpt_dte. The getter calls GetDateTime without testing for null
		/// first. Callers that must tell a missing date apart should test IsColumnNull or read
		/// s_Rpt_dte, which returns an empty string in that case.
		/// </summary>
		public virtual System.DateTime  Rpt_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Rpt_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Rpt_dte, value);
			}
		}
		#endregion
		
		#region Author
		public virtual System.String  Author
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
		#endregion
		
		#region Notes
		/// <summary>
		/// Backed by notes and bound as NText.
		/// </summary>
		public virtual System.String  Notes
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
		#endregion
		
		#region Add_dte
		public virtual System.DateTime  Add_dte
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
		#endregion
		
		#region Add_by
		/// <summary>
		/// Backed by add_by and bound as NVarChar of size 6, the same declaration as change_by.
		/// </summary>
		public virtual System.String  Add_by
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
		#endregion
		
		#region Change_dte
		/// <summary>
		/// DateTime accessor for change_dte, read and written the same way as Add_dte.
		/// </summary>
		public virtual System.DateTime  Change_dte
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
		#endregion
		
		#region Change_by
		/// <summary>
		/// Backed by change_by and bound as NVarChar of size 6.
		/// </summary>
		public virtual System.String  Change_by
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
		#endregion
		
		#region User_1
		/// <summary>
		/// User_1 through User_5 follow one pattern: each is a string column bound as NText under
		/// its own parameter name.
		/// </summary>
		public virtual System.String  User_1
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
		#endregion
		
		#region User_2
		public virtual System.String  User_2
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
		#endregion
		
		#region User_3
		public virtual System.String  User_3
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
		#endregion
		
		#region User_4
		public virtual System.String  User_4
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
		#endregion
		
		#region User_5
		public virtual System.String  User_5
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
		#endregion
		
		#region Nagpra
		/// <summary>
		/// Backed by nagpra and bound as NText.
		/// </summary>
		public virtual System.String  Nagpra
		{
			get
			{
				return base.Getstring(ColumnNames.Nagpra);
			}
			
			set
			{
				base.Setstring(ColumnNames.Nagpra, value);
			}
		}
		#endregion
		
		#region Yoseno
		/// <summary>
		/// Backed by yoseno and bound as NText.
		/// </summary>
		public virtual System.String  Yoseno
		{
			get
			{
				return base.Getstring(ColumnNames.Yoseno);
			}
			
			set
			{
				base.Setstring(ColumnNames.Yoseno, value);
			}
		}
		#endregion
		
		#region Tot_sites
		public virtual System.Decimal  Tot_sites
		{
			get
			{
				return base.Getdecimal(ColumnNames.Tot_sites);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Tot_sites, value);
			}
		}
		#endregion
		
		#region Record_id
		/// <summary>
		/// Integer key of the row. LoadByPrimaryKey looks rows up by it, GetDeleteCommand sends
		/// only this column, and GetInsertCommand marks its parameter as Output. Setting it on a
		/// loaded row changes the key that the update and delete commands send, because both bind
		/// the Current row version.
		/// </summary>
		public virtual System.Int32  Record_id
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
		#endregion
		
		#region SORTABLE1
		/// <summary>
		/// Backed by SORTABLE1, the only column whose name constant is upper case. It is bound as
		/// NVarChar of size 60.
		/// </summary>
		public virtual System.String  SORTABLE1
		{
			get
			{
				return base.Getstring(ColumnNames.SORTABLE1);
			}
			
			set
			{
				base.Setstring(ColumnNames.SORTABLE1, value);
			}
		}
		#endregion
		
		
		#region String Properties

		/// <summary>
		/// Text view of proj_nbr for code that works with plain strings. A null column reads as an
		/// empty string, and assigning an empty string stores null. Reading a null column and
		/// writing the result straight back therefore leaves it null rather than storing an empty
		/// value.
		/// </summary>
		public virtual string s_Proj_nbr
		{
			get
			{
				// IsColumnNull is checked first, so the converting getter is only reached when the
				// column holds a value.
				return this.IsColumnNull(ColumnNames.Proj_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Proj_nbr);
			}

			set
			{
				// The comparison is with string.Empty, so only a zero-length string clears the
				// column. A null reference does not match and goes to SetstringAsString like any
				// other text. The converted value is then assigned through the virtual typed
				// property, so a subclass override of Proj_nbr also sees writes made here.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Proj_nbr);
				else
					this.Proj_nbr = base.SetstringAsString(ColumnNames.Proj_nbr, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule as s_Proj_nbr, applied to cont_card.
		/// </summary>
		public virtual string s_Cont_card
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cont_card) ? string.Empty : base.GetstringAsString(ColumnNames.Cont_card);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Cont_card);
				else
					this.Cont_card = base.SetstringAsString(ColumnNames.Cont_card, value);
			}
		}
		
		/// <summary>
		/// Text view of verified. An empty string nulls the column, and any other text is stored
		/// through Verified.
		/// </summary>
		public virtual string s_Verified
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Verified) ? string.Empty : base.GetstringAsString(ColumnNames.Verified);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Verified);
				else
					this.Verified = base.SetstringAsString(ColumnNames.Verified, value);
			}
		}
		
		public virtual string s_Map_idx
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Map_idx) ? string.Empty : base.GetstringAsString(ColumnNames.Map_idx);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Map_idx);
				else
					this.Map_idx = base.SetstringAsString(ColumnNames.Map_idx, value);
			}
		}
		
		/// <summary>
		/// Text view of location, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}
		
		public virtual string s_Reason
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Reason) ? string.Empty : base.GetstringAsString(ColumnNames.Reason);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Reason);
				else
					this.Reason = base.SetstringAsString(ColumnNames.Reason, value);
			}
		}
		
		public virtual string s_Supervisor
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Supervisor) ? string.Empty : base.GetstringAsString(ColumnNames.Supervisor);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Supervisor);
				else
					this.Supervisor = base.SetstringAsString(ColumnNames.Supervisor, value);
			}
		}
		
		/// <summary>
		/// Text view of crew, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Crew
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Crew) ? string.Empty : base.GetstringAsString(ColumnNames.Crew);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Crew);
				else
					this.Crew = base.SetstringAsString(ColumnNames.Crew, value);
			}
		}
		
		/// <summary>
		/// Both sides are already strings, so this applies only the empty-equals-null rule to
		/// field_date. No DateTime conversion is involved, unlike s_Rpt_dte.
		/// </summary>
		public virtual string s_Field_date
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_date) ? string.Empty : base.GetstringAsString(ColumnNames.Field_date);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_date);
				else
					this.Field_date = base.SetstringAsString(ColumnNames.Field_date, value);
			}
		}
		
		public virtual string s_Rel_proj
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rel_proj) ? string.Empty : base.GetstringAsString(ColumnNames.Rel_proj);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Rel_proj);
				else
					this.Rel_proj = base.SetstringAsString(ColumnNames.Rel_proj, value);
			}
		}
		
		public virtual string s_Proj_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Proj_type) ? string.Empty : base.GetstringAsString(ColumnNames.Proj_type);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Proj_type);
				else
					this.Proj_type = base.SetstringAsString(ColumnNames.Proj_type, value);
			}
		}
		
		public virtual string s_Area_surv
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Area_surv) ? string.Empty : base.GetstringAsString(ColumnNames.Area_surv);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Area_surv);
				else
					this.Area_surv = base.SetstringAsString(ColumnNames.Area_surv, value);
			}
		}
		
		/// <summary>
		/// Text view of intensity, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Intensity
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Intensity) ? string.Empty : base.GetstringAsString(ColumnNames.Intensity);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Intensity);
				else
					this.Intensity = base.SetstringAsString(ColumnNames.Intensity, value);
			}
		}
		
		/// <summary>
		/// Decimal column exposed as text. The getter formats with GetdecimalAsString, and the
		/// setter converts with SetdecimalAsString and stores the decimal it returns through
		/// Nbr_sites. For example, assigning "" nulls nbr_sites, while any other text is converted
		/// by the base class before being stored.
		/// </summary>
		public virtual string s_Nbr_sites
		{
			get
			{
				// Returns an empty string for null, so a blank field and a missing count look the
				// same to callers of this property.
				return this.IsColumnNull(ColumnNames.Nbr_sites) ? string.Empty : base.GetdecimalAsString(ColumnNames.Nbr_sites);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Nbr_sites);
				else
					this.Nbr_sites = base.SetdecimalAsString(ColumnNames.Nbr_sites, value);
			}
		}
		
		/// <summary>
		/// Text view of nbr_tested, converted the same way as s_Nbr_sites.
		/// </summary>
		public virtual string s_Nbr_tested
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Nbr_tested) ? string.Empty : base.GetdecimalAsString(ColumnNames.Nbr_tested);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Nbr_tested);
				else
					this.Nbr_tested = base.SetdecimalAsString(ColumnNames.Nbr_tested, value);
			}
		}
		
		public virtual string s_Site_nbrs
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Site_nbrs) ? string.Empty : base.GetstringAsString(ColumnNames.Site_nbrs);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Site_nbrs);
				else
					this.Site_nbrs = base.SetstringAsString(ColumnNames.Site_nbrs, value);
			}
		}
		
		public virtual string s_Arti_acces
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Arti_acces) ? string.Empty : base.GetstringAsString(ColumnNames.Arti_acces);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Arti_acces);
				else
					this.Arti_acces = base.SetstringAsString(ColumnNames.Arti_acces, value);
			}
		}
		
		public virtual string s_Phot_acces
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Phot_acces) ? string.Empty : base.GetstringAsString(ColumnNames.Phot_acces);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Phot_acces);
				else
					this.Phot_acces = base.SetstringAsString(ColumnNames.Phot_acces, value);
			}
		}
		
		/// <summary>
		/// Text view of the archives decimal, using the same format and parse pair as s_Nbr_sites.
		/// </summary>
		public virtual string s_Archives
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Archives) ? string.Empty : base.GetdecimalAsString(ColumnNames.Archives);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Archives);
				else
					this.Archives = base.SetdecimalAsString(ColumnNames.Archives, value);
			}
		}
		
		/// <summary>
		/// Text view of report_avl. An empty string nulls the column rather than storing a
		/// zero-length value.
		/// </summary>
		public virtual string s_Report_avl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Report_avl) ? string.Empty : base.GetstringAsString(ColumnNames.Report_avl);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Report_avl);
				else
					this.Report_avl = base.SetstringAsString(ColumnNames.Report_avl, value);
			}
		}
		
		public virtual string s_Folder_avl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Folder_avl) ? string.Empty : base.GetstringAsString(ColumnNames.Folder_avl);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Folder_avl);
				else
					this.Folder_avl = base.SetstringAsString(ColumnNames.Folder_avl, value);
			}
		}
		
		public virtual string s_Map_avl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Map_avl) ? string.Empty : base.GetstringAsString(ColumnNames.Map_avl);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Map_avl);
				else
					this.Map_avl = base.SetstringAsString(ColumnNames.Map_avl, value);
			}
		}
		
		public virtual string s_Forms_avl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Forms_avl) ? string.Empty : base.GetstringAsString(ColumnNames.Forms_avl);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Forms_avl);
				else
					this.Forms_avl = base.SetstringAsString(ColumnNames.Forms_avl, value);
			}
		}
		
		public virtual string s_Other_avl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Other_avl) ? string.Empty : base.GetstringAsString(ColumnNames.Other_avl);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Other_avl);
				else
					this.Other_avl = base.SetstringAsString(ColumnNames.Other_avl, value);
			}
		}
		
		public virtual string s_Base_map
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Base_map) ? string.Empty : base.GetstringAsString(ColumnNames.Base_map);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Base_map);
				else
					this.Base_map = base.SetstringAsString(ColumnNames.Base_map, value);
			}
		}
		
		public virtual string s_Clearance
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Clearance) ? string.Empty : base.GetstringAsString(ColumnNames.Clearance);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Clearance);
				else
					this.Clearance = base.SetstringAsString(ColumnNames.Clearance, value);
			}
		}
		
		/// <summary>
		/// Text view of status, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_Report
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Report) ? string.Empty : base.GetstringAsString(ColumnNames.Report);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Report);
				else
					this.Report = base.SetstringAsString(ColumnNames.Report, value);
			}
		}
		
		/// <summary>
		/// Date column exposed as text. GetDateTimeAsString formats the stored value, and
		/// SetDateTimeAsString converts incoming text before it is stored through Rpt_dte. An empty
		/// string nulls rpt_dte.
		/// </summary>
		public virtual string s_Rpt_dte
		{
			get
			{
				// IsColumnNull is tested before formatting, so a missing report date reads as ""
				// instead of going through GetDateTimeAsString.
				return this.IsColumnNull(ColumnNames.Rpt_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Rpt_dte);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Rpt_dte);
				else
					this.Rpt_dte = base.SetDateTimeAsString(ColumnNames.Rpt_dte, value);
			}
		}
		
		public virtual string s_Author
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Author) ? string.Empty : base.GetstringAsString(ColumnNames.Author);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Author);
				else
					this.Author = base.SetstringAsString(ColumnNames.Author, value);
			}
		}
		
		/// <summary>
		/// Text view of notes, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		/// <summary>
		/// Text view of add_dte, converted through the DateTime string helpers like s_Rpt_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		/// <summary>
		/// Text view of add_by, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Text view of change_dte, converted through the DateTime string helpers like s_Rpt_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// Text view of change_by, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		/// <summary>
		/// Text view of user_1. s_User_2 to s_User_5 below repeat the pattern for their own
		/// columns.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}

			set
			{
				if (string.Empty == value)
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
				if (string.Empty == value)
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
				if (string.Empty == value)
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
				if (string.Empty == value)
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
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Text view of nagpra, with the same null and empty-string mapping.
		/// </summary>
		public virtual string s_Nagpra
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Nagpra) ? string.Empty : base.GetstringAsString(ColumnNames.Nagpra);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Nagpra);
				else
					this.Nagpra = base.SetstringAsString(ColumnNames.Nagpra, value);
			}
		}
		
		public virtual string s_Yoseno
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Yoseno) ? string.Empty : base.GetstringAsString(ColumnNames.Yoseno);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Yoseno);
				else
					this.Yoseno = base.SetstringAsString(ColumnNames.Yoseno, value);
			}
		}
		
		/// <summary>
		/// Text view of tot_sites, converted the same way as s_Nbr_sites.
		/// </summary>
		public virtual string s_Tot_sites
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tot_sites) ? string.Empty : base.GetdecimalAsString(ColumnNames.Tot_sites);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Tot_sites);
				else
					this.Tot_sites = base.SetdecimalAsString(ColumnNames.Tot_sites, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				// The key is formatted through GetintAsString only when it is not null.
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Text view of SORTABLE1. It reads and writes through the ColumnNames constant, so its
		/// upper-case column name needs no special handling here.
		/// </summary>
		public virtual string s_SORTABLE1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SORTABLE1) ? string.Empty : base.GetstringAsString(ColumnNames.SORTABLE1);
			}

			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.SORTABLE1);
				else
					this.SORTABLE1 = base.SetstringAsString(ColumnNames.SORTABLE1, value);
			}
		}
		
		#endregion
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Creates one WhereClause per entity on first read and keeps returning it until FlushData
        /// clears the cache. Reading Where by itself adds no filter; a condition is added only when
        /// one of the clause's column properties is read.
        /// </summary>
        public _Projfile.WhereClause Where
        {
            get
            {
                // Null on a new entity and again right after FlushData.
                if (_whereClause == null)
                {
                    _whereClause = new _Projfile.WhereClause(this);
                }
                
                return _whereClause;
            }
        }
        
		/// <summary>
		/// Interface method that converts a database column name to its property name without
		/// regard to case. An unknown name yields null, because the Hashtable has no entry for it.
		/// For example, "PROJ_NBR" returns "Proj_nbr".
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Interface method that converts a property name to its column name. "record_ID" is
		/// lowercased to "record_id" and returns the column "record_id". Unknown names yield null,
		/// and a null argument throws when ToLower is called on it.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
        
        /// <summary>
        /// Backing field for Where. Each entity instance holds its own.
        /// </summary>
        private _Projfile.WhereClause _whereClause = null;
				
		/// <summary>
		/// Builds filter conditions for this entity's Query. Each column property returns a
		/// WhereParameter that is already registered with the Query, so the caller only configures
		/// the returned object. The properties here cache their parameter, while the TearOff
		/// properties create a new one on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity rather than _Projfile, because the clause only uses the
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter per clause, created on first use. Each cached column
			/// property below goes through it once, and reading TearOff directly bypasses those
			/// caches.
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
			/// Factory with no cache: every property read creates a new WhereParameter and appends
			/// it to the Query. Reading TearOff.Nbr_sites twice therefore yields two separate
			/// conditions on nbr_sites, for example one for a lower bound and one for an upper
			/// bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause so the getters can reach its private _entity field. That field
				/// is visible here because this class is nested inside WhereClause.
				/// </summary>
				public TearOffWhereParameter(_Projfile.WhereClause clause)
				{
					_clause = clause;
				}
				
                public WhereParameter Proj_nbr
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Proj_nbr, _Projfile.Parameters.Proj_nbr);
                        // Registration happens inside the getter, so merely reading the property
                        // changes the query, even if the returned object is discarded.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        // Returns the same object the Query now holds, so values set on it by the
                        // caller apply to the registered condition.
                        return parameter;
                    }
                } 
				
                public WhereParameter Cont_card
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Cont_card, _Projfile.Parameters.Cont_card);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Verified
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Verified, _Projfile.Parameters.Verified);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Map_idx
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Map_idx, _Projfile.Parameters.Map_idx);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Location
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Location, _Projfile.Parameters.Location);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Reason
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Reason, _Projfile.Parameters.Reason);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Supervisor
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Supervisor, _Projfile.Parameters.Supervisor);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Crew
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Crew, _Projfile.Parameters.Crew);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                /// <summary>
                /// The condition carries an NText parameter, because field_date is held as text in
                /// this class.
                /// </summary>
                public WhereParameter Field_date
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Field_date, _Projfile.Parameters.Field_date);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Rel_proj
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Rel_proj, _Projfile.Parameters.Rel_proj);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Proj_type
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Proj_type, _Projfile.Parameters.Proj_type);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Area_surv
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Area_surv, _Projfile.Parameters.Area_surv);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Intensity
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Intensity, _Projfile.Parameters.Intensity);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                /// <summary>
                /// The condition carries a Decimal parameter with no precision or scale set.
                /// </summary>
                public WhereParameter Nbr_sites
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Nbr_sites, _Projfile.Parameters.Nbr_sites);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Nbr_tested
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Nbr_tested, _Projfile.Parameters.Nbr_tested);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Site_nbrs
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Site_nbrs, _Projfile.Parameters.Site_nbrs);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Arti_acces
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Arti_acces, _Projfile.Parameters.Arti_acces);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Phot_acces
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Phot_acces, _Projfile.Parameters.Phot_acces);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Archives
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Archives, _Projfile.Parameters.Archives);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Report_avl
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Report_avl, _Projfile.Parameters.Report_avl);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Folder_avl
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Folder_avl, _Projfile.Parameters.Folder_avl);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Map_avl
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Map_avl, _Projfile.Parameters.Map_avl);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Forms_avl
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Forms_avl, _Projfile.Parameters.Forms_avl);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Other_avl
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Other_avl, _Projfile.Parameters.Other_avl);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Base_map
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Base_map, _Projfile.Parameters.Base_map);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Clearance
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Clearance, _Projfile.Parameters.Clearance);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Status
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Status, _Projfile.Parameters.Status);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Report
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Report, _Projfile.Parameters.Report);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                /// <summary>
                /// The condition carries a DateTime parameter, unlike the text-typed field_date.
                /// </summary>
                public WhereParameter Rpt_dte
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Rpt_dte, _Projfile.Parameters.Rpt_dte);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Author
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Author, _Projfile.Parameters.Author);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Notes
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Notes, _Projfile.Parameters.Notes);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Add_dte
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Add_dte, _Projfile.Parameters.Add_dte);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Add_by
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Add_by, _Projfile.Parameters.Add_by);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Change_dte
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Change_dte, _Projfile.Parameters.Change_dte);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Change_by
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Change_by, _Projfile.Parameters.Change_by);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter User_1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.User_1, _Projfile.Parameters.User_1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter User_2
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.User_2, _Projfile.Parameters.User_2);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter User_3
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.User_3, _Projfile.Parameters.User_3);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter User_4
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.User_4, _Projfile.Parameters.User_4);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter User_5
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.User_5, _Projfile.Parameters.User_5);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Nagpra
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Nagpra, _Projfile.Parameters.Nagpra);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Yoseno
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Yoseno, _Projfile.Parameters.Yoseno);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                public WhereParameter Tot_sites
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Tot_sites, _Projfile.Parameters.Tot_sites);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                /// <summary>
                /// The condition carries an Int parameter for the key column.
                /// </summary>
                public WhereParameter Record_id
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.Record_id, _Projfile.Parameters.Record_id);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
                /// <summary>
                /// Uses the upper-case column constant SORTABLE1 together with its NVarChar(60)
                /// parameter.
                /// </summary>
                public WhereParameter SORTABLE1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter(_Projfile.ColumnNames.SORTABLE1, _Projfile.Parameters.SORTABLE1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 
				
				/// <summary>
				/// Owning clause, set once by the constructor.
				/// </summary>
				private _Projfile.WhereClause _clause;
			}
			#endregion		

            /// <summary>
            /// Cached variant. The first read takes TearOff.Proj_nbr, which adds one condition to
            /// the Query. Later reads return that same WhereParameter, so repeated access does not
            /// add duplicate conditions until WhereClauseReset runs.
            /// </summary>
            public WhereParameter Proj_nbr
            {
                get
                {
                    // Null until first use and again after WhereClauseReset.
                    if(_Proj_nbr_W == null)
                    {
                        _Proj_nbr_W = TearOff.Proj_nbr;
                    }
                    
                    return _Proj_nbr_W;
                }
            }
            
            public WhereParameter Cont_card
            {
                get
                {
                    if(_Cont_card_W == null)
                    {
                        _Cont_card_W = TearOff.Cont_card;
                    }
                    
                    return _Cont_card_W;
                }
            }
            
            public WhereParameter Verified
            {
                get
                {
                    if(_Verified_W == null)
                    {
                        _Verified_W = TearOff.Verified;
                    }
                    
                    return _Verified_W;
                }
            }
            
            public WhereParameter Map_idx
            {
                get
                {
                    if(_Map_idx_W == null)
                    {
                        _Map_idx_W = TearOff.Map_idx;
                    }
                    
                    return _Map_idx_W;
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
            
            public WhereParameter Reason
            {
                get
                {
                    if(_Reason_W == null)
                    {
                        _Reason_W = TearOff.Reason;
                    }
                    
                    return _Reason_W;
                }
            }
            
            public WhereParameter Supervisor
            {
                get
                {
                    if(_Supervisor_W == null)
                    {
                        _Supervisor_W = TearOff.Supervisor;
                    }
                    
                    return _Supervisor_W;
                }
            }
            
            public WhereParameter Crew
            {
                get
                {
                    if(_Crew_W == null)
                    {
                        _Crew_W = TearOff.Crew;
                    }
                    
                    return _Crew_W;
                }
            }
            
            public WhereParameter Field_date
            {
                get
                {
                    if(_Field_date_W == null)
                    {
                        _Field_date_W = TearOff.Field_date;
                    }
                    
                    return _Field_date_W;
                }
            }
            
            public WhereParameter Rel_proj
            {
                get
                {
                    if(_Rel_proj_W == null)
                    {
                        _Rel_proj_W = TearOff.Rel_proj;
                    }
                    
                    return _Rel_proj_W;
                }
            }
            
            public WhereParameter Proj_type
            {
                get
                {
                    if(_Proj_type_W == null)
                    {
                        _Proj_type_W = TearOff.Proj_type;
                    }
                    
                    return _Proj_type_W;
                }
            }
            
            public WhereParameter Area_surv
            {
                get
                {
                    if(_Area_surv_W == null)
                    {
                        _Area_surv_W = TearOff.Area_surv;
                    }
                    
                    return _Area_surv_W;
                }
            }
            
            public WhereParameter Intensity
            {
                get
                {
                    if(_Intensity_W == null)
                    {
                        _Intensity_W = TearOff.Intensity;
                    }
                    
                    return _Intensity_W;
                }
            }
            
            /// <summary>
            /// Same caching as Proj_nbr: one nbr_sites condition is registered per reset, however
            /// often this property is read.
            /// </summary>
            public WhereParameter Nbr_sites
            {
                get
                {
                    if(_Nbr_sites_W == null)
                    {
                        _Nbr_sites_W = TearOff.Nbr_sites;
                    }
                    
                    return _Nbr_sites_W;
                }
            }
            
            public WhereParameter Nbr_tested
            {
                get
                {
                    if(_Nbr_tested_W == null)
                    {
                        _Nbr_tested_W = TearOff.Nbr_tested;
                    }
                    
                    return _Nbr_tested_W;
                }
            }
            
            public WhereParameter Site_nbrs
            {
                get
                {
                    if(_Site_nbrs_W == null)
                    {
                        _Site_nbrs_W = TearOff.Site_nbrs;
                    }
                    
                    return _Site_nbrs_W;
                }
            }
            
            public WhereParameter Arti_acces
            {
                get
                {
                    if(_Arti_acces_W == null)
                    {
                        _Arti_acces_W = TearOff.Arti_acces;
                    }
                    
                    return _Arti_acces_W;
                }
            }
            
            public WhereParameter Phot_acces
            {
                get
                {
                    if(_Phot_acces_W == null)
                    {
                        _Phot_acces_W = TearOff.Phot_acces;
                    }
                    
                    return _Phot_acces_W;
                }
            }
            
            public WhereParameter Archives
            {
                get
                {
                    if(_Archives_W == null)
                    {
                        _Archives_W = TearOff.Archives;
                    }
                    
                    return _Archives_W;
                }
            }
            
            public WhereParameter Report_avl
            {
                get
                {
                    if(_Report_avl_W == null)
                    {
                        _Report_avl_W = TearOff.Report_avl;
                    }
                    
                    return _Report_avl_W;
                }
            }
            
            public WhereParameter Folder_avl
            {
                get
                {
                    if(_Folder_avl_W == null)
                    {
                        _Folder_avl_W = TearOff.Folder_avl;
                    }
                    
                    return _Folder_avl_W;
                }
            }
            
            public WhereParameter Map_avl
            {
                get
                {
                    if(_Map_avl_W == null)
                    {
                        _Map_avl_W = TearOff.Map_avl;
                    }
                    
                    return _Map_avl_W;
                }
            }
            
            public WhereParameter Forms_avl
            {
                get
                {
                    if(_Forms_avl_W == null)
                    {
                        _Forms_avl_W = TearOff.Forms_avl;
                    }
                    
                    return _Forms_avl_W;
                }
            }
            
            public WhereParameter Other_avl
            {
                get
                {
                    if(_Other_avl_W == null)
                    {
                        _Other_avl_W = TearOff.Other_avl;
                    }
                    
                    return _Other_avl_W;
                }
            }
            
            public WhereParameter Base_map
            {
                get
                {
                    if(_Base_map_W == null)
                    {
                        _Base_map_W = TearOff.Base_map;
                    }
                    
                    return _Base_map_W;
                }
            }
            
            public WhereParameter Clearance
            {
                get
                {
                    if(_Clearance_W == null)
                    {
                        _Clearance_W = TearOff.Clearance;
                    }
                    
                    return _Clearance_W;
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
            
            public WhereParameter Report
            {
                get
                {
                    if(_Report_W == null)
                    {
                        _Report_W = TearOff.Report;
                    }
                    
                    return _Report_W;
                }
            }
            
            /// <summary>
            /// Returns one cached rpt_dte condition. Use TearOff.Rpt_dte when a second, independent
            /// condition on the date is needed.
            /// </summary>
            public WhereParameter Rpt_dte
            {
                get
                {
                    if(_Rpt_dte_W == null)
                    {
                        _Rpt_dte_W = TearOff.Rpt_dte;
                    }
                    
                    return _Rpt_dte_W;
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
            
            public WhereParameter Nagpra
            {
                get
                {
                    if(_Nagpra_W == null)
                    {
                        _Nagpra_W = TearOff.Nagpra;
                    }
                    
                    return _Nagpra_W;
                }
            }
            
            public WhereParameter Yoseno
            {
                get
                {
                    if(_Yoseno_W == null)
                    {
                        _Yoseno_W = TearOff.Yoseno;
                    }
                    
                    return _Yoseno_W;
                }
            }
            
            public WhereParameter Tot_sites
            {
                get
                {
                    if(_Tot_sites_W == null)
                    {
                        _Tot_sites_W = TearOff.Tot_sites;
                    }
                    
                    return _Tot_sites_W;
                }
            }
            
            /// <summary>
            /// Filters on the key through the entity's Query, whereas LoadByPrimaryKey goes through
            /// a stored procedure.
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
            
            /// <summary>
            /// Cached condition on SORTABLE1, registered once per reset.
            /// </summary>
            public WhereParameter SORTABLE1
            {
                get
                {
                    if(_SORTABLE1_W == null)
                    {
                        _SORTABLE1_W = TearOff.SORTABLE1;
                    }
                    
                    return _SORTABLE1_W;
                }
            }
            
			/// <summary>
			/// Clears every cached column parameter, then flushes the Query's where parameters, so
			/// the next read of any column property registers a fresh condition. Both steps are
			/// needed: clearing only the caches would leave old conditions in the Query, and
			/// flushing only the Query would leave properties returning parameters it no longer
			/// holds.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// Caches are cleared in the same column order as the properties. Each of the 45
				// fields must be listed here, or its property would keep returning an old
				// parameter after a reset.
				_Proj_nbr_W = null;				
				_Cont_card_W = null;				
				_Verified_W = null;				
				_Map_idx_W = null;				
				_Location_W = null;				
				_Reason_W = null;				
				_Supervisor_W = null;				
				_Crew_W = null;				
				_Field_date_W = null;				
				_Rel_proj_W = null;				
				_Proj_type_W = null;				
				_Area_surv_W = null;				
				_Intensity_W = null;				
				_Nbr_sites_W = null;				
				_Nbr_tested_W = null;				
				_Site_nbrs_W = null;				
				_Arti_acces_W = null;				
				_Phot_acces_W = null;				
				_Archives_W = null;				
				_Report_avl_W = null;				
				_Folder_avl_W = null;				
				_Map_avl_W = null;				
				_Forms_avl_W = null;				
				_Other_avl_W = null;				
				_Base_map_W = null;				
				_Clearance_W = null;				
				_Status_W = null;				
				_Report_W = null;				
				_Rpt_dte_W = null;				
				_Author_W = null;				
				_Notes_W = null;				
				_Add_dte_W = null;				
				_Add_by_W = null;				
				_Change_dte_W = null;				
				_Change_by_W = null;				
				_User_1_W = null;				
				_User_2_W = null;				
				_User_3_W = null;				
				_User_4_W = null;				
				_User_5_W = null;				
				_Nagpra_W = null;				
				_Yoseno_W = null;				
				_Tot_sites_W = null;				
				_Record_id_W = null;				
				_SORTABLE1_W = null;				
				// Asks the Query to drop its where parameters. The caches are already cleared at
				// this point, so no property returns a parameter from before the reset.
				this._entity.Query.FlushWhereParameters();
			}

            /// <summary>
            /// One cache slot per column, filled by the matching property on its first read and
            /// cleared by WhereClauseReset.
            /// </summary>
            private WhereParameter _Proj_nbr_W = null;
			
            private WhereParameter _Cont_card_W = null;
			
            private WhereParameter _Verified_W = null;
			
            private WhereParameter _Map_idx_W = null;
			
            private WhereParameter _Location_W = null;
			
            private WhereParameter _Reason_W = null;
			
            private WhereParameter _Supervisor_W = null;
			
            private WhereParameter _Crew_W = null;
			
            private WhereParameter _Field_date_W = null;
			
            private WhereParameter _Rel_proj_W = null;
			
            private WhereParameter _Proj_type_W = null;
			
            private WhereParameter _Area_surv_W = null;
			
            private WhereParameter _Intensity_W = null;
			
            private WhereParameter _Nbr_sites_W = null;
			
            private WhereParameter _Nbr_tested_W = null;
			
            private WhereParameter _Site_nbrs_W = null;
			
            private WhereParameter _Arti_acces_W = null;
			
            private WhereParameter _Phot_acces_W = null;
			
            private WhereParameter _Archives_W = null;
			
            private WhereParameter _Report_avl_W = null;
			
            private WhereParameter _Folder_avl_W = null;
			
            private WhereParameter _Map_avl_W = null;
			
            private WhereParameter _Forms_avl_W = null;
			
            private WhereParameter _Other_avl_W = null;
			
            private WhereParameter _Base_map_W = null;
			
            private WhereParameter _Clearance_W = null;
			
            private WhereParameter _Status_W = null;
			
            private WhereParameter _Report_W = null;
			
            private WhereParameter _Rpt_dte_W = null;
			
            private WhereParameter _Author_W = null;
			
            private WhereParameter _Notes_W = null;
			
            private WhereParameter _Add_dte_W = null;
			
            private WhereParameter _Add_by_W = null;
			
            private WhereParameter _Change_dte_W = null;
			
            private WhereParameter _Change_by_W = null;
			
            private WhereParameter _User_1_W = null;
			
            private WhereParameter _User_2_W = null;
			
            private WhereParameter _User_3_W = null;
			
            private WhereParameter _User_4_W = null;
			
            private WhereParameter _User_5_W = null;
			
            private WhereParameter _Nagpra_W = null;
			
            private WhereParameter _Yoseno_W = null;
			
            private WhereParameter _Tot_sites_W = null;
			
            private WhereParameter _Record_id_W = null;
			
            private WhereParameter _SORTABLE1_W = null;
			
			/// <summary>
			/// Entity whose Query receives every condition. It is set once by the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first read of TearOff and reused afterwards.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// StoredProcedure makes CommandText a procedure name rather than SQL text.
			cmd.CommandType = CommandType.StoredProcedure;
			// Bracketed name built from the schema prefix, following the same pattern as the load
			// methods.
			cmd.CommandText = "["+ this.SchemaStoredProcedure + "proc_ProjfileInsert]";
			
			// The parameters must exist before the output direction is set, because the next lines
			// look @Record_id up in the collection this call fills.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Looked up by ParameterName. Parameters.Record_id builds a short-lived instance only
			// to supply the name "@Record_id", which then finds the instance CreateParameters
			// added.
			p = cmd.Parameters[_Projfile.Parameters.Record_id.ParameterName];
			// Only this parameter is Output; all the others keep the default Input direction.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
			
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "["+ this.SchemaStoredProcedure + "proc_ProjfileUpdate]";
			
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "["+ this.SchemaStoredProcedure + "proc_ProjfileDelete]";
			
			
			SqlParameter p;
			// Parameters.Add returns the parameter it was given, so the settings below apply to
			// the object the command holds.
			p = cmd.Parameters.Add(_Projfile.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			// Reads the Current row version, as CreateParameters does for every column.
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Appends one parameter per column, 45 in all, each bound by SourceColumn to its DataRow
		/// column and reading the Current version. The return value is just the argument, and both
		/// callers discard it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			
			SqlParameter p;
			// Each Parameters getter builds a new SqlParameter, so the object added here belongs
			// only to this command.
			p = cmd.Parameters.Add(_Projfile.Parameters.Proj_nbr);
			// SourceColumn ties the parameter to the row column, so the value is taken from the
			// row being saved.
			p.SourceColumn = ColumnNames.Proj_nbr;
			// Current sends the value as edited; Original would send the value as it was loaded.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Cont_card);
			p.SourceColumn = ColumnNames.Cont_card;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Verified);
			p.SourceColumn = ColumnNames.Verified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Map_idx);
			p.SourceColumn = ColumnNames.Map_idx;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Location);
			p.SourceColumn = ColumnNames.Location;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Reason);
			p.SourceColumn = ColumnNames.Reason;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Supervisor);
			p.SourceColumn = ColumnNames.Supervisor;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Crew);
			p.SourceColumn = ColumnNames.Crew;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Field_date);
			p.SourceColumn = ColumnNames.Field_date;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Rel_proj);
			p.SourceColumn = ColumnNames.Rel_proj;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Proj_type);
			p.SourceColumn = ColumnNames.Proj_type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Area_surv);
			p.SourceColumn = ColumnNames.Area_surv;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Intensity);
			p.SourceColumn = ColumnNames.Intensity;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Nbr_sites);
			p.SourceColumn = ColumnNames.Nbr_sites;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Nbr_tested);
			p.SourceColumn = ColumnNames.Nbr_tested;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Site_nbrs);
			p.SourceColumn = ColumnNames.Site_nbrs;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Arti_acces);
			p.SourceColumn = ColumnNames.Arti_acces;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Phot_acces);
			p.SourceColumn = ColumnNames.Phot_acces;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Archives);
			p.SourceColumn = ColumnNames.Archives;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Report_avl);
			p.SourceColumn = ColumnNames.Report_avl;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Folder_avl);
			p.SourceColumn = ColumnNames.Folder_avl;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Map_avl);
			p.SourceColumn = ColumnNames.Map_avl;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Forms_avl);
			p.SourceColumn = ColumnNames.Forms_avl;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Other_avl);
			p.SourceColumn = ColumnNames.Other_avl;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Base_map);
			p.SourceColumn = ColumnNames.Base_map;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Clearance);
			p.SourceColumn = ColumnNames.Clearance;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Report);
			p.SourceColumn = ColumnNames.Report;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Rpt_dte);
			p.SourceColumn = ColumnNames.Rpt_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Author);
			p.SourceColumn = ColumnNames.Author;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Nagpra);
			p.SourceColumn = ColumnNames.Nagpra;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Yoseno);
			p.SourceColumn = ColumnNames.Yoseno;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Projfile.Parameters.Tot_sites);
			p.SourceColumn = ColumnNames.Tot_sites;
			p.SourceVersion = DataRowVersion.Current;
			
			// The key is added for both insert and update. GetInsertCommand then changes its
			// direction to Output, and update leaves it as Input.
			p = cmd.Parameters.Add(_Projfile.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			
			// SORTABLE1 is sent under the name @SORTABLE1 as NVarChar of size 60.
			p = cmd.Parameters.Add(_Projfile.Parameters.SORTABLE1);
			p.SourceColumn = ColumnNames.SORTABLE1;
			p.SourceVersion = DataRowVersion.Current;
			
				
			return cmd;
		}
		
		
		/// <summary>
		/// Column names as they appear in the row, each a const. All are lower case except
		/// SORTABLE1, which is why ToPropertyName lowercases that one key when building its table.
		/// </summary>
		public class ColumnNames
		{
            public const string Proj_nbr = "proj_nbr";
            public const string Cont_card = "cont_card";
            public const string Verified = "verified";
            public const string Map_idx = "map_idx";
            public const string Location = "location";
            public const string Reason = "reason";
            public const string Supervisor = "supervisor";
            public const string Crew = "crew";
            public const string Field_date = "field_date";
            public const string Rel_proj = "rel_proj";
            public const string Proj_type = "proj_type";
            public const string Area_surv = "area_surv";
            public const string Intensity = "intensity";
            public const string Nbr_sites = "nbr_sites";
            public const string Nbr_tested = "nbr_tested";
            public const string Site_nbrs = "site_nbrs";
            public const string Arti_acces = "arti_acces";
            public const string Phot_acces = "phot_acces";
            public const string Archives = "archives";
            public const string Report_avl = "report_avl";
            public const string Folder_avl = "folder_avl";
            public const string Map_avl = "map_avl";
            public const string Forms_avl = "forms_avl";
            public const string Other_avl = "other_avl";
            public const string Base_map = "base_map";
            public const string Clearance = "clearance";
            public const string Status = "status";
            public const string Report = "report";
            public const string Rpt_dte = "rpt_dte";
            public const string Author = "author";
            public const string Notes = "notes";
            public const string Add_dte = "add_dte";
            public const string Add_by = "add_by";
            public const string Change_dte = "change_dte";
            public const string Change_by = "change_by";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            public const string Nagpra = "nagpra";
            public const string Yoseno = "yoseno";
            public const string Tot_sites = "tot_sites";
            public const string Record_id = "record_id";
            /// <summary>
            /// The only upper-case column name. It is kept as written for row access and lowercased
            /// only inside the lookup table.
            /// </summary>
            public const string SORTABLE1 = "SORTABLE1";

			/// <summary>
			/// Looks up a property name from a column name without regard to case. It builds a
			/// table keyed by lowercase column names on the first call, then lowercases the
			/// argument. For example, "SORTABLE1" becomes "sortable1" and returns "SORTABLE1", and
			/// "Nbr_Sites" becomes "nbr_sites" and returns "Nbr_sites". An unknown name returns
			/// null, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only, and later calls reuse it.
				if(ht == null)
				{
					ht = new Hashtable();
					
				    // These keys are used as written because every column constant except
				    // SORTABLE1 is already lower case.
				    ht[Proj_nbr] = _Projfile.PropertyNames.Proj_nbr;
				    ht[Cont_card] = _Projfile.PropertyNames.Cont_card;
				    ht[Verified] = _Projfile.PropertyNames.Verified;
				    ht[Map_idx] = _Projfile.PropertyNames.Map_idx;
				    ht[Location] = _Projfile.PropertyNames.Location;
				    ht[Reason] = _Projfile.PropertyNames.Reason;
				    ht[Supervisor] = _Projfile.PropertyNames.Supervisor;
				    ht[Crew] = _Projfile.PropertyNames.Crew;
				    ht[Field_date] = _Projfile.PropertyNames.Field_date;
				    ht[Rel_proj] = _Projfile.PropertyNames.Rel_proj;
				    ht[Proj_type] = _Projfile.PropertyNames.Proj_type;
				    ht[Area_surv] = _Projfile.PropertyNames.Area_surv;
				    ht[Intensity] = _Projfile.PropertyNames.Intensity;
				    ht[Nbr_sites] = _Projfile.PropertyNames.Nbr_sites;
				    ht[Nbr_tested] = _Projfile.PropertyNames.Nbr_tested;
				    ht[Site_nbrs] = _Projfile.PropertyNames.Site_nbrs;
				    ht[Arti_acces] = _Projfile.PropertyNames.Arti_acces;
				    ht[Phot_acces] = _Projfile.PropertyNames.Phot_acces;
				    ht[Archives] = _Projfile.PropertyNames.Archives;
				    ht[Report_avl] = _Projfile.PropertyNames.Report_avl;
				    ht[Folder_avl] = _Projfile.PropertyNames.Folder_avl;
				    ht[Map_avl] = _Projfile.PropertyNames.Map_avl;
				    ht[Forms_avl] = _Projfile.PropertyNames.Forms_avl;
				    ht[Other_avl] = _Projfile.PropertyNames.Other_avl;
				    ht[Base_map] = _Projfile.PropertyNames.Base_map;
				    ht[Clearance] = _Projfile.PropertyNames.Clearance;
				    ht[Status] = _Projfile.PropertyNames.Status;
				    ht[Report] = _Projfile.PropertyNames.Report;
				    ht[Rpt_dte] = _Projfile.PropertyNames.Rpt_dte;
				    ht[Author] = _Projfile.PropertyNames.Author;
				    ht[Notes] = _Projfile.PropertyNames.Notes;
				    ht[Add_dte] = _Projfile.PropertyNames.Add_dte;
				    ht[Add_by] = _Projfile.PropertyNames.Add_by;
				    ht[Change_dte] = _Projfile.PropertyNames.Change_dte;
				    ht[Change_by] = _Projfile.PropertyNames.Change_by;
				    ht[User_1] = _Projfile.PropertyNames.User_1;
				    ht[User_2] = _Projfile.PropertyNames.User_2;
				    ht[User_3] = _Projfile.PropertyNames.User_3;
				    ht[User_4] = _Projfile.PropertyNames.User_4;
				    ht[User_5] = _Projfile.PropertyNames.User_5;
				    ht[Nagpra] = _Projfile.PropertyNames.Nagpra;
				    ht[Yoseno] = _Projfile.PropertyNames.Yoseno;
				    ht[Tot_sites] = _Projfile.PropertyNames.Tot_sites;
				    ht[Record_id] = _Projfile.PropertyNames.Record_id;
				    // Lowercased because the constant is upper case and the lookup below
				    // lowercases its argument, so only a lowercase key can match.
				    ht[SORTABLE1.ToLower()] = _Projfile.PropertyNames.SORTABLE1;

				}
				// ToLower uses the current culture, the same call used on the SORTABLE1 key, so
				// keys and arguments are folded the same way.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static and shared by every instance. It is separate from the field of the same name
			/// in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
        }

		/// <summary>
		/// Property names as written on the entity, in mixed case. ToColumnName maps them back to
		/// column names.
		/// </summary>
		public class PropertyNames
		{
            public const string Proj_nbr = "Proj_nbr";
            public const string Cont_card = "Cont_card";
            public const string Verified = "Verified";
            public const string Map_idx = "Map_idx";
            public const string Location = "Location";
            public const string Reason = "Reason";
            public const string Supervisor = "Supervisor";
            public const string Crew = "Crew";
            public const string Field_date = "Field_date";
            public const string Rel_proj = "Rel_proj";
            public const string Proj_type = "Proj_type";
            public const string Area_surv = "Area_surv";
            public const string Intensity = "Intensity";
            public const string Nbr_sites = "Nbr_sites";
            public const string Nbr_tested = "Nbr_tested";
            public const string Site_nbrs = "Site_nbrs";
            public const string Arti_acces = "Arti_acces";
            public const string Phot_acces = "Phot_acces";
            public const string Archives = "Archives";
            public const string Report_avl = "Report_avl";
            public const string Folder_avl = "Folder_avl";
            public const string Map_avl = "Map_avl";
            public const string Forms_avl = "Forms_avl";
            public const string Other_avl = "Other_avl";
            public const string Base_map = "Base_map";
            public const string Clearance = "Clearance";
            public const string Status = "Status";
            public const string Report = "Report";
            public const string Rpt_dte = "Rpt_dte";
            public const string Author = "Author";
            public const string Notes = "Notes";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string Change_dte = "Change_dte";
            public const string Change_by = "Change_by";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string Nagpra = "Nagpra";
            public const string Yoseno = "Yoseno";
            public const string Tot_sites = "Tot_sites";
            public const string Record_id = "Record_id";
            public const string SORTABLE1 = "SORTABLE1";
			
			/// <summary>
			/// Looks up a column name from a property name. Every key is lowercased when the table
			/// is built, and the argument is lowercased before the lookup. For example, "ADD_BY"
			/// becomes "add_by" and returns the column "add_by", and "Sortable1" becomes
			/// "sortable1" and returns "SORTABLE1". Unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    // Unlike in ColumnNames, every key here is lowercased, because the property
				    // names are in mixed case.
				    ht[Proj_nbr.ToLower()] = _Projfile.ColumnNames.Proj_nbr;
				    ht[Cont_card.ToLower()] = _Projfile.ColumnNames.Cont_card;
				    ht[Verified.ToLower()] = _Projfile.ColumnNames.Verified;
				    ht[Map_idx.ToLower()] = _Projfile.ColumnNames.Map_idx;
				    ht[Location.ToLower()] = _Projfile.ColumnNames.Location;
				    ht[Reason.ToLower()] = _Projfile.ColumnNames.Reason;
				    ht[Supervisor.ToLower()] = _Projfile.ColumnNames.Supervisor;
				    ht[Crew.ToLower()] = _Projfile.ColumnNames.Crew;
				    ht[Field_date.ToLower()] = _Projfile.ColumnNames.Field_date;
				    ht[Rel_proj.ToLower()] = _Projfile.ColumnNames.Rel_proj;
				    ht[Proj_type.ToLower()] = _Projfile.ColumnNames.Proj_type;
				    ht[Area_surv.ToLower()] = _Projfile.ColumnNames.Area_surv;
				    ht[Intensity.ToLower()] = _Projfile.ColumnNames.Intensity;
				    ht[Nbr_sites.ToLower()] = _Projfile.ColumnNames.Nbr_sites;
				    ht[Nbr_tested.ToLower()] = _Projfile.ColumnNames.Nbr_tested;
				    ht[Site_nbrs.ToLower()] = _Projfile.ColumnNames.Site_nbrs;
				    ht[Arti_acces.ToLower()] = _Projfile.ColumnNames.Arti_acces;
				    ht[Phot_acces.ToLower()] = _Projfile.ColumnNames.Phot_acces;
				    ht[Archives.ToLower()] = _Projfile.ColumnNames.Archives;
				    ht[Report_avl.ToLower()] = _Projfile.ColumnNames.Report_avl;
				    ht[Folder_avl.ToLower()] = _Projfile.ColumnNames.Folder_avl;
				    ht[Map_avl.ToLower()] = _Projfile.ColumnNames.Map_avl;
				    ht[Forms_avl.ToLower()] = _Projfile.ColumnNames.Forms_avl;
				    ht[Other_avl.ToLower()] = _Projfile.ColumnNames.Other_avl;
				    ht[Base_map.ToLower()] = _Projfile.ColumnNames.Base_map;
				    ht[Clearance.ToLower()] = _Projfile.ColumnNames.Clearance;
				    ht[Status.ToLower()] = _Projfile.ColumnNames.Status;
				    ht[Report.ToLower()] = _Projfile.ColumnNames.Report;
				    ht[Rpt_dte.ToLower()] = _Projfile.ColumnNames.Rpt_dte;
				    ht[Author.ToLower()] = _Projfile.ColumnNames.Author;
				    ht[Notes.ToLower()] = _Projfile.ColumnNames.Notes;
				    ht[Add_dte.ToLower()] = _Projfile.ColumnNames.Add_dte;
				    ht[Add_by.ToLower()] = _Projfile.ColumnNames.Add_by;
				    ht[Change_dte.ToLower()] = _Projfile.ColumnNames.Change_dte;
				    ht[Change_by.ToLower()] = _Projfile.ColumnNames.Change_by;
				    ht[User_1.ToLower()] = _Projfile.ColumnNames.User_1;
				    ht[User_2.ToLower()] = _Projfile.ColumnNames.User_2;
				    ht[User_3.ToLower()] = _Projfile.ColumnNames.User_3;
				    ht[User_4.ToLower()] = _Projfile.ColumnNames.User_4;
				    ht[User_5.ToLower()] = _Projfile.ColumnNames.User_5;
				    ht[Nagpra.ToLower()] = _Projfile.ColumnNames.Nagpra;
				    ht[Yoseno.ToLower()] = _Projfile.ColumnNames.Yoseno;
				    ht[Tot_sites.ToLower()] = _Projfile.ColumnNames.Tot_sites;
				    ht[Record_id.ToLower()] = _Projfile.ColumnNames.Record_id;
				    ht[SORTABLE1.ToLower()] = _Projfile.ColumnNames.SORTABLE1;

				}
				// A missing key gives null from the Hashtable, and the cast passes that null
				// through to the caller.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// Static table for this direction of lookup, filled once on the first call.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		/// <summary>
		/// Names of the s_ text properties, one per column, each formed by prefixing "s_" to the
		/// property name. They give constants for code that needs to name the text properties.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Proj_nbr = "s_Proj_nbr";
            public const string Cont_card = "s_Cont_card";
            public const string Verified = "s_Verified";
            public const string Map_idx = "s_Map_idx";
            public const string Location = "s_Location";
            public const string Reason = "s_Reason";
            public const string Supervisor = "s_Supervisor";
            public const string Crew = "s_Crew";
            public const string Field_date = "s_Field_date";
            public const string Rel_proj = "s_Rel_proj";
            public const string Proj_type = "s_Proj_type";
            public const string Area_surv = "s_Area_surv";
            public const string Intensity = "s_Intensity";
            public const string Nbr_sites = "s_Nbr_sites";
            public const string Nbr_tested = "s_Nbr_tested";
            public const string Site_nbrs = "s_Site_nbrs";
            public const string Arti_acces = "s_Arti_acces";
            public const string Phot_acces = "s_Phot_acces";
            public const string Archives = "s_Archives";
            public const string Report_avl = "s_Report_avl";
            public const string Folder_avl = "s_Folder_avl";
            public const string Map_avl = "s_Map_avl";
            public const string Forms_avl = "s_Forms_avl";
            public const string Other_avl = "s_Other_avl";
            public const string Base_map = "s_Base_map";
            public const string Clearance = "s_Clearance";
            public const string Status = "s_Status";
            public const string Report = "s_Report";
            public const string Rpt_dte = "s_Rpt_dte";
            public const string Author = "s_Author";
            public const string Notes = "s_Notes";
            public const string Add_dte = "s_Add_dte";
            public const string Add_by = "s_Add_by";
            public const string Change_dte = "s_Change_dte";
            public const string Change_by = "s_Change_by";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            public const string Nagpra = "s_Nagpra";
            public const string Yoseno = "s_Yoseno";
            public const string Tot_sites = "s_Tot_sites";
            public const string Record_id = "s_Record_id";
            public const string SORTABLE1 = "s_SORTABLE1";
		}
		#endregion
				
		#region Parameters
		
		public class Parameters
		{
			#region Proj_nbr
			static public SqlParameter Proj_nbr
			{
				get
				{
					// NVarChar of size 20, the same declaration used for map_idx, area_surv,
					// intensity and phot_acces.
					return new SqlParameter("@Proj_nbr", SqlDbType.NVarChar, 20);
				}
			}
			#endregion 
			
			#region Cont_card
			static public SqlParameter Cont_card
			{
				get
				{
					// Every NText parameter in this class uses this same size value.
					return new SqlParameter("@Cont_card", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Verified
			static public SqlParameter Verified
			{
				get
				{
					// Size 1, the same as Report_avl, Folder_avl, Map_avl and Forms_avl.
					return new SqlParameter("@Verified", SqlDbType.NVarChar, 1);
				}
			}
			#endregion 
			
			#region Map_idx
			static public SqlParameter Map_idx
			{
				get
				{
					return new SqlParameter("@Map_idx", SqlDbType.NVarChar, 20);
				}
			}
			#endregion 
			
			#region Location
			static public SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Reason
			static public SqlParameter Reason
			{
				get
				{
					return new SqlParameter("@Reason", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Supervisor
			static public SqlParameter Supervisor
			{
				get
				{
					return new SqlParameter("@Supervisor", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Crew
			static public SqlParameter Crew
			{
				get
				{
					return new SqlParameter("@Crew", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Field_date
			static public SqlParameter Field_date
			{
				get
				{
					return new SqlParameter("@Field_date", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Rel_proj
			static public SqlParameter Rel_proj
			{
				get
				{
					return new SqlParameter("@Rel_proj", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Proj_type
			static public SqlParameter Proj_type
			{
				get
				{
					return new SqlParameter("@Proj_type", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Area_surv
			static public SqlParameter Area_surv
			{
				get
				{
					return new SqlParameter("@Area_surv", SqlDbType.NVarChar, 20);
				}
			}
			#endregion 
			
			#region Intensity
			static public SqlParameter Intensity
			{
				get
				{
					return new SqlParameter("@Intensity", SqlDbType.NVarChar, 20);
				}
			}
			#endregion 
			
			#region Nbr_sites
			static public SqlParameter Nbr_sites
			{
				get
				{
					// Decimal with size 0, and no precision or scale set on the parameter.
					// Nbr_tested, Archives and Tot_sites are declared the same way.
					return new SqlParameter("@Nbr_sites", SqlDbType.Decimal, 0);
				}
			}
			#endregion 
			
			#region Nbr_tested
			static public SqlParameter Nbr_tested
			{
				get
				{
					return new SqlParameter("@Nbr_tested", SqlDbType.Decimal, 0);
				}
			}
			#endregion 
			
			#region Site_nbrs
			static public SqlParameter Site_nbrs
			{
				get
				{
					return new SqlParameter("@Site_nbrs", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Arti_acces
			static public SqlParameter Arti_acces
			{
				get
				{
					return new SqlParameter("@Arti_acces", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Phot_acces
			static public SqlParameter Phot_acces
			{
				get
				{
					return new SqlParameter("@Phot_acces", SqlDbType.NVarChar, 20);
				}
			}
			#endregion 
			
			#region Archives
			static public SqlParameter Archives
			{
				get
				{
					return new SqlParameter("@Archives", SqlDbType.Decimal, 0);
				}
			}
			#endregion 
			
			#region Report_avl
			static public SqlParameter Report_avl
			{
				get
				{
					return new SqlParameter("@Report_avl", SqlDbType.NVarChar, 1);
				}
			}
			#endregion 
			
			#region Folder_avl
			static public SqlParameter Folder_avl
			{
				get
				{
					return new SqlParameter("@Folder_avl", SqlDbType.NVarChar, 1);
				}
			}
			#endregion 
			
			#region Map_avl
			static public SqlParameter Map_avl
			{
				get
				{
					return new SqlParameter("@Map_avl", SqlDbType.NVarChar, 1);
				}
			}
			#endregion 
			
			#region Forms_avl
			static public SqlParameter Forms_avl
			{
				get
				{
					return new SqlParameter("@Forms_avl", SqlDbType.NVarChar, 1);
				}
			}
			#endregion 
			
			#region Other_avl
			static public SqlParameter Other_avl
			{
				get
				{
					return new SqlParameter("@Other_avl", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Base_map
			static public SqlParameter Base_map
			{
				get
				{
					return new SqlParameter("@Base_map", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Clearance
			static public SqlParameter Clearance
			{
				get
				{
					return new SqlParameter("@Clearance", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Status
			static public SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Report
			static public SqlParameter Report
			{
				get
				{
					return new SqlParameter("@Report", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Rpt_dte
			static public SqlParameter Rpt_dte
			{
				get
				{
					// DateTime with size 0, as are Add_dte and Change_dte.
					return new SqlParameter("@Rpt_dte", SqlDbType.DateTime, 0);
				}
			}
			#endregion 
			
			#region Author
			static public SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Notes
			static public SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Add_dte
			static public SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			#endregion 
			
			#region Add_by
			static public SqlParameter Add_by
			{
				get
				{
					// NVarChar of size 6, the same as Change_by.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}
			#endregion 
			
			#region Change_dte
			static public SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			#endregion 
			
			#region Change_by
			static public SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}
			#endregion 
			
			#region User_1
			static public SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region User_2
			static public SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region User_3
			static public SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region User_4
			static public SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region User_5
			static public SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Nagpra
			static public SqlParameter Nagpra
			{
				get
				{
					return new SqlParameter("@Nagpra", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Yoseno
			static public SqlParameter Yoseno
			{
				get
				{
					return new SqlParameter("@Yoseno", SqlDbType.NText, 1073741823);
				}
			}
			#endregion 
			
			#region Tot_sites
			static public SqlParameter Tot_sites
			{
				get
				{
					return new SqlParameter("@Tot_sites", SqlDbType.Decimal, 0);
				}
			}
			#endregion 
			
			#region Record_id
			static public SqlParameter Record_id
			{
				get
				{
					// The only Int parameter. LoadByPrimaryKey and the delete command use it as
					// the key, and the insert command marks it as Output.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			#endregion 
			
			#region SORTABLE1
			static public SqlParameter SORTABLE1
			{
				get
				{
					// Size 60, the largest NVarChar size declared in this class.
					return new SqlParameter("@SORTABLE1", SqlDbType.NVarChar, 60);
				}
			}
			#endregion 
			
		}
		#endregion
	}
}
