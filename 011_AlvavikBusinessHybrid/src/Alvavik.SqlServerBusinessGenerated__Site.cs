/*
 * Maps the Site table onto a dOOdads SqlClientEntity. Typed properties read and write columns of
 * the current row by the names in ColumnNames, and their s_-prefixed twins carry the same values
 * as text, with a database null shown as an empty string. Rows are loaded through stored
 * procedures whose names are built from SchemaStoredProcedure and a proc_Site prefix. The insert,
 * update and delete commands built here bind each SqlParameter to its column through SourceColumn
 * and the Current row version. The nested WhereClause hands out WhereParameter objects that it
 * registers on the entity's Query and caches per column until WhereClauseReset or FlushData
 * discards them, while ColumnNames and PropertyNames translate between column names and property
 * names through lazily built, case-insensitive tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a concrete subclass; nearly every member is virtual, so that
	/// subclass can override single columns or loads while the command builders below stay as they
	/// are.
	/// </summary>
	public abstract class _Site : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both the query source and the mapping name to the same table name before any load
		/// or query can run; a subclass constructor runs after this one and may replace either
		/// value.
		/// </summary>
		public _Site()
		{
			this.QuerySource = "Site";
			this.MappingName = "Site";
		}

		/// <summary>
		/// Adds nothing to the base behaviour; a subclass that overrides it should still call
		/// base.AddNew so the base behaviour runs.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Discards the where clause along with the loaded data.
		/// </summary>
		public override void FlushData()
		{
			// Dropping _whereClause before base.FlushData means the next read of Where builds a
			// new WhereClause with empty caches, instead of handing back WhereParameter objects
			// cached for the earlier query.
			this._whereClause = null;
			base.FlushData();
		}

		#region LoadAll Methods
		/// <summary>
		/// Runs the load-all stored procedure and returns the Boolean that LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			// Stays null: no ListDictionary is built, because nothing is passed to this procedure.
			ListDictionary parameters = null;
				
			// The schema prefix and procedure name are joined inside one pair of square brackets;
			// with a prefix such as "dbo." the text becomes "[dbo.proc_SiteLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SiteLoadAll]", parameters);
		}

		#endregion

		#region Load By Primary Key(s)

		/// <summary>
		/// Loads the row or rows that the primary-key procedure returns for the given record id and
		/// passes on LoadFromSql's Boolean result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// Maps each parameter object to the value it should carry; this method adds exactly
			// one entry.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
		  		 
			// The key is a new Int @Record_id SqlParameter from the Parameters class, and the
			// value is the id to match; because each getter call builds a new parameter, this
			// dictionary has sole use of it.
			parameters.Add(_Site.Parameters.Record_id, Record_id);
			// Same bracketed naming as LoadAll, with the primary-key procedure name in place of
			// the load-all one.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SiteLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties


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
		/// Text of the area column; at NVarChar 15 it has the smallest declared size of the
		/// NVarChar parameters in this class.
		/// </summary>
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
		/// NVarChar 400 text, the same declaration as Alt_name.
		/// </summary>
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
		
		/// <summary>
		/// Shares the NVarChar 400 declaration of Sitename and, like it, goes through Getstring and
		/// Setstring.
		/// </summary>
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
		
		/// <summary>
		/// Long text sent as NText; it goes through Getstring and Setstring just like the short
		/// columns, and this class applies no length check of its own.
		/// </summary>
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
		
		/// <summary>
		/// Another NText column, read and written under the lower-case column name location.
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
		/// NVarChar 100 text; Phase, St_forms, Client, Cl_type, Gis_tag and Gis_pos use the same
		/// size.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar 100 text stored under the phase column.
		/// </summary>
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
		
		/// <summary>
		/// Units is the only decimal column here: Getdecimal and Setdecimal carry it, s_Units turns
		/// it to and from text, and its parameter is SqlDbType.Decimal.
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
		
		/// <summary>
		/// Held as a string even though Units is numeric; its parameter is NVarChar 30.
		/// </summary>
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
		/// Typed as string although its parameter is NChar with a size of one; Flg_2 and Flg_3
		/// follow the same pattern.
		/// </summary>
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
		
		/// <summary>
		/// Same one-character NChar declaration as Flg_1.
		/// </summary>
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
		
		/// <summary>
		/// Third of the one-character NChar columns.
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
		
		/// <summary>
		/// String property whose parameter is NChar 2, a fixed width of two characters.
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
		/// NVarChar 100 text under the st_forms column.
		/// </summary>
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
		/// NVarChar 100 text under the client column.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar 100 text under the cl_type column.
		/// </summary>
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
		
		/// <summary>
		/// NText text; Topo, Soil, Op_datum and Cl_datum that follow are declared the same way.
		/// </summary>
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
		
		/// <summary>
		/// NText text under the topo column.
		/// </summary>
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
		
		/// <summary>
		/// NText text under the soil column.
		/// </summary>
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
		
		/// <summary>
		/// A string property sent as NText; the only DateTime properties in this class are Add_dte
		/// and Change_dte.
		/// </summary>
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
		
		/// <summary>
		/// NText string, declared like Op_datum.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar 100 text, the same size as Gis_pos.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar 100 text under the gis_pos column.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the utm column.
		/// </summary>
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
		
		/// <summary>
		/// Struct is a valid C# identifier because the language is case-sensitive and only the
		/// lower-case struct is a keyword; the column itself is NText.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the eval column.
		/// </summary>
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
		
		/// <summary>
		/// NText string; this class applies no structure to its content.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the recmnd column.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the notes column.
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
		/// A string sent as NText rather than a number, so s_Photo_nbr uses the string conversions
		/// rather than the int ones.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the quad column.
		/// </summary>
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
		
		/// <summary>
		/// NText string under the taxa column.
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
		
		/// <summary>
		/// NVarChar 20 text, the same size as Change_by.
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
		/// NVarChar 20 text, paired in size with Add_by.
		/// </summary>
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
		/// Second DateTime column, handled like Add_dte.
		/// </summary>
		public virtual DateTime Change_dte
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
		
		/// <summary>
		/// The only column sent as Char, a fixed-width non-Unicode type of 40; the other text
		/// columns use N types.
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
		/// Int key column: LoadByPrimaryKey filters on it, GetDeleteCommand sends only it, and
		/// GetInsertCommand turns its parameter into an output.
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
		/// User_1 to User_5 and User_6 to User_10 are NText strings; the first five have lower-case
		/// column names and the last five capitalised ones, a difference the lookup tables hide by
		/// lowering case.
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
		/// NText string under the user_2 column.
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
		/// NText string under the user_3 column.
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
		/// NText string under the user_4 column.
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
		/// Last of the lower-case user columns; the numbering picks up again at User_6 after the
		/// Sortable group.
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
		/// Sortable1 to Sortable15 are NVarChar 50 strings whose column names keep their capital S;
		/// because both lookup tables fold case, ToPropertyName("sortable1") still returns
		/// "Sortable1".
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
		/// NVarChar 50 text, declared like Sortable1.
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
		/// Middle of the Sortable run; same NVarChar 50 declaration and capitalised column name.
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
		
		/// <summary>
		/// Last of the Sortable columns.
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
		/// Column name User_6 keeps its capital U, unlike user_1 to user_5; SourceColumn bindings
		/// use the name exactly as written in ColumnNames.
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
		
		/// <summary>
		/// Last NText user column.
		/// </summary>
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
		

		// String Properties
		public virtual string s_Site_id
		{
			// Text twin of Site_id: a null column reads as an empty string, and GetstringAsString
			// is called only when the column holds a value.
			get
			{
				return this.IsColumnNull(ColumnNames.Site_id) ? string.Empty : base.GetstringAsString(ColumnNames.Site_id);
			}
			set
			{
				// An empty string stores a database null, so empty text and null cannot be told
				// apart through this property: both read back as "". A null value is not equal to
				// string.Empty, so it goes down the else branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Site_id);
				else
					this.Site_id = base.SetstringAsString(ColumnNames.Site_id, value);
			}
		}
		
		public virtual string s_Area
		{
			// Same null-to-empty rule as s_Site_id, applied to the area column.
			get
			{
				return this.IsColumnNull(ColumnNames.Area) ? string.Empty : base.GetstringAsString(ColumnNames.Area);
			}
			set
			{
				// Empty input clears area to null and does not store an empty string.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Area);
				else
					this.Area = base.SetstringAsString(ColumnNames.Area, value);
			}
		}
		
		public virtual string s_Sitename
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sitename) ? string.Empty : base.GetstringAsString(ColumnNames.Sitename);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sitename);
				else
					this.Sitename = base.SetstringAsString(ColumnNames.Sitename, value);
			}
		}
		
		public virtual string s_Alt_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Alt_name) ? string.Empty : base.GetstringAsString(ColumnNames.Alt_name);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Alt_name);
				else
					this.Alt_name = base.SetstringAsString(ColumnNames.Alt_name, value);
			}
		}
		
		public virtual string s_Site_descr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Site_descr) ? string.Empty : base.GetstringAsString(ColumnNames.Site_descr);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Site_descr);
				else
					this.Site_descr = base.SetstringAsString(ColumnNames.Site_descr, value);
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
		
		public virtual string s_Chief
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Chief) ? string.Empty : base.GetstringAsString(ColumnNames.Chief);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Chief);
				else
					this.Chief = base.SetstringAsString(ColumnNames.Chief, value);
			}
		}
		
		public virtual string s_Phase
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Phase) ? string.Empty : base.GetstringAsString(ColumnNames.Phase);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Phase);
				else
					this.Phase = base.SetstringAsString(ColumnNames.Phase, value);
			}
		}
		
		public virtual string s_Units
		{
			get
			{
				// The null check comes first, so a null units column yields "" without
				// GetdecimalAsString being called; otherwise the text comes from that helper.
				return this.IsColumnNull(ColumnNames.Units) ? string.Empty : base.GetdecimalAsString(ColumnNames.Units);
			}
			set
			{
				// Given "12.5", SetdecimalAsString must return the decimal that the Units setter
				// then stores, since its result is assigned to Units; given "", the column becomes
				// null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Units);
				else
					this.Units = base.SetdecimalAsString(ColumnNames.Units, value);
			}
		}
		
		public virtual string s_Unit_size
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Unit_size) ? string.Empty : base.GetstringAsString(ColumnNames.Unit_size);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_size);
				else
					this.Unit_size = base.SetstringAsString(ColumnNames.Unit_size, value);
			}
		}
		
		/// <summary>
		/// A one-character column still uses the string helpers; setting "" nulls flg_1 rather than
		/// storing an empty NChar.
		/// </summary>
		public virtual string s_Flg_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_1) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_1);
				else
					this.Flg_1 = base.SetstringAsString(ColumnNames.Flg_1, value);
			}
		}
		
		public virtual string s_Flg_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_2) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_2);
				else
					this.Flg_2 = base.SetstringAsString(ColumnNames.Flg_2, value);
			}
		}
		
		public virtual string s_Flg_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_3) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_3);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_3);
				else
					this.Flg_3 = base.SetstringAsString(ColumnNames.Flg_3, value);
			}
		}
		
		public virtual string s_State
		{
			get
			{
				return this.IsColumnNull(ColumnNames.State) ? string.Empty : base.GetstringAsString(ColumnNames.State);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.State);
				else
					this.State = base.SetstringAsString(ColumnNames.State, value);
			}
		}
		
		public virtual string s_St_forms
		{
			get
			{
				return this.IsColumnNull(ColumnNames.St_forms) ? string.Empty : base.GetstringAsString(ColumnNames.St_forms);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.St_forms);
				else
					this.St_forms = base.SetstringAsString(ColumnNames.St_forms, value);
			}
		}
		
		public virtual string s_Client
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Client) ? string.Empty : base.GetstringAsString(ColumnNames.Client);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Client);
				else
					this.Client = base.SetstringAsString(ColumnNames.Client, value);
			}
		}
		
		public virtual string s_Cl_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cl_type) ? string.Empty : base.GetstringAsString(ColumnNames.Cl_type);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cl_type);
				else
					this.Cl_type = base.SetstringAsString(ColumnNames.Cl_type, value);
			}
		}
		
		public virtual string s_Period
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Period) ? string.Empty : base.GetstringAsString(ColumnNames.Period);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Period);
				else
					this.Period = base.SetstringAsString(ColumnNames.Period, value);
			}
		}
		
		public virtual string s_Topo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Topo) ? string.Empty : base.GetstringAsString(ColumnNames.Topo);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Topo);
				else
					this.Topo = base.SetstringAsString(ColumnNames.Topo, value);
			}
		}
		
		public virtual string s_Soil
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Soil) ? string.Empty : base.GetstringAsString(ColumnNames.Soil);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Soil);
				else
					this.Soil = base.SetstringAsString(ColumnNames.Soil, value);
			}
		}
		
		public virtual string s_Op_datum
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Op_datum) ? string.Empty : base.GetstringAsString(ColumnNames.Op_datum);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Op_datum);
				else
					this.Op_datum = base.SetstringAsString(ColumnNames.Op_datum, value);
			}
		}
		
		public virtual string s_Cl_datum
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cl_datum) ? string.Empty : base.GetstringAsString(ColumnNames.Cl_datum);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cl_datum);
				else
					this.Cl_datum = base.SetstringAsString(ColumnNames.Cl_datum, value);
			}
		}
		
		public virtual string s_Gis_tag
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gis_tag) ? string.Empty : base.GetstringAsString(ColumnNames.Gis_tag);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gis_tag);
				else
					this.Gis_tag = base.SetstringAsString(ColumnNames.Gis_tag, value);
			}
		}
		
		public virtual string s_Gis_pos
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gis_pos) ? string.Empty : base.GetstringAsString(ColumnNames.Gis_pos);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gis_pos);
				else
					this.Gis_pos = base.SetstringAsString(ColumnNames.Gis_pos, value);
			}
		}
		
		public virtual string s_Utm
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Utm) ? string.Empty : base.GetstringAsString(ColumnNames.Utm);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Utm);
				else
					this.Utm = base.SetstringAsString(ColumnNames.Utm, value);
			}
		}
		
		public virtual string s_Struct
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Struct) ? string.Empty : base.GetstringAsString(ColumnNames.Struct);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Struct);
				else
					this.Struct = base.SetstringAsString(ColumnNames.Struct, value);
			}
		}
		
		public virtual string s_Eval
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Eval) ? string.Empty : base.GetstringAsString(ColumnNames.Eval);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Eval);
				else
					this.Eval = base.SetstringAsString(ColumnNames.Eval, value);
			}
		}
		
		public virtual string s_Rel_sites
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rel_sites) ? string.Empty : base.GetstringAsString(ColumnNames.Rel_sites);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rel_sites);
				else
					this.Rel_sites = base.SetstringAsString(ColumnNames.Rel_sites, value);
			}
		}
		
		public virtual string s_Recmnd
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Recmnd) ? string.Empty : base.GetstringAsString(ColumnNames.Recmnd);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Recmnd);
				else
					this.Recmnd = base.SetstringAsString(ColumnNames.Recmnd, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		public virtual string s_Photo_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Photo_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Photo_nbr);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Photo_nbr);
				else
					this.Photo_nbr = base.SetstringAsString(ColumnNames.Photo_nbr, value);
			}
		}
		
		public virtual string s_Quad
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Quad) ? string.Empty : base.GetstringAsString(ColumnNames.Quad);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Quad);
				else
					this.Quad = base.SetstringAsString(ColumnNames.Quad, value);
			}
		}
		
		public virtual string s_Taxa
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Taxa) ? string.Empty : base.GetstringAsString(ColumnNames.Taxa);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Taxa);
				else
					this.Taxa = base.SetstringAsString(ColumnNames.Taxa, value);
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
		
		public virtual string s_Add_dte
		{
			get
			{
				// The text for a stored date comes from GetDateTimeAsString; a null add_dte reads
				// as "".
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				// An empty string clears the date to null; any other text goes through
				// SetDateTimeAsString, whose DateTime result Add_dte stores.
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
		
		public virtual string s_Change_dte
		{
			get
			{
				// Same date handling as s_Add_dte, applied to change_dte.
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
		
		public virtual string s_File_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				// Int twin of the key: a null record_id reads as "", otherwise GetintAsString
				// supplies the text.
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// Setting "" nulls the key column itself; other text becomes the int that the
				// Record_id setter stores.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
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
		
		public virtual string s_Sortable1
		{
			get
			{
				// Sortable columns use the same string helpers and the same rule that empty means
				// null.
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
		
		public virtual string s_User_6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_6) ? string.Empty : base.GetstringAsString(ColumnNames.User_6);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_6);
				else
					this.User_6 = base.SetstringAsString(ColumnNames.User_6, value);
			}
		}
		
		public virtual string s_User_7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_7) ? string.Empty : base.GetstringAsString(ColumnNames.User_7);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_7);
				else
					this.User_7 = base.SetstringAsString(ColumnNames.User_7, value);
			}
		}
		
		public virtual string s_User_8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_8) ? string.Empty : base.GetstringAsString(ColumnNames.User_8);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_8);
				else
					this.User_8 = base.SetstringAsString(ColumnNames.User_8, value);
			}
		}
		
		public virtual string s_User_9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_9) ? string.Empty : base.GetstringAsString(ColumnNames.User_9);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_9);
				else
					this.User_9 = base.SetstringAsString(ColumnNames.User_9, value);
			}
		}
		
		public virtual string s_User_10
		{
			get
			{
				// Last text twin; its empty-string rule matches every other s_ property above.
				return this.IsColumnNull(ColumnNames.User_10) ? string.Empty : base.GetstringAsString(ColumnNames.User_10);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_10);
				else
					this.User_10 = base.SetstringAsString(ColumnNames.User_10, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for the owning entity: each property returns a WhereParameter
		/// that is also registered on the entity's Query, and the WhereClause keeps one cached
		/// parameter per column until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query receives every parameter; nothing is registered until
			/// a property is read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				// Created on first read and kept for the life of this WhereClause;
				// WhereClauseReset leaves it alone because it holds only the back reference.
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
			/// Uncached counterpart of the WhereClause properties: every read of a property here
			/// builds a new WhereParameter and adds it to the Query, so reading TearOff.Area twice
			/// adds two separate area conditions. This is how one column can carry more than one
			/// condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so each getter can reach the entity through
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
						// Pairs the column name with a fresh SqlParameter template from the
						// Parameters class, so each condition has its own parameter object.
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Site_id, _Site.Parameters.Site_id);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition; the caller configures the returned object afterwards.
						this._clause._entity.Query.AddWhereParameter(param);
						// The caller receives the same instance that the Query now holds.
						return param;
					}
				}

				public WhereParameter Area
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Area, _Site.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sitename
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sitename, _Site.Parameters.Sitename);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Alt_name
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Alt_name, _Site.Parameters.Alt_name);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Site_descr
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Site_descr, _Site.Parameters.Site_descr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Location, _Site.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Chief
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Chief, _Site.Parameters.Chief);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Phase
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Phase, _Site.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Units
				{
					get
					{
						// The units condition is built on a new Decimal @Units template, unlike
						// the string columns around it.
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Units, _Site.Parameters.Units);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Unit_size
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Unit_size, _Site.Parameters.Unit_size);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Flg_1
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Flg_1, _Site.Parameters.Flg_1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Flg_2
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Flg_2, _Site.Parameters.Flg_2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Flg_3
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Flg_3, _Site.Parameters.Flg_3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter State
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.State, _Site.Parameters.State);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter St_forms
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.St_forms, _Site.Parameters.St_forms);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Client
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Client, _Site.Parameters.Client);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Cl_type
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Cl_type, _Site.Parameters.Cl_type);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Period
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Period, _Site.Parameters.Period);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Topo
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Topo, _Site.Parameters.Topo);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Soil
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Soil, _Site.Parameters.Soil);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Op_datum
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Op_datum, _Site.Parameters.Op_datum);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Cl_datum
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Cl_datum, _Site.Parameters.Cl_datum);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Gis_tag
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Gis_tag, _Site.Parameters.Gis_tag);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Gis_pos
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Gis_pos, _Site.Parameters.Gis_pos);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Utm
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Utm, _Site.Parameters.Utm);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Struct
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Struct, _Site.Parameters.Struct);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Eval
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Eval, _Site.Parameters.Eval);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Rel_sites
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Rel_sites, _Site.Parameters.Rel_sites);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Recmnd
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Recmnd, _Site.Parameters.Recmnd);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Notes
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Notes, _Site.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Photo_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Photo_nbr, _Site.Parameters.Photo_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Quad
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Quad, _Site.Parameters.Quad);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Taxa
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Taxa, _Site.Parameters.Taxa);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Add_by, _Site.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						// The add_dte condition uses a DateTime template parameter.
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Add_dte, _Site.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Change_by, _Site.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Change_dte, _Site.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.File_name, _Site.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// Each read adds a new condition on record_id using a new Int template.
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Record_id, _Site.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_1, _Site.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_2, _Site.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_3, _Site.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_4, _Site.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_5, _Site.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable1, _Site.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable2, _Site.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable3, _Site.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable4, _Site.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable5, _Site.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable6, _Site.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable7, _Site.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable8, _Site.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable9, _Site.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable10, _Site.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable11, _Site.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable12, _Site.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable13, _Site.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable14, _Site.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.Sortable15, _Site.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_6
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_6, _Site.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_7
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_7, _Site.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_8
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_8, _Site.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_9
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_9, _Site.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_10
				{
					get
					{
						WhereParameter param = new WhereParameter(_Site.ColumnNames.User_10, _Site.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Back reference to the owning clause; a nested class may read the private _entity
				/// field of its enclosing class, which the getters above rely on.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached access to the site_id condition.
			/// </summary>
			public WhereParameter Site_id
			{
				get
				{
					// The first read goes through TearOff, which registers the parameter; later
					// reads return the cached object without registering it again, so repeated use
					// of Where.Site_id edits one condition rather than adding more.
					if(_Site_id_W == null)
					{
						_Site_id_W = TearOff.Site_id;
					}
					return _Site_id_W;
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
			/// Cached record_id condition; after WhereClauseReset the next read registers a new
			/// one.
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
			/// Sortable conditions cache exactly like the other columns; the column name passed on
			/// keeps its capital S.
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
			/// Empties every cache slot and then flushes the Query's where parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				// Clearing the slots matters: without it, later reads would return cached objects
				// without adding them to the Query again.
				_Site_id_W = null;
				_Area_W = null;
				_Sitename_W = null;
				_Alt_name_W = null;
				_Site_descr_W = null;
				_Location_W = null;
				_Chief_W = null;
				_Phase_W = null;
				_Units_W = null;
				_Unit_size_W = null;
				_Flg_1_W = null;
				_Flg_2_W = null;
				_Flg_3_W = null;
				_State_W = null;
				_St_forms_W = null;
				_Client_W = null;
				_Cl_type_W = null;
				_Period_W = null;
				_Topo_W = null;
				_Soil_W = null;
				_Op_datum_W = null;
				_Cl_datum_W = null;
				_Gis_tag_W = null;
				_Gis_pos_W = null;
				_Utm_W = null;
				_Struct_W = null;
				_Eval_W = null;
				_Rel_sites_W = null;
				_Recmnd_W = null;
				_Notes_W = null;
				_Photo_nbr_W = null;
				_Quad_W = null;
				_Taxa_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_File_name_W = null;
				_Record_id_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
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
				_User_6_W = null;
				_User_7_W = null;
				_User_8_W = null;
				_User_9_W = null;
				_User_10_W = null;
				
				// The Query flush removes what the tear-off getters registered; clearing only the
				// fields would leave those conditions in the Query.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column, null until the matching property is first read and again
			/// after WhereClauseReset.
			/// </summary>
			private WhereParameter _Site_id_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Sitename_W = null;
			private WhereParameter _Alt_name_W = null;
			private WhereParameter _Site_descr_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Chief_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Units_W = null;
			private WhereParameter _Unit_size_W = null;
			private WhereParameter _Flg_1_W = null;
			private WhereParameter _Flg_2_W = null;
			private WhereParameter _Flg_3_W = null;
			private WhereParameter _State_W = null;
			private WhereParameter _St_forms_W = null;
			private WhereParameter _Client_W = null;
			private WhereParameter _Cl_type_W = null;
			private WhereParameter _Period_W = null;
			private WhereParameter _Topo_W = null;
			private WhereParameter _Soil_W = null;
			private WhereParameter _Op_datum_W = null;
			private WhereParameter _Cl_datum_W = null;
			private WhereParameter _Gis_tag_W = null;
			private WhereParameter _Gis_pos_W = null;
			private WhereParameter _Utm_W = null;
			private WhereParameter _Struct_W = null;
			private WhereParameter _Eval_W = null;
			private WhereParameter _Rel_sites_W = null;
			private WhereParameter _Recmnd_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Photo_nbr_W = null;
			private WhereParameter _Quad_W = null;
			private WhereParameter _Taxa_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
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
			private WhereParameter _User_6_W = null;
			private WhereParameter _User_7_W = null;
			private WhereParameter _User_8_W = null;
			private WhereParameter _User_9_W = null;
			private WhereParameter _User_10_W = null;

			/// <summary>
			/// Typed as BusinessEntity, which is enough to reach Query; every condition built by
			/// this clause is added there.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by TearOff and never reset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region WhereParameter Properties
		
		/// <summary>
		/// Lazily builds the entity's single WhereClause; the same instance comes back until
		/// FlushData sets the field to null.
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
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;

		#endregion	

		#region Mapping Lookups

		/// <summary>
		/// Implements the mapping interface through ColumnNames' case-insensitive table: "CHIEF" is
		/// lowered to "chief" and returns "Chief"; an unknown name returns null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Site.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Inverse lookup through PropertyNames: "user_6" returns the column name "User_6", and an
		/// unknown name returns null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Site.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region Parameters
		
		protected override IDbCommand GetInsertCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Bracketed procedure name built the same way as the load calls.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SiteInsert]";
			
			// Must run before the lookup below, which finds @Record_id by name in the collection
			// filled here; CreateParameters returns the same command, so its result is ignored.
			CreateParameters(cmd);
			
			// Looking up by ParameterName works because each Parameters getter builds its object
			// under a fixed name; a new instance is created here only to read the name
			// "@Record_id".
			SqlParameter p = (SqlParameter)cmd.Parameters[_Site.Parameters.Record_id.ParameterName];
			// With SourceColumn already set to record_id, an adapter running this command can copy
			// the returned value into that column of the row.
			p.Direction = ParameterDirection.Output;
		
			return cmd;
		}
		
		/// <summary>
		/// Update sends every column, the key included, all as inputs taken from the row's Current
		/// version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SiteUpdate]";
			// Unlike insert, no parameter is changed afterwards, so @Record_id stays an input.
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete sends only the key, taken from the Current version of the row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SiteDelete]";
			
			SqlParameter p;
			// SqlParameterCollection.Add returns the parameter it was given, so p is the new
			// @Record_id instance whose binding is set next.
			p = cmd.Parameters.Add(_Site.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;	
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn and the Current row version;
		/// SqlClient matches stored-procedure parameters by name, so the order here is not what
		/// links them to the procedure.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each block follows one pattern: add a freshly built parameter, point SourceColumn at
			// its column, and read the row's Current version.
			p = cmd.Parameters.Add(_Site.Parameters.Site_id);
			p.SourceColumn = ColumnNames.Site_id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Area);
			p.SourceColumn = ColumnNames.Area;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sitename);
			p.SourceColumn = ColumnNames.Sitename;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Alt_name);
			p.SourceColumn = ColumnNames.Alt_name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Site_descr);
			p.SourceColumn = ColumnNames.Site_descr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Location);
			p.SourceColumn = ColumnNames.Location;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Chief);
			p.SourceColumn = ColumnNames.Chief;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Phase);
			p.SourceColumn = ColumnNames.Phase;
			p.SourceVersion = DataRowVersion.Current;

			// Units is bound as a Decimal parameter; its value still comes from the units column.
			p = cmd.Parameters.Add(_Site.Parameters.Units);
			p.SourceColumn = ColumnNames.Units;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Unit_size);
			p.SourceColumn = ColumnNames.Unit_size;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Flg_1);
			p.SourceColumn = ColumnNames.Flg_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Flg_2);
			p.SourceColumn = ColumnNames.Flg_2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Flg_3);
			p.SourceColumn = ColumnNames.Flg_3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.State);
			p.SourceColumn = ColumnNames.State;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.St_forms);
			p.SourceColumn = ColumnNames.St_forms;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Client);
			p.SourceColumn = ColumnNames.Client;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Cl_type);
			p.SourceColumn = ColumnNames.Cl_type;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Period);
			p.SourceColumn = ColumnNames.Period;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Topo);
			p.SourceColumn = ColumnNames.Topo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Soil);
			p.SourceColumn = ColumnNames.Soil;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Op_datum);
			p.SourceColumn = ColumnNames.Op_datum;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Cl_datum);
			p.SourceColumn = ColumnNames.Cl_datum;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Gis_tag);
			p.SourceColumn = ColumnNames.Gis_tag;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Gis_pos);
			p.SourceColumn = ColumnNames.Gis_pos;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Utm);
			p.SourceColumn = ColumnNames.Utm;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Struct);
			p.SourceColumn = ColumnNames.Struct;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Eval);
			p.SourceColumn = ColumnNames.Eval;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Rel_sites);
			p.SourceColumn = ColumnNames.Rel_sites;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Recmnd);
			p.SourceColumn = ColumnNames.Recmnd;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Photo_nbr);
			p.SourceColumn = ColumnNames.Photo_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Quad);
			p.SourceColumn = ColumnNames.Quad;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Taxa);
			p.SourceColumn = ColumnNames.Taxa;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;

			// Both date columns are bound as DateTime parameters.
			p = cmd.Parameters.Add(_Site.Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = DataRowVersion.Current;

			// Input in the update command; GetInsertCommand switches this same entry to Output
			// after this method returns.
			p = cmd.Parameters.Add(_Site.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;

			// Sortable and capitalised User columns bind by the exact names in ColumnNames.
			p = cmd.Parameters.Add(_Site.Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_6);
			p.SourceColumn = ColumnNames.User_6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_7);
			p.SourceColumn = ColumnNames.User_7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_8);
			p.SourceColumn = ColumnNames.User_8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_9);
			p.SourceColumn = ColumnNames.User_9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Site.Parameters.User_10);
			p.SourceColumn = ColumnNames.User_10;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the command it was given; callers already hold it.
			return cmd;
		}
	
		
		/// <summary>
		/// Factory of parameter templates: each getter returns a new SqlParameter with a fixed
		/// name, type and size. A SqlParameter can belong to only one SqlParameterCollection at a
		/// time, so the insert, update and delete commands and the where conditions each get their
		/// own instance.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Site_id
			{
				get
				{
					// Called on each use, so changing a template's direction or value never
					// affects another command.
					return new SqlParameter("@Site_id", SqlDbType.NVarChar, 30);	
				}
			}

			public static SqlParameter Area
			{
				get
				{
					return new SqlParameter("@Area", SqlDbType.NVarChar, 15);	
				}
			}

			public static SqlParameter Sitename
			{
				get
				{
					return new SqlParameter("@Sitename", SqlDbType.NVarChar, 400);	
				}
			}

			public static SqlParameter Alt_name
			{
				get
				{
					return new SqlParameter("@Alt_name", SqlDbType.NVarChar, 400);	
				}
			}

			public static SqlParameter Site_descr
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest character length an ntext value can
					// have; every NText parameter in this class uses it.
					return new SqlParameter("@Site_descr", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Chief
			{
				get
				{
					return new SqlParameter("@Chief", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Phase
			{
				get
				{
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Units
			{
				get
				{
					// Size is 0 and no Precision or Scale is set on this parameter here.
					return new SqlParameter("@Units", SqlDbType.Decimal, 0);	
				}
			}

			public static SqlParameter Unit_size
			{
				get
				{
					return new SqlParameter("@Unit_size", SqlDbType.NVarChar, 30);	
				}
			}

			public static SqlParameter Flg_1
			{
				get
				{
					// NChar with a size of one; Flg_2 and Flg_3 are declared the same way.
					return new SqlParameter("@Flg_1", SqlDbType.NChar, 1);	
				}
			}

			public static SqlParameter Flg_2
			{
				get
				{
					return new SqlParameter("@Flg_2", SqlDbType.NChar, 1);	
				}
			}

			public static SqlParameter Flg_3
			{
				get
				{
					return new SqlParameter("@Flg_3", SqlDbType.NChar, 1);	
				}
			}

			public static SqlParameter State
			{
				get
				{
					// NChar 2, fixed at two characters.
					return new SqlParameter("@State", SqlDbType.NChar, 2);	
				}
			}

			public static SqlParameter St_forms
			{
				get
				{
					return new SqlParameter("@St_forms", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Client
			{
				get
				{
					return new SqlParameter("@Client", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Cl_type
			{
				get
				{
					return new SqlParameter("@Cl_type", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Period
			{
				get
				{
					return new SqlParameter("@Period", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Topo
			{
				get
				{
					return new SqlParameter("@Topo", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Soil
			{
				get
				{
					return new SqlParameter("@Soil", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Op_datum
			{
				get
				{
					return new SqlParameter("@Op_datum", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Cl_datum
			{
				get
				{
					return new SqlParameter("@Cl_datum", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Gis_tag
			{
				get
				{
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Gis_pos
			{
				get
				{
					return new SqlParameter("@Gis_pos", SqlDbType.NVarChar, 100);	
				}
			}

			public static SqlParameter Utm
			{
				get
				{
					return new SqlParameter("@Utm", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Struct
			{
				get
				{
					return new SqlParameter("@Struct", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Eval
			{
				get
				{
					return new SqlParameter("@Eval", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Rel_sites
			{
				get
				{
					return new SqlParameter("@Rel_sites", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Recmnd
			{
				get
				{
					return new SqlParameter("@Recmnd", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Photo_nbr
			{
				get
				{
					return new SqlParameter("@Photo_nbr", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Quad
			{
				get
				{
					return new SqlParameter("@Quad", SqlDbType.NText, 1073741823);	
				}
			}

			public static SqlParameter Taxa
			{
				get
				{
					return new SqlParameter("@Taxa", SqlDbType.NText, 1073741823);	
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
					// DateTime has a fixed storage size, so the size argument is 0; Change_dte is
					// declared the same way.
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

			public static SqlParameter File_name
			{
				get
				{
					// Char is non-Unicode and fixed-width; 40 is its declared length.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);	
				}
			}

			public static SqlParameter Record_id
			{
				get
				{
					// The Int key template used by LoadByPrimaryKey, the insert and delete
					// commands, CreateParameters and the record_id where condition.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);	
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

			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable1 to Sortable15 are all NVarChar 50.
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
		
		#region Ole Table String properties
		
		/// <summary>
		/// Names of the s_ text properties, each the typed property's name with an s_ prefix, for
		/// code that binds to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{	
			/// <summary>
			/// Must stay equal to the s_Site_id property name, since anything binding by this
			/// constant looks up a property of that name.
			/// </summary>
			public const string Site_id = "s_Site_id";
			public const string Area = "s_Area";
			public const string Sitename = "s_Sitename";
			public const string Alt_name = "s_Alt_name";
			public const string Site_descr = "s_Site_descr";
			public const string Location = "s_Location";
			public const string Chief = "s_Chief";
			public const string Phase = "s_Phase";
			public const string Units = "s_Units";
			public const string Unit_size = "s_Unit_size";
			public const string Flg_1 = "s_Flg_1";
			public const string Flg_2 = "s_Flg_2";
			public const string Flg_3 = "s_Flg_3";
			public const string State = "s_State";
			public const string St_forms = "s_St_forms";
			public const string Client = "s_Client";
			public const string Cl_type = "s_Cl_type";
			public const string Period = "s_Period";
			public const string Topo = "s_Topo";
			public const string Soil = "s_Soil";
			public const string Op_datum = "s_Op_datum";
			public const string Cl_datum = "s_Cl_datum";
			public const string Gis_tag = "s_Gis_tag";
			public const string Gis_pos = "s_Gis_pos";
			public const string Utm = "s_Utm";
			public const string Struct = "s_Struct";
			public const string Eval = "s_Eval";
			public const string Rel_sites = "s_Rel_sites";
			public const string Recmnd = "s_Recmnd";
			public const string Notes = "s_Notes";
			public const string Photo_nbr = "s_Photo_nbr";
			public const string Quad = "s_Quad";
			public const string Taxa = "s_Taxa";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string File_name = "s_File_name";
			public const string Record_id = "s_Record_id";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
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
			public const string User_6 = "s_User_6";
			public const string User_7 = "s_User_7";
			public const string User_8 = "s_User_8";
			public const string User_9 = "s_User_9";
			public const string User_10 = "s_User_10";
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Database column names used for row access, SourceColumn bindings and where conditions;
		/// most are lower case, but the Sortable and User_6 to User_10 names are capitalised.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Used as written by Getstring, Setstring and SourceColumn, and in lower case as a key
			/// in ToPropertyName.
			/// </summary>
			public const string Site_id = "site_id";
			public const string Area = "area";
			public const string Sitename = "sitename";
			public const string Alt_name = "alt_name";
			public const string Site_descr = "site_descr";
			public const string Location = "location";
			public const string Chief = "chief";
			public const string Phase = "phase";
			public const string Units = "units";
			public const string Unit_size = "unit_size";
			public const string Flg_1 = "flg_1";
			public const string Flg_2 = "flg_2";
			public const string Flg_3 = "flg_3";
			public const string State = "state";
			public const string St_forms = "st_forms";
			public const string Client = "client";
			public const string Cl_type = "cl_type";
			public const string Period = "period";
			public const string Topo = "topo";
			public const string Soil = "soil";
			public const string Op_datum = "op_datum";
			public const string Cl_datum = "cl_datum";
			public const string Gis_tag = "gis_tag";
			public const string Gis_pos = "gis_pos";
			public const string Utm = "utm";
			public const string Struct = "struct";
			public const string Eval = "eval";
			public const string Rel_sites = "rel_sites";
			public const string Recmnd = "recmnd";
			public const string Notes = "notes";
			public const string Photo_nbr = "photo_nbr";
			public const string Quad = "quad";
			public const string Taxa = "taxa";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string File_name = "file_name";
			public const string Record_id = "record_id";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			/// <summary>
			/// Capitalised, unlike the earlier names; ToPropertyName lowers it to "sortable1"
			/// before storing it as a key.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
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
			public const string User_6 = "User_6";
			public const string User_7 = "User_7";
			public const string User_8 = "User_8";
			public const string User_9 = "User_9";
			public const string User_10 = "User_10";
		
		
			/// <summary>
			/// Case-insensitive lookup from column name to property name; the table is built on the
			/// first call and reused afterwards.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The static table is null until the first call, which fills it with every column.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowered so that mixed-case names such as Sortable1 and User_6 end
					// up in the same form as the input, which is lowered below.
					ht[Site_id.ToLower()] = _Site.PropertyNames.Site_id;
					ht[Area.ToLower()] = _Site.PropertyNames.Area;
					ht[Sitename.ToLower()] = _Site.PropertyNames.Sitename;
					ht[Alt_name.ToLower()] = _Site.PropertyNames.Alt_name;
					ht[Site_descr.ToLower()] = _Site.PropertyNames.Site_descr;
					ht[Location.ToLower()] = _Site.PropertyNames.Location;
					ht[Chief.ToLower()] = _Site.PropertyNames.Chief;
					ht[Phase.ToLower()] = _Site.PropertyNames.Phase;
					ht[Units.ToLower()] = _Site.PropertyNames.Units;
					ht[Unit_size.ToLower()] = _Site.PropertyNames.Unit_size;
					ht[Flg_1.ToLower()] = _Site.PropertyNames.Flg_1;
					ht[Flg_2.ToLower()] = _Site.PropertyNames.Flg_2;
					ht[Flg_3.ToLower()] = _Site.PropertyNames.Flg_3;
					ht[State.ToLower()] = _Site.PropertyNames.State;
					ht[St_forms.ToLower()] = _Site.PropertyNames.St_forms;
					ht[Client.ToLower()] = _Site.PropertyNames.Client;
					ht[Cl_type.ToLower()] = _Site.PropertyNames.Cl_type;
					ht[Period.ToLower()] = _Site.PropertyNames.Period;
					ht[Topo.ToLower()] = _Site.PropertyNames.Topo;
					ht[Soil.ToLower()] = _Site.PropertyNames.Soil;
					ht[Op_datum.ToLower()] = _Site.PropertyNames.Op_datum;
					ht[Cl_datum.ToLower()] = _Site.PropertyNames.Cl_datum;
					ht[Gis_tag.ToLower()] = _Site.PropertyNames.Gis_tag;
					ht[Gis_pos.ToLower()] = _Site.PropertyNames.Gis_pos;
					ht[Utm.ToLower()] = _Site.PropertyNames.Utm;
					ht[Struct.ToLower()] = _Site.PropertyNames.Struct;
					ht[Eval.ToLower()] = _Site.PropertyNames.Eval;
					ht[Rel_sites.ToLower()] = _Site.PropertyNames.Rel_sites;
					ht[Recmnd.ToLower()] = _Site.PropertyNames.Recmnd;
					ht[Notes.ToLower()] = _Site.PropertyNames.Notes;
					ht[Photo_nbr.ToLower()] = _Site.PropertyNames.Photo_nbr;
					ht[Quad.ToLower()] = _Site.PropertyNames.Quad;
					ht[Taxa.ToLower()] = _Site.PropertyNames.Taxa;
					ht[Add_by.ToLower()] = _Site.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _Site.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _Site.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _Site.PropertyNames.Change_dte;
					ht[File_name.ToLower()] = _Site.PropertyNames.File_name;
					ht[Record_id.ToLower()] = _Site.PropertyNames.Record_id;
					ht[User_1.ToLower()] = _Site.PropertyNames.User_1;
					ht[User_2.ToLower()] = _Site.PropertyNames.User_2;
					ht[User_3.ToLower()] = _Site.PropertyNames.User_3;
					ht[User_4.ToLower()] = _Site.PropertyNames.User_4;
					ht[User_5.ToLower()] = _Site.PropertyNames.User_5;
					ht[Sortable1.ToLower()] = _Site.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _Site.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _Site.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _Site.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _Site.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _Site.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _Site.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _Site.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _Site.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _Site.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _Site.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _Site.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _Site.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _Site.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _Site.PropertyNames.Sortable15;
					ht[User_6.ToLower()] = _Site.PropertyNames.User_6;
					ht[User_7.ToLower()] = _Site.PropertyNames.User_7;
					ht[User_8.ToLower()] = _Site.PropertyNames.User_8;
					ht[User_9.ToLower()] = _Site.PropertyNames.User_9;
					ht[User_10.ToLower()] = _Site.PropertyNames.User_10;
				}
				// "SITE_ID" is lowered to "site_id" and returns "Site_id"; a name not in the table
				// returns null, and a null argument throws NullReferenceException when ToLower is
				// called on it.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table is shared by every _Site instance; it is separate from
			/// PropertyNames.ht.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names of the typed properties, which are also the values that ToPropertyName
		/// returns.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// Must match the Site_id property name exactly; ToPropertyName hands this string to
			/// callers.
			/// </summary>
			public const string Site_id = "Site_id";
			public const string Area = "Area";
			public const string Sitename = "Sitename";
			public const string Alt_name = "Alt_name";
			public const string Site_descr = "Site_descr";
			public const string Location = "Location";
			public const string Chief = "Chief";
			public const string Phase = "Phase";
			public const string Units = "Units";
			public const string Unit_size = "Unit_size";
			public const string Flg_1 = "Flg_1";
			public const string Flg_2 = "Flg_2";
			public const string Flg_3 = "Flg_3";
			public const string State = "State";
			public const string St_forms = "St_forms";
			public const string Client = "Client";
			public const string Cl_type = "Cl_type";
			public const string Period = "Period";
			public const string Topo = "Topo";
			public const string Soil = "Soil";
			public const string Op_datum = "Op_datum";
			public const string Cl_datum = "Cl_datum";
			public const string Gis_tag = "Gis_tag";
			public const string Gis_pos = "Gis_pos";
			public const string Utm = "Utm";
			public const string Struct = "Struct";
			public const string Eval = "Eval";
			public const string Rel_sites = "Rel_sites";
			public const string Recmnd = "Recmnd";
			public const string Notes = "Notes";
			public const string Photo_nbr = "Photo_nbr";
			public const string Quad = "Quad";
			public const string Taxa = "Taxa";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string File_name = "File_name";
			public const string Record_id = "Record_id";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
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
			public const string User_6 = "User_6";
			public const string User_7 = "User_7";
			public const string User_8 = "User_8";
			public const string User_9 = "User_9";
			public const string User_10 = "User_10";

			/// <summary>
			/// Case-insensitive lookup from property name to column name, the reverse of
			/// ToPropertyName, built on the first call.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled once on the first call, then only read.
				if(ht == null)
				{					
					ht = new Hashtable();
					
					// Keys are lowered property names, so "Site_id", "SITE_ID" and "site_id" all
					// find "site_id".
					ht[Site_id.ToLower()] = _Site.ColumnNames.Site_id;
					ht[Area.ToLower()] = _Site.ColumnNames.Area;
					ht[Sitename.ToLower()] = _Site.ColumnNames.Sitename;
					ht[Alt_name.ToLower()] = _Site.ColumnNames.Alt_name;
					ht[Site_descr.ToLower()] = _Site.ColumnNames.Site_descr;
					ht[Location.ToLower()] = _Site.ColumnNames.Location;
					ht[Chief.ToLower()] = _Site.ColumnNames.Chief;
					ht[Phase.ToLower()] = _Site.ColumnNames.Phase;
					ht[Units.ToLower()] = _Site.ColumnNames.Units;
					ht[Unit_size.ToLower()] = _Site.ColumnNames.Unit_size;
					ht[Flg_1.ToLower()] = _Site.ColumnNames.Flg_1;
					ht[Flg_2.ToLower()] = _Site.ColumnNames.Flg_2;
					ht[Flg_3.ToLower()] = _Site.ColumnNames.Flg_3;
					ht[State.ToLower()] = _Site.ColumnNames.State;
					ht[St_forms.ToLower()] = _Site.ColumnNames.St_forms;
					ht[Client.ToLower()] = _Site.ColumnNames.Client;
					ht[Cl_type.ToLower()] = _Site.ColumnNames.Cl_type;
					ht[Period.ToLower()] = _Site.ColumnNames.Period;
					ht[Topo.ToLower()] = _Site.ColumnNames.Topo;
					ht[Soil.ToLower()] = _Site.ColumnNames.Soil;
					ht[Op_datum.ToLower()] = _Site.ColumnNames.Op_datum;
					ht[Cl_datum.ToLower()] = _Site.ColumnNames.Cl_datum;
					ht[Gis_tag.ToLower()] = _Site.ColumnNames.Gis_tag;
					ht[Gis_pos.ToLower()] = _Site.ColumnNames.Gis_pos;
					ht[Utm.ToLower()] = _Site.ColumnNames.Utm;
					ht[Struct.ToLower()] = _Site.ColumnNames.Struct;
					ht[Eval.ToLower()] = _Site.ColumnNames.Eval;
					ht[Rel_sites.ToLower()] = _Site.ColumnNames.Rel_sites;
					ht[Recmnd.ToLower()] = _Site.ColumnNames.Recmnd;
					ht[Notes.ToLower()] = _Site.ColumnNames.Notes;
					ht[Photo_nbr.ToLower()] = _Site.ColumnNames.Photo_nbr;
					ht[Quad.ToLower()] = _Site.ColumnNames.Quad;
					ht[Taxa.ToLower()] = _Site.ColumnNames.Taxa;
					ht[Add_by.ToLower()] = _Site.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _Site.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _Site.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _Site.ColumnNames.Change_dte;
					ht[File_name.ToLower()] = _Site.ColumnNames.File_name;
					ht[Record_id.ToLower()] = _Site.ColumnNames.Record_id;
					ht[User_1.ToLower()] = _Site.ColumnNames.User_1;
					ht[User_2.ToLower()] = _Site.ColumnNames.User_2;
					ht[User_3.ToLower()] = _Site.ColumnNames.User_3;
					ht[User_4.ToLower()] = _Site.ColumnNames.User_4;
					ht[User_5.ToLower()] = _Site.ColumnNames.User_5;
					// "Sortable1" is stored under "sortable1" and maps to the capitalised column
					// name "Sortable1".
					ht[Sortable1.ToLower()] = _Site.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _Site.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _Site.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _Site.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _Site.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _Site.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _Site.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _Site.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _Site.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _Site.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _Site.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _Site.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _Site.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _Site.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _Site.ColumnNames.Sortable15;
					ht[User_6.ToLower()] = _Site.ColumnNames.User_6;
					ht[User_7.ToLower()] = _Site.ColumnNames.User_7;
					ht[User_8.ToLower()] = _Site.ColumnNames.User_8;
					ht[User_9.ToLower()] = _Site.ColumnNames.User_9;
					ht[User_10.ToLower()] = _Site.ColumnNames.User_10;
				}
				// "FLG_1" returns "flg_1" and "user_10" returns "User_10"; an unknown name returns
				// null, and a null argument throws NullReferenceException.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// This class's own static table, separate from the one in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
	}
}
