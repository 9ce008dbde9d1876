/*
 * Wraps one database table as a dOOdads SqlClientEntity. Typed properties read and write the
 * loaded row's columns by name. The s_ properties expose the same columns as strings, where an
 * empty string means null. The nested WhereClause collects query conditions on the entity's Query.
 * Loads run stored procedures through LoadFromSql, while inserts, updates and deletes use commands
 * built here whose parameters bind by SourceColumn to the same column names. ColumnNames,
 * PropertyNames and StringPropertyNames hold the name strings that tie these pieces together, and
 * the cached where clause lives until FlushData discards it.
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
	/// Being abstract, this class is only ever instantiated through a derived class. It holds the
	/// column accessors, the where clause, the persistence commands and the name tables for one
	/// table, and keeps them all keyed on the same column strings.
	/// </summary>
	abstract public class _Mstrcxt : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets the same table name for QuerySource and MappingName. The two are kept equal here,
		/// so renaming the table means updating both strings together.
		/// </summary>
		public _Mstrcxt()
		{
			this.QuerySource = "Mstrcxt";
			this.MappingName = "Mstrcxt";
		}
	
		/// <summary>
		/// Adds the new row purely through the base implementation. No column defaults are set
		/// here, and record_id gets its value only from the output parameter of the insert command.
		/// </summary>
		override public void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Discards the cached WhereClause before the base flush, so the next read of Where builds
		/// a fresh clause bound to this entity. Without this, the old clause would keep its cached
		/// WhereParameter objects after the data is flushed.
		/// </summary>
		override public void FlushData()
		{
			// Dropping the reference is enough, because Where recreates the clause lazily on its
			// next read.
			this._whereClause = null;
			// The base flush runs second, once this class's own cached state is gone.
			base.FlushData();
		}
	
		/// <summary>
		/// Runs the load-all stored procedure and returns whatever bool LoadFromSql reports for
		/// that load.
		/// </summary>
		public bool LoadAll()
		{
			// A null ListDictionary, rather than an empty one, is handed to LoadFromSql for a
			// procedure that takes no arguments.
			ListDictionary parameters = null;
			// The procedure name is SchemaStoredProcedure followed by proc_MstrcxtLoadAll. Both
			// sit inside one pair of square brackets, so the prefix becomes part of the bracketed
			// identifier.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MstrcxtLoadAll]", parameters);
		}
		
		/// <summary>
		/// Loads the row whose key equals Record_id by calling the primary-key procedure with one
		/// parameter. Because the method is virtual, a subclass may override how the key load is
		/// done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Record_id)
		{
			// The dictionary is keyed by parameter object. Here the only key is a fresh @Record_id
			// SqlParameter and its value is the integer key, for example 17.
			ListDictionary parameters = new ListDictionary();
			// Parameters.Record_id builds a new SqlParameter on every read, so this key object is
			// never shared with another command.
			parameters.Add(_Mstrcxt.Parameters.Record_id, Record_id);
	
			// Uses the same bracketed naming scheme as LoadAll, and LoadFromSql receives the
			// one-entry dictionary.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MstrcxtLoadByPrimaryKey]", parameters);
		}

		#region "Parameters"
		/// <summary>
		/// Typed accessor for the integer key column. The literal record_id here is the same string
		/// as ColumnNames.Record_id and as the SourceColumn bound in CreateParameters and
		/// GetDeleteCommand, so all of them address one row column.
		/// </summary>
		virtual public System.Int32 Record_id
		{
			get
			{
				// Reads through Getint. When the key may be null, s_Record_id is the accessor that
				// reports null as an empty string, and it does not call this getter.
				return base.Getint("record_id");
			}
			
			set
			{
				// Setint writes under the lower-case name record_id. The s_Record_id setter also
				// funnels its converted strings through this setter.
				base.Setint("record_id", value);
			}
		}
		/// <summary>
		/// Maps to Mstrcxt.Site (nvarchar)
		/// </summary>
		virtual public string Site
		{
			// Reads the site column through Getstring. When the column may be null, s_Site is the
			// accessor that reports null as an empty string.
			get
			{
				return base.Getstring("site");
			}
			
			// The stored value is what CreateParameters later binds to @Site through its site
			// source column, and that parameter carries at most 30 characters.
			set
			{
				base.Setstring("site", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Area (nvarchar)
		/// </summary>
		virtual public string Area
		{
			// The literal area is the same string as ColumnNames.Area and as the SourceColumn
			// bound in CreateParameters, so a rename must touch all three places.
			get
			{
				return base.Getstring("area");
			}
			
			// Saved through @Area, which is sized to 15 characters. Only the one-character
			// RFIstatus and fig columns have a smaller limit.
			set
			{
				base.Setstring("area", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Master (nvarchar)
		/// </summary>
		virtual public string Master
		{
			// Same string handling as Site, including the 30-character parameter limit on save.
			get
			{
				return base.Getstring("master");
			}
			
			// Any length is accepted here; the 30-character cap applies only when @Master is sent.
			set
			{
				base.Setstring("master", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Descriptio (ntext)
		/// </summary>
		virtual public string Descriptio
		{
			// Backed by an unlimited-length @Descriptio parameter, so long text written here is
			// sent whole.
			get
			{
				return base.Getstring("descriptio");
			}
			
			set
			{
				base.Setstring("descriptio", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Interp (ntext)
		/// </summary>
		virtual public string Interp
		{
			// Uses the column literal interp. Like Notes and Features, it is saved through an
			// nvarchar(max) parameter.
			get
			{
				return base.Getstring("interp");
			}
			
			set
			{
				base.Setstring("interp", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Notes (ntext)
		/// </summary>
		virtual public string Notes
		{
			// Free-length text. Writing an empty string to s_Notes is the way this class offers to
			// set the column to null.
			get
			{
				return base.Getstring("notes");
			}
			
			set
			{
				base.Setstring("notes", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Features (ntext)
		/// </summary>
		virtual public string Features
		{
			// Read and written as a plain string with no parsing, and saved through an
			// nvarchar(max) parameter.
			get
			{
				return base.Getstring("features");
			}
			
			set
			{
				base.Setstring("features", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Phase (nvarchar)
		/// </summary>
		virtual public string Phase
		{
			// Limited to 100 characters when sent as @Phase.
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
		/// Maps to Mstrcxt.Add_by (nvarchar)
		/// </summary>
		virtual public string Add_by
		{
			// Text of up to 20 characters when saved. Nothing in this class sets it automatically;
			// it changes only when a caller assigns it.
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
		/// Maps to Mstrcxt.Add_dte (datetime2)
		/// </summary>
		virtual public System.DateTime Add_dte
		{
			// Typed as System.DateTime through GetDateTime. For a column that may be null,
			// s_Add_dte returns an empty string and never reads the value as a DateTime.
			get
			{
				return base.GetDateTime("add_dte");
			}
			
			// SetDateTime takes a non-nullable DateTime, so this property cannot store null.
			// Writing an empty string to s_Add_dte does that instead.
			set
			{
				base.SetDateTime("add_dte", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Change_by (nvarchar)
		/// </summary>
		virtual public string Change_by
		{
			// Same 20-character save limit as Add_by, and nothing in this class fills it when a
			// row is updated.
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
		/// Maps to Mstrcxt.Change_dte (datetime2)
		/// </summary>
		virtual public System.DateTime Change_dte
		{
			// DateTime accessor paired with s_Change_dte, which handles null and the conversion to
			// and from text.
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
		/// Maps to Mstrcxt.tpq (nvarchar)
		/// </summary>
		virtual public string Tpq
		{
			// Text of up to 400 characters, the longest sized text parameter in the class.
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
		/// Maps to Mstrcxt.cermc_dte (nvarchar)
		/// </summary>
		virtual public string Cermc_dte
		{
			// Despite the _dte suffix it shares with Add_dte, this column is read and written as a
			// string, so no date conversion happens here.
			get
			{
				return base.Getstring("cermc_dte");
			}
			
			set
			{
				base.Setstring("cermc_dte", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.cermc_smp (nvarchar)
		/// </summary>
		virtual public string Cermc_smp
		{
			// String column with a 100-character save limit, the same as Cermc_dte, Pipe_dte and
			// Pipe_smp.
			get
			{
				return base.Getstring("cermc_smp");
			}
			
			set
			{
				base.Setstring("cermc_smp", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.pipe_dte (nvarchar)
		/// </summary>
		virtual public string Pipe_dte
		{
			// Also string-typed despite its _dte suffix; any further meaning of the text is left
			// to the caller to parse.
			get
			{
				return base.Getstring("pipe_dte");
			}
			
			set
			{
				base.Setstring("pipe_dte", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.pipe_smp (nvarchar)
		/// </summary>
		virtual public string Pipe_smp
		{
			// Read and written like Cermc_smp, under the column literal pipe_smp.
			get
			{
				return base.Getstring("pipe_smp");
			}
			
			set
			{
				base.Setstring("pipe_smp", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.file_name (nchar)
		/// </summary>
		virtual public string File_name
		{
			// Saved through a fixed-length Char(40) parameter. A fixed-length column pads shorter
			// values with trailing spaces, so a value read back can carry spaces the caller did
			// not write.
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
		/// Maps to Mstrcxt.user_1 (ntext)
		/// </summary>
		virtual public string User_1
		{
			// First of ten user columns, User_1 to User_10. Each is read as an unlimited-length
			// string and saved through an nvarchar(max) parameter.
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
		/// Maps to Mstrcxt.user_2 (ntext)
		/// </summary>
		virtual public string User_2
		{
			// Column literal user_2. The property, ColumnNames and PropertyNames entries differ
			// only in letter case.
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
		/// Maps to Mstrcxt.user_3 (ntext)
		/// </summary>
		virtual public string User_3
		{
			// Unlimited text read without any null check; s_User_3 is the null-aware form.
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
		/// Maps to Mstrcxt.user_4 (ntext)
		/// </summary>
		virtual public string User_4
		{
			// Same shape as the other user columns, and bound to @User_4 when saved.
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
		/// Maps to Mstrcxt.user_5 (ntext)
		/// </summary>
		virtual public string User_5
		{
			// Read through Getstring under user_5. For lookups by name, PropertyNames.User_5 and
			// ColumnNames.User_5 give the property and column strings.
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
		/// Maps to Mstrcxt.user_6 (ntext)
		/// </summary>
		virtual public string User_6
		{
			// Unlimited-length user text, bound as @User_6 in both the insert and the update
			// command because both build their parameters through CreateParameters.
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
		/// Maps to Mstrcxt.user_7 (ntext)
		/// </summary>
		virtual public string User_7
		{
			// Another user column, whose where condition is reached through Where.User_7.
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
		/// Maps to Mstrcxt.user_8 (ntext)
		/// </summary>
		virtual public string User_8
		{
			// User text column. Clearing it to null goes through s_User_8 with an empty string.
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
		/// Maps to Mstrcxt.user_9 (ntext)
		/// </summary>
		virtual public string User_9
		{
			// User column read and written as a string with no conversion.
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
		/// Maps to Mstrcxt.user_10 (ntext)
		/// </summary>
		virtual public string User_10
		{
			// Last of the ten user columns; ToPropertyName maps user_10 back to User_10.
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
		/// Maps to Mstrcxt.Sortable1 (nvarchar)
		/// </summary>
		virtual public string Sortable1
		{
			// This column literal keeps its capital S, unlike the lower-case literals above.
			// Values are saved as up to 50 characters.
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
		/// Maps to Mstrcxt.Sortable2 (nvarchar)
		/// </summary>
		virtual public string Sortable2
		{
			// Mixed-case column name Sortable2, with the same 50-character limit on save.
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
		/// Maps to Mstrcxt.Sortable3 (nvarchar)
		/// </summary>
		virtual public string Sortable3
		{
			// As with the other sortable columns, the property name and the column name are the
			// identical string Sortable3.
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
		/// Maps to Mstrcxt.Sortable4 (nvarchar)
		/// </summary>
		virtual public string Sortable4
		{
			// Sortable text of up to 50 characters when sent as @Sortable4.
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
		/// Maps to Mstrcxt.Sortable5 (nvarchar)
		/// </summary>
		virtual public string Sortable5
		{
			// Fifth sortable column. Sortable6 to Sortable15 follow after the three status columns
			// below.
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
		/// Maps to Mstrcxt.RecStatus (nvarchar)
		/// </summary>
		virtual public string RecStatus
		{
			// Mixed-case column RecStatus, saved as up to 50 characters.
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
		/// Maps to Mstrcxt.RFIstatus (nvarchar)
		/// </summary>
		virtual public string RFIstatus
		{
			// Backed by a one-character parameter, so a longer value set here reaches the
			// procedure as its first character only.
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
		/// Maps to Mstrcxt.ItemStatus (nvarchar)
		/// </summary>
		virtual public string ItemStatus
		{
			// Status text of up to 50 characters under the mixed-case column literal ItemStatus.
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
		/// Maps to Mstrcxt.Sortable6 (nvarchar)
		/// </summary>
		virtual public string Sortable6
		{
			// Resumes the sortable series after the status columns, with 50 characters on save.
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
		/// Maps to Mstrcxt.Sortable7 (nvarchar)
		/// </summary>
		virtual public string Sortable7
		{
			// Mixed-case literal Sortable7, string in and string out.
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
		/// Maps to Mstrcxt.Sortable8 (nvarchar)
		/// </summary>
		virtual public string Sortable8
		{
			// Sortable column bound as @Sortable8 on save.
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
		/// Maps to Mstrcxt.Sortable9 (nvarchar)
		/// </summary>
		virtual public string Sortable9
		{
			// Sortable column; null-aware access goes through s_Sortable9.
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
		/// Maps to Mstrcxt.Sortable10 (nvarchar)
		/// </summary>
		virtual public string Sortable10
		{
			// Two-digit sortable names keep the same pattern, so Sortable10 is both the property
			// name and the column name.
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
		/// Maps to Mstrcxt.Sortable11 (nvarchar)
		/// </summary>
		virtual public string Sortable11
		{
			// Sortable text, limited to 50 characters when sent.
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
		/// Maps to Mstrcxt.Sortable12 (nvarchar)
		/// </summary>
		virtual public string Sortable12
		{
			// Sortable column whose where condition comes from Where.Sortable12.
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
		/// Maps to Mstrcxt.Sortable13 (nvarchar)
		/// </summary>
		virtual public string Sortable13
		{
			// Sortable text. ToColumnName("SORTABLE13") returns this column name, Sortable13.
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
		/// Maps to Mstrcxt.Sortable14 (nvarchar)
		/// </summary>
		virtual public string Sortable14
		{
			// Sortable column bound to @Sortable14 on insert and update.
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
		/// Maps to Mstrcxt.Sortable15 (nvarchar)
		/// </summary>
		virtual public string Sortable15
		{
			// Last sortable column, read and written as a string.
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
		/// Maps to Mstrcxt.Feat_typ (ntext)
		/// </summary>
		virtual public string Feat_typ
		{
			// Lower-case column literal feat_typ, saved as unlimited-length text.
			get
			{
				return base.Getstring("feat_typ");
			}
			
			set
			{
				base.Setstring("feat_typ", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Size (ntext)
		/// </summary>
		virtual public string Size
		{
			// Column literal size, sent through an nvarchar(max) @Size parameter. The value is
			// text here, not a number.
			get
			{
				return base.Getstring("size");
			}
			
			set
			{
				base.Setstring("size", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_1 (nchar)
		/// </summary>
		virtual public string Fig_1
		{
			// Saved through an NChar(1) parameter, which holds a single fixed character.
			get
			{
				return base.Getstring("fig_1");
			}
			
			set
			{
				base.Setstring("fig_1", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_2 (nchar)
		/// </summary>
		virtual public string Fig_2
		{
			// Single-character column like Fig_1, read back as a string.
			get
			{
				return base.Getstring("fig_2");
			}
			
			set
			{
				base.Setstring("fig_2", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_3 (nchar)
		/// </summary>
		virtual public string Fig_3
		{
			// One-character text value bound to @Fig_3.
			get
			{
				return base.Getstring("fig_3");
			}
			
			set
			{
				base.Setstring("fig_3", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_4 (nchar)
		/// </summary>
		virtual public string Fig_4
		{
			// One-character column; s_Fig_4 clears it to null when given an empty string.
			get
			{
				return base.Getstring("fig_4");
			}
			
			set
			{
				base.Setstring("fig_4", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_5 (nchar)
		/// </summary>
		virtual public string Fig_5
		{
			// Single fixed character saved as @Fig_5.
			get
			{
				return base.Getstring("fig_5");
			}
			
			set
			{
				base.Setstring("fig_5", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.Fig_6 (nchar)
		/// </summary>
		virtual public string Fig_6
		{
			// Last of the six single-character fig columns.
			get
			{
				return base.Getstring("fig_6");
			}
			
			set
			{
				base.Setstring("fig_6", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.grid (nvarchar)
		/// </summary>
		virtual public string Grid
		{
			// Text of up to 100 characters when saved.
			get
			{
				return base.Getstring("grid");
			}
			
			set
			{
				base.Setstring("grid", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.grid_size (nvarchar)
		/// </summary>
		virtual public string Grid_size
		{
			// Text despite the name, limited to 100 characters on save, and never parsed as a
			// number in this class.
			get
			{
				return base.Getstring("grid_size");
			}
			
			set
			{
				base.Setstring("grid_size", value);
			}
		}
		
		/// <summary>
		/// Maps to Mstrcxt.xcoord (nvarchar)
		/// </summary>
		virtual public string Xcoord
		{
			// Kept as text of up to 25 characters; nothing here parses it as a number.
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
		/// Maps to Mstrcxt.ycoord (nvarchar)
		/// </summary>
		virtual public string Ycoord
		{
			// Same 25-character text handling as Xcoord.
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
		/// Maps to Mstrcxt.zcoord (nvarchar)
		/// </summary>
		virtual public string Zcoord
		{
			// Third coordinate column, with the same 25-character text limit.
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
		/// Maps to Mstrcxt.elevation (ntext)
		/// </summary>
		virtual public string Elevation
		{
			// Unlimited-length text, unlike the 25-character coordinate columns.
			get
			{
				return base.Getstring("elevation");
			}
			
			set
			{
				base.Setstring("elevation", value);
			}
		}
		
		/// <summary>
		/// String view of the key. Reading gives an empty string for a null column and otherwise
		/// the base's text form of the integer. Writing an empty string sets the column to null,
		/// and any other text is converted to an int.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is checked first, so GetintAsString is reached only for a non-null
				// key. A key of 42 reads as the text GetintAsString produces for 42, and a null
				// key reads as an empty string.
				return IsColumnNull(_Mstrcxt.ColumnNames.Record_id) ? string.Empty : base.GetintAsString(_Mstrcxt.ColumnNames.Record_id);
			}
			
			set
			{
				// Only the exact empty string clears the column. A null reference fails the ==
				// test and goes to the conversion branch, and so does whitespace such as a single
				// space. A converted value is assigned through the virtual Record_id property, so
				// an override of it also sees string input.
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(_Mstrcxt.ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// String accessor for site: a null column reads as empty, and writing empty stores null.
		/// An actual empty string therefore cannot be stored through this property; use Site to
		/// write the value as given.
		/// </summary>
		public virtual string s_Site
		{
			get
			{
				// IsColumnNull guards the read, so GetstringAsString is reached only for a
				// non-null site.
				return IsColumnNull(_Mstrcxt.ColumnNames.Site) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Site);
			}
			
			set
			{
				// Anything other than the exact empty string, null included, is passed to
				// SetstringAsString and assigned through the virtual Site property.
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Site);
				else
					this.Site = base.SetstringAsString(_Mstrcxt.ColumnNames.Site, value);
			}
		}
		
		/// <summary>
		/// Applies the same null-as-empty mapping to area.
		/// </summary>
		public virtual string s_Area
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Area) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Area);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Area);
				else
					this.Area = base.SetstringAsString(_Mstrcxt.ColumnNames.Area, value);
			}
		}
		
		/// <summary>
		/// String view of master; an empty string on write stores null.
		/// </summary>
		public virtual string s_Master
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Master) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Master);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Master);
				else
					this.Master = base.SetstringAsString(_Mstrcxt.ColumnNames.Master, value);
			}
		}
		
		/// <summary>
		/// String view of descriptio; a null column reads back as an empty string.
		/// </summary>
		public virtual string s_Descriptio
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Descriptio) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Descriptio);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Descriptio);
				else
					this.Descriptio = base.SetstringAsString(_Mstrcxt.ColumnNames.Descriptio, value);
			}
		}
		
		/// <summary>
		/// Null-aware string accessor for interp.
		/// </summary>
		public virtual string s_Interp
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Interp) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Interp);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Interp);
				else
					this.Interp = base.SetstringAsString(_Mstrcxt.ColumnNames.Interp, value);
			}
		}
		
		/// <summary>
		/// Null-aware string accessor for notes, and the way to set that column to null.
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Notes) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Notes);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(_Mstrcxt.ColumnNames.Notes, value);
			}
		}
		
		/// <summary>
		/// String view of features, mapping null to an empty string and back.
		/// </summary>
		public virtual string s_Features
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Features) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Features);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Features);
				else
					this.Features = base.SetstringAsString(_Mstrcxt.ColumnNames.Features, value);
			}
		}
		
		/// <summary>
		/// String view of phase with the same empty-means-null rule.
		/// </summary>
		public virtual string s_Phase
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Phase) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Phase);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Phase);
				else
					this.Phase = base.SetstringAsString(_Mstrcxt.ColumnNames.Phase, value);
			}
		}
		
		/// <summary>
		/// String view of add_by; an empty string clears the column to null.
		/// </summary>
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(_Mstrcxt.ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Turns the DateTime column into text and back through GetDateTimeAsString and
		/// SetDateTimeAsString. The text format and the accepted input are decided in those
		/// methods, not in this class.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				// A null add_dte gives an empty string instead of reaching the DateTime
				// conversion.
				return IsColumnNull(_Mstrcxt.ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(_Mstrcxt.ColumnNames.Add_dte);
			}
			
			set
			{
				// Non-empty text goes to SetDateTimeAsString, and the DateTime it returns is
				// assigned through Add_dte. How unreadable text is handled is up to that method.
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(_Mstrcxt.ColumnNames.Add_dte, value);
			}
		}
		
		/// <summary>
		/// String view of change_by with the empty-means-null rule.
		/// </summary>
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(_Mstrcxt.ColumnNames.Change_by, value);
			}
		}
		
		/// <summary>
		/// Text form of change_dte, with the same DateTime conversion path as s_Add_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				// A null change_dte returns an empty string before any conversion is attempted.
				return IsColumnNull(_Mstrcxt.ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(_Mstrcxt.ColumnNames.Change_dte);
			}
			
			set
			{
				// Non-empty text is converted and assigned through Change_dte; an empty string
				// stores null.
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(_Mstrcxt.ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// String view of tpq; null and the empty string map to each other.
		/// </summary>
		public virtual string s_Tpq
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Tpq) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Tpq);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Tpq);
				else
					this.Tpq = base.SetstringAsString(_Mstrcxt.ColumnNames.Tpq, value);
			}
		}
		
		/// <summary>
		/// String view of cermc_dte. It passes text through with no date conversion, unlike
		/// s_Add_dte.
		/// </summary>
		public virtual string s_Cermc_dte
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Cermc_dte) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Cermc_dte);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Cermc_dte);
				else
					this.Cermc_dte = base.SetstringAsString(_Mstrcxt.ColumnNames.Cermc_dte, value);
			}
		}
		
		/// <summary>
		/// Null-aware string accessor for cermc_smp.
		/// </summary>
		public virtual string s_Cermc_smp
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Cermc_smp) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Cermc_smp);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Cermc_smp);
				else
					this.Cermc_smp = base.SetstringAsString(_Mstrcxt.ColumnNames.Cermc_smp, value);
			}
		}
		
		/// <summary>
		/// String view of pipe_dte, handled as plain text.
		/// </summary>
		public virtual string s_Pipe_dte
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Pipe_dte) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Pipe_dte);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Pipe_dte);
				else
					this.Pipe_dte = base.SetstringAsString(_Mstrcxt.ColumnNames.Pipe_dte, value);
			}
		}
		
		/// <summary>
		/// Null-aware string accessor for pipe_smp.
		/// </summary>
		public virtual string s_Pipe_smp
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Pipe_smp) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Pipe_smp);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Pipe_smp);
				else
					this.Pipe_smp = base.SetstringAsString(_Mstrcxt.ColumnNames.Pipe_smp, value);
			}
		}
		
		/// <summary>
		/// String view of file_name. Any padding of a fixed-length column comes back in the text.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.File_name) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.File_name);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(_Mstrcxt.ColumnNames.File_name, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_1, the first of ten with the same form.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_1) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_1, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_2.
		/// </summary>
		public virtual string s_User_2
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_2) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_2, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_3.
		/// </summary>
		public virtual string s_User_3
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_3) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_3, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_4.
		/// </summary>
		public virtual string s_User_4
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_4) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_4);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_4, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_5.
		/// </summary>
		public virtual string s_User_5
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_5) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_5);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_6.
		/// </summary>
		public virtual string s_User_6
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_6) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_6);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_6);
				else
					this.User_6 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_6, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_7.
		/// </summary>
		public virtual string s_User_7
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_7) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_7);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_7);
				else
					this.User_7 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_7, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_8.
		/// </summary>
		public virtual string s_User_8
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_8) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_8);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_8);
				else
					this.User_8 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_8, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_9.
		/// </summary>
		public virtual string s_User_9
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_9) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_9);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_9);
				else
					this.User_9 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_9, value);
			}
		}
		
		/// <summary>
		/// Null-aware accessor for user_10, the last user column.
		/// </summary>
		public virtual string s_User_10
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.User_10) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.User_10);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.User_10);
				else
					this.User_10 = base.SetstringAsString(_Mstrcxt.ColumnNames.User_10, value);
			}
		}
		
		/// <summary>
		/// String view of the mixed-case column Sortable1; an empty string stores null.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable1, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable2 with the same null mapping.
		/// </summary>
		public virtual string s_Sortable2
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable2, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable3.
		/// </summary>
		public virtual string s_Sortable3
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable3, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable4.
		/// </summary>
		public virtual string s_Sortable4
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable4);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable4, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable5.
		/// </summary>
		public virtual string s_Sortable5
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable5);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable5, value);
			}
		}
		
		/// <summary>
		/// String view of RecStatus; a null status reads as an empty string.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.RecStatus) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.RecStatus);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.RecStatus);
				else
					this.RecStatus = base.SetstringAsString(_Mstrcxt.ColumnNames.RecStatus, value);
			}
		}
		
		/// <summary>
		/// String view of the one-character RFIstatus column; an empty string stores null.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.RFIstatus) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.RFIstatus);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.RFIstatus);
				else
					this.RFIstatus = base.SetstringAsString(_Mstrcxt.ColumnNames.RFIstatus, value);
			}
		}
		
		/// <summary>
		/// String view of ItemStatus with the empty-means-null rule.
		/// </summary>
		public virtual string s_ItemStatus
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.ItemStatus) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.ItemStatus);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.ItemStatus);
				else
					this.ItemStatus = base.SetstringAsString(_Mstrcxt.ColumnNames.ItemStatus, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable6.
		/// </summary>
		public virtual string s_Sortable6
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable6);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable6, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable7.
		/// </summary>
		public virtual string s_Sortable7
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable7);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable7, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable8.
		/// </summary>
		public virtual string s_Sortable8
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable8);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable8, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable9.
		/// </summary>
		public virtual string s_Sortable9
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable9);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable9, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable10.
		/// </summary>
		public virtual string s_Sortable10
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable10);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable10, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable11.
		/// </summary>
		public virtual string s_Sortable11
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable11);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable11, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable12.
		/// </summary>
		public virtual string s_Sortable12
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable12);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable12, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable13.
		/// </summary>
		public virtual string s_Sortable13
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable13);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable13, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable14.
		/// </summary>
		public virtual string s_Sortable14
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable14);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable14, value);
			}
		}
		
		/// <summary>
		/// String view of Sortable15, the last sortable column.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(_Mstrcxt.ColumnNames.Sortable15, value);
			}
		}
		
		/// <summary>
		/// String view of feat_typ; an empty string stores null.
		/// </summary>
		public virtual string s_Feat_typ
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Feat_typ) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Feat_typ);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Feat_typ);
				else
					this.Feat_typ = base.SetstringAsString(_Mstrcxt.ColumnNames.Feat_typ, value);
			}
		}
		
		/// <summary>
		/// String view of size, passed through as text.
		/// </summary>
		public virtual string s_Size
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Size) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Size);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Size);
				else
					this.Size = base.SetstringAsString(_Mstrcxt.ColumnNames.Size, value);
			}
		}
		
		/// <summary>
		/// String view of the one-character fig_1 column; an empty string stores null.
		/// </summary>
		public virtual string s_Fig_1
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_1) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_1);
				else
					this.Fig_1 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_1, value);
			}
		}
		
		/// <summary>
		/// String view of fig_2.
		/// </summary>
		public virtual string s_Fig_2
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_2) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_2);
				else
					this.Fig_2 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_2, value);
			}
		}
		
		/// <summary>
		/// String view of fig_3.
		/// </summary>
		public virtual string s_Fig_3
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_3) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_3);
				else
					this.Fig_3 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_3, value);
			}
		}
		
		/// <summary>
		/// String view of fig_4.
		/// </summary>
		public virtual string s_Fig_4
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_4) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_4);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_4);
				else
					this.Fig_4 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_4, value);
			}
		}
		
		/// <summary>
		/// String view of fig_5.
		/// </summary>
		public virtual string s_Fig_5
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_5) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_5);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_5);
				else
					this.Fig_5 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_5, value);
			}
		}
		
		/// <summary>
		/// String view of fig_6.
		/// </summary>
		public virtual string s_Fig_6
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Fig_6) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Fig_6);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Fig_6);
				else
					this.Fig_6 = base.SetstringAsString(_Mstrcxt.ColumnNames.Fig_6, value);
			}
		}
		
		/// <summary>
		/// String view of grid with the empty-means-null rule.
		/// </summary>
		public virtual string s_Grid
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Grid) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Grid);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Grid);
				else
					this.Grid = base.SetstringAsString(_Mstrcxt.ColumnNames.Grid, value);
			}
		}
		
		/// <summary>
		/// String view of grid_size.
		/// </summary>
		public virtual string s_Grid_size
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Grid_size) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Grid_size);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Grid_size);
				else
					this.Grid_size = base.SetstringAsString(_Mstrcxt.ColumnNames.Grid_size, value);
			}
		}
		
		/// <summary>
		/// String view of xcoord; the text is not parsed.
		/// </summary>
		public virtual string s_Xcoord
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Xcoord) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Xcoord);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Xcoord);
				else
					this.Xcoord = base.SetstringAsString(_Mstrcxt.ColumnNames.Xcoord, value);
			}
		}
		
		/// <summary>
		/// String view of ycoord.
		/// </summary>
		public virtual string s_Ycoord
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Ycoord) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Ycoord);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Ycoord);
				else
					this.Ycoord = base.SetstringAsString(_Mstrcxt.ColumnNames.Ycoord, value);
			}
		}
		
		/// <summary>
		/// String view of zcoord.
		/// </summary>
		public virtual string s_Zcoord
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Zcoord) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Zcoord);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Zcoord);
				else
					this.Zcoord = base.SetstringAsString(_Mstrcxt.ColumnNames.Zcoord, value);
			}
		}
		
		/// <summary>
		/// String view of elevation, the last column accessor in this class.
		/// </summary>
		public virtual string s_Elevation
		{
			get
			{
				return IsColumnNull(_Mstrcxt.ColumnNames.Elevation) ? string.Empty : base.GetstringAsString(_Mstrcxt.ColumnNames.Elevation);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(_Mstrcxt.ColumnNames.Elevation);
				else
					this.Elevation = base.SetstringAsString(_Mstrcxt.ColumnNames.Elevation, value);
			}
		}
		#endregion

		#region "Where Clause"
		/// <summary>
		/// Builds where conditions for dynamic queries on the owning entity. Each column property
		/// hands out one cached WhereParameter, created on the first read and registered with the
		/// entity's Query at that moment, while TearOff hands out a new registered one on every
		/// read. Reading a property is therefore not free of side effects: merely touching
		/// Where.Site registers a Site parameter with the query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the column properties and the tear-off can reach its Query. The
			/// Where property passes the owning entity in here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and kept across WhereClauseReset, which clears only the
			/// cached column parameters. The tear-off holds nothing but a link back to this clause.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The first reader builds the tear-off; later readers share it.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			/// <summary>
			/// The first read takes a parameter from TearOff, which creates and registers it. Later
			/// reads return that same object, so repeated access configures one condition rather
			/// than adding more.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// The cache slot is null until the first read and again after
					// WhereClauseReset, when the next read registers a new parameter.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Cached Site condition, registered with the query on the first read.
			/// </summary>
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
			
			/// <summary>
			/// Cached Area condition, created through TearOff on the first read.
			/// </summary>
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
			/// Cached Master condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Descriptio condition.
			/// </summary>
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
			/// Cached Interp condition.
			/// </summary>
			public WhereParameter Interp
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
			
			/// <summary>
			/// Cached Notes condition.
			/// </summary>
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
			/// Cached Features condition.
			/// </summary>
			public WhereParameter Features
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
			
			/// <summary>
			/// Cached Phase condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Add_by condition.
			/// </summary>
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
			/// Cached Add_dte condition, typed through the DateTime parameter from Parameters.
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
			
			/// <summary>
			/// Cached Change_by condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Change_dte condition, also carrying a DateTime parameter.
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
			
			/// <summary>
			/// Cached Tpq condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Cermc_dte condition, which carries a text parameter.
			/// </summary>
			public WhereParameter Cermc_dte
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
			
			/// <summary>
			/// Cached Cermc_smp condition.
			/// </summary>
			public WhereParameter Cermc_smp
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
			
			/// <summary>
			/// Cached Pipe_dte condition.
			/// </summary>
			public WhereParameter Pipe_dte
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
			
			/// <summary>
			/// Cached Pipe_smp condition.
			/// </summary>
			public WhereParameter Pipe_smp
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
			
			/// <summary>
			/// Cached File_name condition, carrying the Char(40) parameter.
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
			
			/// <summary>
			/// Cached User_1 condition.
			/// </summary>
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
			/// Cached User_2 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_3 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_4 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_5 condition.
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
			
			/// <summary>
			/// Cached User_6 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_7 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_8 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached User_9 condition.
			/// </summary>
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
			/// Cached User_10 condition.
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
			/// Cached Sortable1 condition on the mixed-case column.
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
			
			/// <summary>
			/// Cached Sortable2 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable3 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable4 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable5 condition.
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
			
			/// <summary>
			/// Cached RecStatus condition.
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
			
			/// <summary>
			/// Cached RFIstatus condition, carrying a one-character parameter.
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
			/// Cached ItemStatus condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable6 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable7 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable8 condition.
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
			/// Cached Sortable9 condition.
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
			/// Cached Sortable10 condition.
			/// </summary>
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
			/// Cached Sortable11 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable12 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable13 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable14 condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Sortable15 condition.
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
			
			/// <summary>
			/// Cached Feat_typ condition.
			/// </summary>
			public WhereParameter Feat_typ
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
			/// Cached Size condition.
			/// </summary>
			public WhereParameter Size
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
			
			/// <summary>
			/// Cached Fig_1 condition, carrying an NChar(1) parameter.
			/// </summary>
			public WhereParameter Fig_1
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
			/// Cached Fig_2 condition.
			/// </summary>
			public WhereParameter Fig_2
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
			
			/// <summary>
			/// Cached Fig_3 condition.
			/// </summary>
			public WhereParameter Fig_3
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
			
			/// <summary>
			/// Cached Fig_4 condition.
			/// </summary>
			public WhereParameter Fig_4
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
			
			/// <summary>
			/// Cached Fig_5 condition.
			/// </summary>
			public WhereParameter Fig_5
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
			
			/// <summary>
			/// Cached Fig_6 condition.
			/// </summary>
			public WhereParameter Fig_6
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
			
			/// <summary>
			/// Cached Grid condition.
			/// </summary>
			public WhereParameter Grid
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
			/// Cached Grid_size condition.
			/// </summary>
			public WhereParameter Grid_size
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
			
			/// <summary>
			/// Cached Xcoord condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Ycoord condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Zcoord condition.
			/// </summary>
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
			
			/// <summary>
			/// Cached Elevation condition, the last column covered by the clause.
			/// </summary>
			public WhereParameter Elevation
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
			/// Forgets every cached column parameter and then flushes the where parameters held by
			/// the entity's Query, so both sides start empty together. Clearing only one side would
			/// leave cached objects the query no longer holds, or query entries the properties no
			/// longer return.
			/// </summary>
			public void WhereClauseReset()
			{

				// Nulling each cache field makes the next read of that property go back through
				// TearOff and register a fresh parameter.
				_Record_id_W = null;
				_Site_W = null;
				_Area_W = null;
				_Master_W = null;
				_Descriptio_W = null;
				_Interp_W = null;
				_Notes_W = null;
				_Features_W = null;
				_Phase_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Tpq_W = null;
				_Cermc_dte_W = null;
				_Cermc_smp_W = null;
				_Pipe_dte_W = null;
				_Pipe_smp_W = null;
				_File_name_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_User_6_W = null;
				_User_7_W = null;
				_User_8_W = null;
				_User_9_W = null;
				_User_10_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_RecStatus_W = null;
				_RFIstatus_W = null;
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
				_Feat_typ_W = null;
				_Size_W = null;
				_Fig_1_W = null;
				_Fig_2_W = null;
				_Fig_3_W = null;
				_Fig_4_W = null;
				_Fig_5_W = null;
				_Fig_6_W = null;
				_Grid_W = null;
				_Grid_size_W = null;
				_Xcoord_W = null;
				_Ycoord_W = null;
				_Zcoord_W = null;
				_Elevation_W = null;
	
				// Runs after the fields are cleared. _tearOff is kept because it holds no
				// parameters of its own.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column property; null means this clause has no cached parameter
			/// for that column.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Site_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Master_W = null;
			private WhereParameter _Descriptio_W = null;
			private WhereParameter _Interp_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Features_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Tpq_W = null;
			private WhereParameter _Cermc_dte_W = null;
			private WhereParameter _Cermc_smp_W = null;
			private WhereParameter _Pipe_dte_W = null;
			private WhereParameter _Pipe_smp_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _User_6_W = null;
			private WhereParameter _User_7_W = null;
			private WhereParameter _User_8_W = null;
			private WhereParameter _User_9_W = null;
			private WhereParameter _User_10_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _RFIstatus_W = null;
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
			private WhereParameter _Feat_typ_W = null;
			private WhereParameter _Size_W = null;
			private WhereParameter _Fig_1_W = null;
			private WhereParameter _Fig_2_W = null;
			private WhereParameter _Fig_3_W = null;
			private WhereParameter _Fig_4_W = null;
			private WhereParameter _Fig_5_W = null;
			private WhereParameter _Fig_6_W = null;
			private WhereParameter _Grid_W = null;
			private WhereParameter _Grid_size_W = null;
			private WhereParameter _Xcoord_W = null;
			private WhereParameter _Ycoord_W = null;
			private WhereParameter _Zcoord_W = null;
			private WhereParameter _Elevation_W = null;

			/// <summary>
			/// Set once in the constructor. TearOffWhereParameter reads it through _clause, which a
			/// nested class may do even though the field is private.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff and never reset.
			/// </summary>
			private TearOffWhereParameter _tearOff;

			/// <summary>
			/// Each property read builds a new WhereParameter from a column name and a fresh
			/// SqlParameter, registers it with the entity's Query and returns it, with no caching.
			/// Two reads of the same column therefore give two separate conditions, as a range on
			/// one column would need.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the owning clause only to reach its private _entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Record_id
				{
					get
					{
						// The column name comes from ColumnNames and the typed SqlParameter from
						// Parameters, so the condition carries the @Record_id name and Int type
						// defined there.
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Record_id, _Mstrcxt.Parameters.Record_id);
						// Registration happens before the parameter is returned, so it is already
						// part of the query before the caller sets any value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Site condition on every read, built from the NVarChar(30) parameter.
				/// </summary>
				public WhereParameter Site
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Site, _Mstrcxt.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Area condition on every read.
				/// </summary>
				public WhereParameter Area
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Area, _Mstrcxt.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Master condition on every read.
				/// </summary>
				public WhereParameter Master
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Master, _Mstrcxt.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Descriptio condition, carrying the nvarchar(max) parameter.
				/// </summary>
				public WhereParameter Descriptio
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Descriptio, _Mstrcxt.Parameters.Descriptio);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Interp condition on every read.
				/// </summary>
				public WhereParameter Interp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Interp, _Mstrcxt.Parameters.Interp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Notes condition on every read.
				/// </summary>
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Notes, _Mstrcxt.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Features condition on every read.
				/// </summary>
				public WhereParameter Features
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Features, _Mstrcxt.Parameters.Features);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Phase condition on every read.
				/// </summary>
				public WhereParameter Phase
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Phase, _Mstrcxt.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Add_by condition on every read.
				/// </summary>
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Add_by, _Mstrcxt.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Add_dte condition with a DateTime parameter; reading it twice allows a lower
				/// and an upper bound on the same column.
				/// </summary>
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Add_dte, _Mstrcxt.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Change_by condition on every read.
				/// </summary>
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Change_by, _Mstrcxt.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Change_dte condition with a DateTime parameter.
				/// </summary>
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Change_dte, _Mstrcxt.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Tpq condition on every read.
				/// </summary>
				public WhereParameter Tpq
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Tpq, _Mstrcxt.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Cermc_dte condition on every read.
				/// </summary>
				public WhereParameter Cermc_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Cermc_dte, _Mstrcxt.Parameters.Cermc_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Cermc_smp condition on every read.
				/// </summary>
				public WhereParameter Cermc_smp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Cermc_smp, _Mstrcxt.Parameters.Cermc_smp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Pipe_dte condition on every read.
				/// </summary>
				public WhereParameter Pipe_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Pipe_dte, _Mstrcxt.Parameters.Pipe_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Pipe_smp condition on every read.
				/// </summary>
				public WhereParameter Pipe_smp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Pipe_smp, _Mstrcxt.Parameters.Pipe_smp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New File_name condition with the Char(40) parameter.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.File_name, _Mstrcxt.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_1 condition on every read.
				/// </summary>
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_1, _Mstrcxt.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_2 condition on every read.
				/// </summary>
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_2, _Mstrcxt.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_3 condition on every read.
				/// </summary>
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_3, _Mstrcxt.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_4 condition on every read.
				/// </summary>
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_4, _Mstrcxt.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_5 condition on every read.
				/// </summary>
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_5, _Mstrcxt.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_6 condition on every read.
				/// </summary>
				public WhereParameter User_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_6, _Mstrcxt.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_7 condition on every read.
				/// </summary>
				public WhereParameter User_7
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_7, _Mstrcxt.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_8 condition on every read.
				/// </summary>
				public WhereParameter User_8
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_8, _Mstrcxt.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_9 condition on every read.
				/// </summary>
				public WhereParameter User_9
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_9, _Mstrcxt.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New User_10 condition on every read.
				/// </summary>
				public WhereParameter User_10
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.User_10, _Mstrcxt.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable1 condition on every read.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable1, _Mstrcxt.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable2 condition on every read.
				/// </summary>
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable2, _Mstrcxt.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable3 condition on every read.
				/// </summary>
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable3, _Mstrcxt.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable4 condition on every read.
				/// </summary>
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable4, _Mstrcxt.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable5 condition on every read.
				/// </summary>
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable5, _Mstrcxt.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New RecStatus condition on every read.
				/// </summary>
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.RecStatus, _Mstrcxt.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New RFIstatus condition with the one-character parameter.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.RFIstatus, _Mstrcxt.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New ItemStatus condition on every read.
				/// </summary>
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.ItemStatus, _Mstrcxt.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable6 condition on every read.
				/// </summary>
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable6, _Mstrcxt.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable7 condition on every read.
				/// </summary>
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable7, _Mstrcxt.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable8 condition on every read.
				/// </summary>
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable8, _Mstrcxt.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable9 condition on every read.
				/// </summary>
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable9, _Mstrcxt.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable10 condition on every read.
				/// </summary>
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable10, _Mstrcxt.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable11 condition on every read.
				/// </summary>
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable11, _Mstrcxt.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable12 condition on every read.
				/// </summary>
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable12, _Mstrcxt.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable13 condition on every read.
				/// </summary>
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable13, _Mstrcxt.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable14 condition on every read.
				/// </summary>
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable14, _Mstrcxt.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Sortable15 condition on every read.
				/// </summary>
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Sortable15, _Mstrcxt.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Feat_typ condition on every read.
				/// </summary>
				public WhereParameter Feat_typ
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Feat_typ, _Mstrcxt.Parameters.Feat_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Size condition on every read.
				/// </summary>
				public WhereParameter Size
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Size, _Mstrcxt.Parameters.Size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_1 condition with an NChar(1) parameter.
				/// </summary>
				public WhereParameter Fig_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_1, _Mstrcxt.Parameters.Fig_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_2 condition on every read.
				/// </summary>
				public WhereParameter Fig_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_2, _Mstrcxt.Parameters.Fig_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_3 condition on every read.
				/// </summary>
				public WhereParameter Fig_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_3, _Mstrcxt.Parameters.Fig_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_4 condition on every read.
				/// </summary>
				public WhereParameter Fig_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_4, _Mstrcxt.Parameters.Fig_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_5 condition on every read.
				/// </summary>
				public WhereParameter Fig_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_5, _Mstrcxt.Parameters.Fig_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Fig_6 condition on every read.
				/// </summary>
				public WhereParameter Fig_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Fig_6, _Mstrcxt.Parameters.Fig_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Grid condition on every read.
				/// </summary>
				public WhereParameter Grid
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Grid, _Mstrcxt.Parameters.Grid);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Grid_size condition on every read.
				/// </summary>
				public WhereParameter Grid_size
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Grid_size, _Mstrcxt.Parameters.Grid_size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Xcoord condition on every read.
				/// </summary>
				public WhereParameter Xcoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Xcoord, _Mstrcxt.Parameters.Xcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Ycoord condition on every read.
				/// </summary>
				public WhereParameter Ycoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Ycoord, _Mstrcxt.Parameters.Ycoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Zcoord condition on every read.
				/// </summary>
				public WhereParameter Zcoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Zcoord, _Mstrcxt.Parameters.Zcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// New Elevation condition on every read.
				/// </summary>
				public WhereParameter Elevation
				{
					get
					{
						WhereParameter where = new WhereParameter(_Mstrcxt.ColumnNames.Elevation, _Mstrcxt.Parameters.Elevation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Set once in the constructor; it is the only state the tear-off keeps.
				/// </summary>
				private WhereClause _clause;
			}
		}
		#endregion	
			
		/// <summary>
		/// Null until Where is first read, and again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Builds the clause over this entity on demand, so every read between flushes shares one
		/// clause and its cached parameters.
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
		
		
		#region "Convenience Mapping Methods"
		/// <summary>
		/// Delegates to the ColumnNames lookup. An unknown column name yields null, and
		/// ColumnNameToPropertyName("ADD_DTE") gives Add_dte.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
	
		/// <summary>
		/// Reverse mapping through PropertyNames. For example, sortable3 gives the column
		/// Sortable3, while Site gives site.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region "Persistence"
		/// <summary>
		/// Builds the insert command on the stored procedure named with the same bracketed prefix
		/// scheme as the loads. It binds every column through CreateParameters, then turns the key
		/// parameter into an output so the procedure, not the caller, supplies record_id.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// With the StoredProcedure command type, CommandText is a procedure name and SqlClient
			// passes the parameters by name, so the order CreateParameters adds them in does not
			// decide which procedure argument each one fills.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MstrcxtInsert]";
			CreateParameters(cmd);
			// Parameters.Record_id is read only for its name. The new SqlParameter it builds is
			// discarded, and the lookup by @Record_id finds the instance that CreateParameters
			// added.
			SqlParameter p = (SqlParameter)cmd.Parameters[_Mstrcxt.Parameters.Record_id.ParameterName];
			// Output rather than InputOutput, so no key value is sent. When a data adapter runs
			// the command with SqlCommand's default UpdatedRowSource, the returned value is copied
			// into the row's record_id column through SourceColumn.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Same parameters as the insert, but every one, the key included, stays an input, so the
		/// current record_id is sent along with every other column.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MstrcxtUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MstrcxtDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Record_id);
			// Reads from the same record_id row column that the insert and update commands bind.
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

	    	/// <summary>
	    	/// Adds one parameter per column, each tied to its row column through SourceColumn and
	    	/// read from the Current row version. Insert and update share this method, so a column
	    	/// added here reaches both. The returned command is the one passed in, and both callers
	    	/// ignore it.
	    	/// </summary>
	    	private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter p;
			// Parameters.Record_id creates a new SqlParameter, which Add places in this command's
			// collection and returns for the two settings below.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Record_id);
			// SourceColumn names the row column a data adapter reads for this parameter; it equals
			// ColumnNames.Record_id.
			p.SourceColumn = "record_id";
			// The Current version supplies the value as edited rather than as originally loaded.
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Site);
			p.SourceColumn = "site";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Area);
			p.SourceColumn = "area";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Master);
			p.SourceColumn = "master";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Descriptio);
			p.SourceColumn = "descriptio";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Interp);
			p.SourceColumn = "interp";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Notes);
			p.SourceColumn = "notes";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Features);
			p.SourceColumn = "features";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Phase);
			p.SourceColumn = "phase";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// The DateTime parameter for add_dte is bound the same way as the text parameters.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Change_by);
			p.SourceColumn = "change_by";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Change_dte);
			p.SourceColumn = "change_dte";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Tpq);
			p.SourceColumn = "tpq";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Cermc_dte);
			p.SourceColumn = "cermc_dte";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Cermc_smp);
			p.SourceColumn = "cermc_smp";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Pipe_dte);
			p.SourceColumn = "pipe_dte";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Pipe_smp);
			p.SourceColumn = "pipe_smp";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// file_name is bound through the Char(40) parameter.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_6);
			p.SourceColumn = "user_6";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_7);
			p.SourceColumn = "user_7";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_8);
			p.SourceColumn = "user_8";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_9);
			p.SourceColumn = "user_9";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.User_10);
			p.SourceColumn = "user_10";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// Mixed-case SourceColumn Sortable1, equal to ColumnNames.Sortable1.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// The three status columns sit between Sortable5 and Sortable6, matching the column
			// order used throughout the class.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.RecStatus);
			p.SourceColumn = "RecStatus";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.RFIstatus);
			p.SourceColumn = "RFIstatus";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.ItemStatus);
			p.SourceColumn = "ItemStatus";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Feat_typ);
			p.SourceColumn = "feat_typ";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Size);
			p.SourceColumn = "size";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_1);
			p.SourceColumn = "fig_1";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_2);
			p.SourceColumn = "fig_2";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_3);
			p.SourceColumn = "fig_3";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_4);
			p.SourceColumn = "fig_4";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_5);
			p.SourceColumn = "fig_5";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Fig_6);
			p.SourceColumn = "fig_6";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Grid);
			p.SourceColumn = "grid";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Grid_size);
			p.SourceColumn = "grid_size";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Xcoord);
			p.SourceColumn = "xcoord";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Ycoord);
			p.SourceColumn = "ycoord";
			p.SourceVersion = DataRowVersion.Current;
	
			
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Zcoord);
			p.SourceColumn = "zcoord";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// Elevation is the last parameter added.
			p = cmd.Parameters.Add(_Mstrcxt.Parameters.Elevation);
			p.SourceColumn = "elevation";
			p.SourceVersion = DataRowVersion.Current;
	
	
			// Returns the same command it was given.
			return cmd;
		}
		#endregion

		#region "Columns String Definitions"
		/// <summary>
		/// Each static property constructs a new SqlParameter on every read, so callers can add the
		/// result to any command without it already belonging to another parameter collection. The
		/// names, types and sizes here define what the stored procedures receive.
		/// </summary>
		public class Parameters 
		{
			///<summary>
			///Record_id
			///</summary>	
			static public SqlParameter Record_id
			{
				// Size 0 is given for the fixed-size int type, where the size is not used.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0); }
			}
			///<summary>
			///Site
			///</summary>	
			static public SqlParameter Site
			{
				// NVarChar with size 30, so SqlClient sends at most 30 characters and a longer
				// Site value is cut off before it reaches the procedure.
				get { return new SqlParameter("@Site", SqlDbType.NVarChar, 30); }
			}
			///<summary>
			///Area
			///</summary>	
			static public SqlParameter Area
			{
				// NVarChar 15, the tightest limit among the multi-character text parameters.
				get { return new SqlParameter("@Area", SqlDbType.NVarChar, 15); }
			}
			///<summary>
			///Master
			///</summary>	
			static public SqlParameter Master
			{
				get { return new SqlParameter("@Master", SqlDbType.NVarChar, 30); }
			}
			///<summary>
			///Descriptio
			///</summary>	
			static public SqlParameter Descriptio
			{
				// Size -1 with NVarChar declares an nvarchar(max) parameter, so long text passes
				// without a length cap. The user, feature, size and elevation parameters use the
				// same form.
				get { return new SqlParameter("@Descriptio", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Interp
			///</summary>	
			static public SqlParameter Interp
			{
				get { return new SqlParameter("@Interp", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Notes
			///</summary>	
			static public SqlParameter Notes
			{
				get { return new SqlParameter("@Notes", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Features
			///</summary>	
			static public SqlParameter Features
			{
				get { return new SqlParameter("@Features", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Phase
			///</summary>	
			static public SqlParameter Phase
			{
				// Phase, the Cermc and Pipe parameters, Grid and Grid_size all allow 100
				// characters.
				get { return new SqlParameter("@Phase", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Add_by
			///</summary>	
			static public SqlParameter Add_by
			{
				// Add_by and Change_by allow 20 characters.
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20); }
			}
			///<summary>
			///Add_dte
			///</summary>	
			static public SqlParameter Add_dte
			{
				// Declared as SqlDbType.DateTime with size 0, while the typed Add_dte property
				// exchanges System.DateTime values through GetDateTime and SetDateTime.
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0); }
			}
			///<summary>
			///Change_by
			///</summary>	
			static public SqlParameter Change_by
			{
				get { return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20); }
			}
			///<summary>
			///Change_dte
			///</summary>	
			static public SqlParameter Change_dte
			{
				get { return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0); }
			}
			///<summary>
			///Tpq
			///</summary>	
			static public SqlParameter Tpq
			{
				// The widest sized text parameter here, at 400 characters.
				get { return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400); }
			}
			///<summary>
			///Cermc_dte
			///</summary>	
			static public SqlParameter Cermc_dte
			{
				get { return new SqlParameter("@Cermc_dte", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Cermc_smp
			///</summary>	
			static public SqlParameter Cermc_smp
			{
				get { return new SqlParameter("@Cermc_smp", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Pipe_dte
			///</summary>	
			static public SqlParameter Pipe_dte
			{
				get { return new SqlParameter("@Pipe_dte", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Pipe_smp
			///</summary>	
			static public SqlParameter Pipe_smp
			{
				get { return new SqlParameter("@Pipe_smp", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///File_name
			///</summary>	
			static public SqlParameter File_name
			{
				// SqlDbType.Char with size 40, a fixed-length non-Unicode type, unlike the NChar
				// used by the fig parameters.
				get { return new SqlParameter("@File_name", SqlDbType.Char, 40); }
			}
			///<summary>
			///User_1
			///</summary>	
			static public SqlParameter User_1
			{
				get { return new SqlParameter("@User_1", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_2
			///</summary>	
			static public SqlParameter User_2
			{
				get { return new SqlParameter("@User_2", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_3
			///</summary>	
			static public SqlParameter User_3
			{
				get { return new SqlParameter("@User_3", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_4
			///</summary>	
			static public SqlParameter User_4
			{
				get { return new SqlParameter("@User_4", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_5
			///</summary>	
			static public SqlParameter User_5
			{
				get { return new SqlParameter("@User_5", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_6
			///</summary>	
			static public SqlParameter User_6
			{
				get { return new SqlParameter("@User_6", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_7
			///</summary>	
			static public SqlParameter User_7
			{
				get { return new SqlParameter("@User_7", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_8
			///</summary>	
			static public SqlParameter User_8
			{
				get { return new SqlParameter("@User_8", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_9
			///</summary>	
			static public SqlParameter User_9
			{
				get { return new SqlParameter("@User_9", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///User_10
			///</summary>	
			static public SqlParameter User_10
			{
				get { return new SqlParameter("@User_10", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Sortable1
			///</summary>	
			static public SqlParameter Sortable1
			{
				// Sortable1 to Sortable15, RecStatus and ItemStatus all use NVarChar 50.
				get { return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable2
			///</summary>	
			static public SqlParameter Sortable2
			{
				get { return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable3
			///</summary>	
			static public SqlParameter Sortable3
			{
				get { return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable4
			///</summary>	
			static public SqlParameter Sortable4
			{
				get { return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable5
			///</summary>	
			static public SqlParameter Sortable5
			{
				get { return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///RecStatus
			///</summary>	
			static public SqlParameter RecStatus
			{
				get { return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///RFIstatus
			///</summary>	
			static public SqlParameter RFIstatus
			{
				// A one-character NVarChar, so a longer RFIstatus value is cut to its first
				// character when sent.
				get { return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1); }
			}
			///<summary>
			///ItemStatus
			///</summary>	
			static public SqlParameter ItemStatus
			{
				get { return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable6
			///</summary>	
			static public SqlParameter Sortable6
			{
				get { return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable7
			///</summary>	
			static public SqlParameter Sortable7
			{
				get { return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable8
			///</summary>	
			static public SqlParameter Sortable8
			{
				get { return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable9
			///</summary>	
			static public SqlParameter Sortable9
			{
				get { return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable10
			///</summary>	
			static public SqlParameter Sortable10
			{
				get { return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable11
			///</summary>	
			static public SqlParameter Sortable11
			{
				get { return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable12
			///</summary>	
			static public SqlParameter Sortable12
			{
				get { return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable13
			///</summary>	
			static public SqlParameter Sortable13
			{
				get { return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable14
			///</summary>	
			static public SqlParameter Sortable14
			{
				get { return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Sortable15
			///</summary>	
			static public SqlParameter Sortable15
			{
				get { return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50); }
			}
			///<summary>
			///Feat_typ
			///</summary>	
			static public SqlParameter Feat_typ
			{
				get { return new SqlParameter("@Feat_typ", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Size
			///</summary>	
			static public SqlParameter Size
			{
				get { return new SqlParameter("@Size", SqlDbType.NVarChar, -1); }
			}
			///<summary>
			///Fig_1
			///</summary>	
			static public SqlParameter Fig_1
			{
				// NChar of length 1, a shape shared by Fig_1 to Fig_6.
				get { return new SqlParameter("@Fig_1", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Fig_2
			///</summary>	
			static public SqlParameter Fig_2
			{
				get { return new SqlParameter("@Fig_2", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Fig_3
			///</summary>	
			static public SqlParameter Fig_3
			{
				get { return new SqlParameter("@Fig_3", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Fig_4
			///</summary>	
			static public SqlParameter Fig_4
			{
				get { return new SqlParameter("@Fig_4", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Fig_5
			///</summary>	
			static public SqlParameter Fig_5
			{
				get { return new SqlParameter("@Fig_5", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Fig_6
			///</summary>	
			static public SqlParameter Fig_6
			{
				get { return new SqlParameter("@Fig_6", SqlDbType.NChar, 1); }
			}
			///<summary>
			///Grid
			///</summary>	
			static public SqlParameter Grid
			{
				get { return new SqlParameter("@Grid", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Grid_size
			///</summary>	
			static public SqlParameter Grid_size
			{
				get { return new SqlParameter("@Grid_size", SqlDbType.NVarChar, 100); }
			}
			///<summary>
			///Xcoord
			///</summary>	
			static public SqlParameter Xcoord
			{
				// Each of the three coordinate parameters allows 25 characters of text.
				get { return new SqlParameter("@Xcoord", SqlDbType.NVarChar, 25); }
			}
			///<summary>
			///Ycoord
			///</summary>	
			static public SqlParameter Ycoord
			{
				get { return new SqlParameter("@Ycoord", SqlDbType.NVarChar, 25); }
			}
			///<summary>
			///Zcoord
			///</summary>	
			static public SqlParameter Zcoord
			{
				get { return new SqlParameter("@Zcoord", SqlDbType.NVarChar, 25); }
			}
			///<summary>
			///Elevation
			///</summary>	
			static public SqlParameter Elevation
			{
				get { return new SqlParameter("@Elevation", SqlDbType.NVarChar, -1); }
			}
		}
		
		/// <summary>
		/// Holds the database column names used by IsColumnNull, SetColumnNull and the where
		/// parameters. Most are lower case, while the sortable and status columns keep mixed case.
		/// These strings, the literals in the typed properties and the SourceColumn values in
		/// CreateParameters are kept identical.
		/// </summary>
		public class ColumnNames
		{
			///<summary>
			///Record_id
			///</summary>	
			public const string Record_id = "record_id";
			///<summary>
			///Site
			///</summary>	
			public const string Site = "site";
			///<summary>
			///Area
			///</summary>	
			public const string Area = "area";
			///<summary>
			///Master
			///</summary>	
			public const string Master = "master";
			///<summary>
			///Descriptio
			///</summary>	
			public const string Descriptio = "descriptio";
			///<summary>
			///Interp
			///</summary>	
			public const string Interp = "interp";
			///<summary>
			///Notes
			///</summary>	
			public const string Notes = "notes";
			///<summary>
			///Features
			///</summary>	
			public const string Features = "features";
			///<summary>
			///Phase
			///</summary>	
			public const string Phase = "phase";
			///<summary>
			///Add_by
			///</summary>	
			public const string Add_by = "add_by";
			///<summary>
			///Add_dte
			///</summary>	
			public const string Add_dte = "add_dte";
			///<summary>
			///Change_by
			///</summary>	
			public const string Change_by = "change_by";
			///<summary>
			///Change_dte
			///</summary>	
			public const string Change_dte = "change_dte";
			///<summary>
			///Tpq
			///</summary>	
			public const string Tpq = "tpq";
			///<summary>
			///Cermc_dte
			///</summary>	
			public const string Cermc_dte = "cermc_dte";
			///<summary>
			///Cermc_smp
			///</summary>	
			public const string Cermc_smp = "cermc_smp";
			///<summary>
			///Pipe_dte
			///</summary>	
			public const string Pipe_dte = "pipe_dte";
			///<summary>
			///Pipe_smp
			///</summary>	
			public const string Pipe_smp = "pipe_smp";
			///<summary>
			///File_name
			///</summary>	
			public const string File_name = "file_name";
			///<summary>
			///User_1
			///</summary>	
			public const string User_1 = "user_1";
			///<summary>
			///User_2
			///</summary>	
			public const string User_2 = "user_2";
			///<summary>
			///User_3
			///</summary>	
			public const string User_3 = "user_3";
			///<summary>
			///User_4
			///</summary>	
			public const string User_4 = "user_4";
			///<summary>
			///User_5
			///</summary>	
			public const string User_5 = "user_5";
			///<summary>
			///User_6
			///</summary>	
			public const string User_6 = "user_6";
			///<summary>
			///User_7
			///</summary>	
			public const string User_7 = "user_7";
			///<summary>
			///User_8
			///</summary>	
			public const string User_8 = "user_8";
			///<summary>
			///User_9
			///</summary>	
			public const string User_9 = "user_9";
			///<summary>
			///User_10
			///</summary>	
			public const string User_10 = "user_10";
			///<summary>
			///Sortable1
			///</summary>	
			public const string Sortable1 = "Sortable1";
			///<summary>
			///Sortable2
			///</summary>	
			public const string Sortable2 = "Sortable2";
			///<summary>
			///Sortable3
			///</summary>	
			public const string Sortable3 = "Sortable3";
			///<summary>
			///Sortable4
			///</summary>	
			public const string Sortable4 = "Sortable4";
			///<summary>
			///Sortable5
			///</summary>	
			public const string Sortable5 = "Sortable5";
			///<summary>
			///RecStatus
			///</summary>	
			public const string RecStatus = "RecStatus";
			///<summary>
			///RFIstatus
			///</summary>	
			public const string RFIstatus = "RFIstatus";
			///<summary>
			///ItemStatus
			///</summary>	
			public const string ItemStatus = "ItemStatus";
			///<summary>
			///Sortable6
			///</summary>	
			public const string Sortable6 = "Sortable6";
			///<summary>
			///Sortable7
			///</summary>	
			public const string Sortable7 = "Sortable7";
			///<summary>
			///Sortable8
			///</summary>	
			public const string Sortable8 = "Sortable8";
			///<summary>
			///Sortable9
			///</summary>	
			public const string Sortable9 = "Sortable9";
			///<summary>
			///Sortable10
			///</summary>	
			public const string Sortable10 = "Sortable10";
			///<summary>
			///Sortable11
			///</summary>	
			public const string Sortable11 = "Sortable11";
			///<summary>
			///Sortable12
			///</summary>	
			public const string Sortable12 = "Sortable12";
			///<summary>
			///Sortable13
			///</summary>	
			public const string Sortable13 = "Sortable13";
			///<summary>
			///Sortable14
			///</summary>	
			public const string Sortable14 = "Sortable14";
			///<summary>
			///Sortable15
			///</summary>	
			public const string Sortable15 = "Sortable15";
			///<summary>
			///Feat_typ
			///</summary>	
			public const string Feat_typ = "feat_typ";
			///<summary>
			///Size
			///</summary>	
			public const string Size = "size";
			///<summary>
			///Fig_1
			///</summary>	
			public const string Fig_1 = "fig_1";
			///<summary>
			///Fig_2
			///</summary>	
			public const string Fig_2 = "fig_2";
			///<summary>
			///Fig_3
			///</summary>	
			public const string Fig_3 = "fig_3";
			///<summary>
			///Fig_4
			///</summary>	
			public const string Fig_4 = "fig_4";
			///<summary>
			///Fig_5
			///</summary>	
			public const string Fig_5 = "fig_5";
			///<summary>
			///Fig_6
			///</summary>	
			public const string Fig_6 = "fig_6";
			///<summary>
			///Grid
			///</summary>	
			public const string Grid = "grid";
			///<summary>
			///Grid_size
			///</summary>	
			public const string Grid_size = "grid_size";
			///<summary>
			///Xcoord
			///</summary>	
			public const string Xcoord = "xcoord";
			///<summary>
			///Ycoord
			///</summary>	
			public const string Ycoord = "ycoord";
			///<summary>
			///Zcoord
			///</summary>	
			public const string Zcoord = "zcoord";
			///<summary>
			///Elevation
			///</summary>	
			public const string Elevation = "elevation";
	
			/// <summary>
			/// Maps a column name to its property name case-insensitively through a lowercase-keyed
			/// Hashtable built on the first call. For example, Sortable1 is stored under sortable1,
			/// so ToPropertyName("SORTABLE1") looks up sortable1 and returns Sortable1. A name not
			/// in the table returns null, and a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht stays null until the first call; after that, the table is reused and never
				// rebuilt.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased here and the lookup lowercases its argument, which is
					// what makes the match case-insensitive.
					ht[Record_id.ToLower()] = _Mstrcxt.PropertyNames.Record_id;
					ht[Site.ToLower()] = _Mstrcxt.PropertyNames.Site;
					ht[Area.ToLower()] = _Mstrcxt.PropertyNames.Area;
					ht[Master.ToLower()] = _Mstrcxt.PropertyNames.Master;
					ht[Descriptio.ToLower()] = _Mstrcxt.PropertyNames.Descriptio;
					ht[Interp.ToLower()] = _Mstrcxt.PropertyNames.Interp;
					ht[Notes.ToLower()] = _Mstrcxt.PropertyNames.Notes;
					ht[Features.ToLower()] = _Mstrcxt.PropertyNames.Features;
					ht[Phase.ToLower()] = _Mstrcxt.PropertyNames.Phase;
					ht[Add_by.ToLower()] = _Mstrcxt.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _Mstrcxt.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _Mstrcxt.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _Mstrcxt.PropertyNames.Change_dte;
					ht[Tpq.ToLower()] = _Mstrcxt.PropertyNames.Tpq;
					ht[Cermc_dte.ToLower()] = _Mstrcxt.PropertyNames.Cermc_dte;
					ht[Cermc_smp.ToLower()] = _Mstrcxt.PropertyNames.Cermc_smp;
					ht[Pipe_dte.ToLower()] = _Mstrcxt.PropertyNames.Pipe_dte;
					ht[Pipe_smp.ToLower()] = _Mstrcxt.PropertyNames.Pipe_smp;
					ht[File_name.ToLower()] = _Mstrcxt.PropertyNames.File_name;
					ht[User_1.ToLower()] = _Mstrcxt.PropertyNames.User_1;
					ht[User_2.ToLower()] = _Mstrcxt.PropertyNames.User_2;
					ht[User_3.ToLower()] = _Mstrcxt.PropertyNames.User_3;
					ht[User_4.ToLower()] = _Mstrcxt.PropertyNames.User_4;
					ht[User_5.ToLower()] = _Mstrcxt.PropertyNames.User_5;
					ht[User_6.ToLower()] = _Mstrcxt.PropertyNames.User_6;
					ht[User_7.ToLower()] = _Mstrcxt.PropertyNames.User_7;
					ht[User_8.ToLower()] = _Mstrcxt.PropertyNames.User_8;
					ht[User_9.ToLower()] = _Mstrcxt.PropertyNames.User_9;
					ht[User_10.ToLower()] = _Mstrcxt.PropertyNames.User_10;
					ht[Sortable1.ToLower()] = _Mstrcxt.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _Mstrcxt.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _Mstrcxt.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _Mstrcxt.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _Mstrcxt.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _Mstrcxt.PropertyNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Mstrcxt.PropertyNames.RFIstatus;
					ht[ItemStatus.ToLower()] = _Mstrcxt.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Mstrcxt.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _Mstrcxt.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _Mstrcxt.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _Mstrcxt.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _Mstrcxt.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _Mstrcxt.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _Mstrcxt.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _Mstrcxt.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _Mstrcxt.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _Mstrcxt.PropertyNames.Sortable15;
					ht[Feat_typ.ToLower()] = _Mstrcxt.PropertyNames.Feat_typ;
					ht[Size.ToLower()] = _Mstrcxt.PropertyNames.Size;
					ht[Fig_1.ToLower()] = _Mstrcxt.PropertyNames.Fig_1;
					ht[Fig_2.ToLower()] = _Mstrcxt.PropertyNames.Fig_2;
					ht[Fig_3.ToLower()] = _Mstrcxt.PropertyNames.Fig_3;
					ht[Fig_4.ToLower()] = _Mstrcxt.PropertyNames.Fig_4;
					ht[Fig_5.ToLower()] = _Mstrcxt.PropertyNames.Fig_5;
					ht[Fig_6.ToLower()] = _Mstrcxt.PropertyNames.Fig_6;
					ht[Grid.ToLower()] = _Mstrcxt.PropertyNames.Grid;
					ht[Grid_size.ToLower()] = _Mstrcxt.PropertyNames.Grid_size;
					ht[Xcoord.ToLower()] = _Mstrcxt.PropertyNames.Xcoord;
					ht[Ycoord.ToLower()] = _Mstrcxt.PropertyNames.Ycoord;
					ht[Zcoord.ToLower()] = _Mstrcxt.PropertyNames.Zcoord;
					ht[Elevation.ToLower()] = _Mstrcxt.PropertyNames.Elevation;
				}
				// The Hashtable indexer returns null for a missing key, and casting null to string
				// gives null rather than throwing.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Separate from the ht in PropertyNames even though both have the same name; each
			/// nested class owns its own static table.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		
		/// <summary>
		/// Holds the property names of the typed accessors, in the same order as ColumnNames. They
		/// are mostly the column name with a capital first letter, so record_id becomes Record_id.
		/// </summary>
		public class PropertyNames
		{
			///<summary>
			///Record_id
			///</summary>	
			public const string Record_id = "Record_id";
			///<summary>
			///Site
			///</summary>	
			public const string Site = "Site";
			///<summary>
			///Area
			///</summary>	
			public const string Area = "Area";
			///<summary>
			///Master
			///</summary>	
			public const string Master = "Master";
			///<summary>
			///Descriptio
			///</summary>	
			public const string Descriptio = "Descriptio";
			///<summary>
			///Interp
			///</summary>	
			public const string Interp = "Interp";
			///<summary>
			///Notes
			///</summary>	
			public const string Notes = "Notes";
			///<summary>
			///Features
			///</summary>	
			public const string Features = "Features";
			///<summary>
			///Phase
			///</summary>	
			public const string Phase = "Phase";
			///<summary>
			///Add_by
			///</summary>	
			public const string Add_by = "Add_by";
			///<summary>
			///Add_dte
			///</summary>	
			public const string Add_dte = "Add_dte";
			///<summary>
			///Change_by
			///</summary>	
			public const string Change_by = "Change_by";
			///<summary>
			///Change_dte
			///</summary>	
			public const string Change_dte = "Change_dte";
			///<summary>
			///Tpq
			///</summary>	
			public const string Tpq = "Tpq";
			///<summary>
			///Cermc_dte
			///</summary>	
			public const string Cermc_dte = "Cermc_dte";
			///<summary>
			///Cermc_smp
			///</summary>	
			public const string Cermc_smp = "Cermc_smp";
			///<summary>
			///Pipe_dte
			///</summary>	
			public const string Pipe_dte = "Pipe_dte";
			///<summary>
			///Pipe_smp
			///</summary>	
			public const string Pipe_smp = "Pipe_smp";
			///<summary>
			///File_name
			///</summary>	
			public const string File_name = "File_name";
			///<summary>
			///User_1
			///</summary>	
			public const string User_1 = "User_1";
			///<summary>
			///User_2
			///</summary>	
			public const string User_2 = "User_2";
			///<summary>
			///User_3
			///</summary>	
			public const string User_3 = "User_3";
			///<summary>
			///User_4
			///</summary>	
			public const string User_4 = "User_4";
			///<summary>
			///User_5
			///</summary>	
			public const string User_5 = "User_5";
			///<summary>
			///User_6
			///</summary>	
			public const string User_6 = "User_6";
			///<summary>
			///User_7
			///</summary>	
			public const string User_7 = "User_7";
			///<summary>
			///User_8
			///</summary>	
			public const string User_8 = "User_8";
			///<summary>
			///User_9
			///</summary>	
			public const string User_9 = "User_9";
			///<summary>
			///User_10
			///</summary>	
			public const string User_10 = "User_10";
			///<summary>
			///Sortable1
			///</summary>	
			public const string Sortable1 = "Sortable1";
			///<summary>
			///Sortable2
			///</summary>	
			public const string Sortable2 = "Sortable2";
			///<summary>
			///Sortable3
			///</summary>	
			public const string Sortable3 = "Sortable3";
			///<summary>
			///Sortable4
			///</summary>	
			public const string Sortable4 = "Sortable4";
			///<summary>
			///Sortable5
			///</summary>	
			public const string Sortable5 = "Sortable5";
			///<summary>
			///RecStatus
			///</summary>	
			public const string RecStatus = "RecStatus";
			///<summary>
			///RFIstatus
			///</summary>	
			public const string RFIstatus = "RFIstatus";
			///<summary>
			///ItemStatus
			///</summary>	
			public const string ItemStatus = "ItemStatus";
			///<summary>
			///Sortable6
			///</summary>	
			public const string Sortable6 = "Sortable6";
			///<summary>
			///Sortable7
			///</summary>	
			public const string Sortable7 = "Sortable7";
			///<summary>
			///Sortable8
			///</summary>	
			public const string Sortable8 = "Sortable8";
			///<summary>
			///Sortable9
			///</summary>	
			public const string Sortable9 = "Sortable9";
			///<summary>
			///Sortable10
			///</summary>	
			public const string Sortable10 = "Sortable10";
			///<summary>
			///Sortable11
			///</summary>	
			public const string Sortable11 = "Sortable11";
			///<summary>
			///Sortable12
			///</summary>	
			public const string Sortable12 = "Sortable12";
			///<summary>
			///Sortable13
			///</summary>	
			public const string Sortable13 = "Sortable13";
			///<summary>
			///Sortable14
			///</summary>	
			public const string Sortable14 = "Sortable14";
			///<summary>
			///Sortable15
			///</summary>	
			public const string Sortable15 = "Sortable15";
			///<summary>
			///Feat_typ
			///</summary>	
			public const string Feat_typ = "Feat_typ";
			///<summary>
			///Size
			///</summary>	
			public const string Size = "Size";
			///<summary>
			///Fig_1
			///</summary>	
			public const string Fig_1 = "Fig_1";
			///<summary>
			///Fig_2
			///</summary>	
			public const string Fig_2 = "Fig_2";
			///<summary>
			///Fig_3
			///</summary>	
			public const string Fig_3 = "Fig_3";
			///<summary>
			///Fig_4
			///</summary>	
			public const string Fig_4 = "Fig_4";
			///<summary>
			///Fig_5
			///</summary>	
			public const string Fig_5 = "Fig_5";
			///<summary>
			///Fig_6
			///</summary>	
			public const string Fig_6 = "Fig_6";
			///<summary>
			///Grid
			///</summary>	
			public const string Grid = "Grid";
			///<summary>
			///Grid_size
			///</summary>	
			public const string Grid_size = "Grid_size";
			///<summary>
			///Xcoord
			///</summary>	
			public const string Xcoord = "Xcoord";
			///<summary>
			///Ycoord
			///</summary>	
			public const string Ycoord = "Ycoord";
			///<summary>
			///Zcoord
			///</summary>	
			public const string Zcoord = "Zcoord";
			///<summary>
			///Elevation
			///</summary>	
			public const string Elevation = "Elevation";
	
			/// <summary>
			/// Reverse of ToPropertyName, with the same lazy, lowercase-keyed table.
			/// ToColumnName("add_by") returns add_by, ToColumnName("Sortable12") returns
			/// Sortable12, and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled on the first call only; later calls go straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased property names and values are the exact column strings,
					// so mixed-case columns come back in their original case.
					ht[Record_id.ToLower()] = _Mstrcxt.ColumnNames.Record_id;
					ht[Site.ToLower()] = _Mstrcxt.ColumnNames.Site;
					ht[Area.ToLower()] = _Mstrcxt.ColumnNames.Area;
					ht[Master.ToLower()] = _Mstrcxt.ColumnNames.Master;
					ht[Descriptio.ToLower()] = _Mstrcxt.ColumnNames.Descriptio;
					ht[Interp.ToLower()] = _Mstrcxt.ColumnNames.Interp;
					ht[Notes.ToLower()] = _Mstrcxt.ColumnNames.Notes;
					ht[Features.ToLower()] = _Mstrcxt.ColumnNames.Features;
					ht[Phase.ToLower()] = _Mstrcxt.ColumnNames.Phase;
					ht[Add_by.ToLower()] = _Mstrcxt.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _Mstrcxt.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _Mstrcxt.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _Mstrcxt.ColumnNames.Change_dte;
					ht[Tpq.ToLower()] = _Mstrcxt.ColumnNames.Tpq;
					ht[Cermc_dte.ToLower()] = _Mstrcxt.ColumnNames.Cermc_dte;
					ht[Cermc_smp.ToLower()] = _Mstrcxt.ColumnNames.Cermc_smp;
					ht[Pipe_dte.ToLower()] = _Mstrcxt.ColumnNames.Pipe_dte;
					ht[Pipe_smp.ToLower()] = _Mstrcxt.ColumnNames.Pipe_smp;
					ht[File_name.ToLower()] = _Mstrcxt.ColumnNames.File_name;
					ht[User_1.ToLower()] = _Mstrcxt.ColumnNames.User_1;
					ht[User_2.ToLower()] = _Mstrcxt.ColumnNames.User_2;
					ht[User_3.ToLower()] = _Mstrcxt.ColumnNames.User_3;
					ht[User_4.ToLower()] = _Mstrcxt.ColumnNames.User_4;
					ht[User_5.ToLower()] = _Mstrcxt.ColumnNames.User_5;
					ht[User_6.ToLower()] = _Mstrcxt.ColumnNames.User_6;
					ht[User_7.ToLower()] = _Mstrcxt.ColumnNames.User_7;
					ht[User_8.ToLower()] = _Mstrcxt.ColumnNames.User_8;
					ht[User_9.ToLower()] = _Mstrcxt.ColumnNames.User_9;
					ht[User_10.ToLower()] = _Mstrcxt.ColumnNames.User_10;
					ht[Sortable1.ToLower()] = _Mstrcxt.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _Mstrcxt.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _Mstrcxt.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _Mstrcxt.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _Mstrcxt.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _Mstrcxt.ColumnNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Mstrcxt.ColumnNames.RFIstatus;
					ht[ItemStatus.ToLower()] = _Mstrcxt.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Mstrcxt.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _Mstrcxt.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _Mstrcxt.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _Mstrcxt.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _Mstrcxt.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _Mstrcxt.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _Mstrcxt.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _Mstrcxt.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _Mstrcxt.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _Mstrcxt.ColumnNames.Sortable15;
					ht[Feat_typ.ToLower()] = _Mstrcxt.ColumnNames.Feat_typ;
					ht[Size.ToLower()] = _Mstrcxt.ColumnNames.Size;
					ht[Fig_1.ToLower()] = _Mstrcxt.ColumnNames.Fig_1;
					ht[Fig_2.ToLower()] = _Mstrcxt.ColumnNames.Fig_2;
					ht[Fig_3.ToLower()] = _Mstrcxt.ColumnNames.Fig_3;
					ht[Fig_4.ToLower()] = _Mstrcxt.ColumnNames.Fig_4;
					ht[Fig_5.ToLower()] = _Mstrcxt.ColumnNames.Fig_5;
					ht[Fig_6.ToLower()] = _Mstrcxt.ColumnNames.Fig_6;
					ht[Grid.ToLower()] = _Mstrcxt.ColumnNames.Grid;
					ht[Grid_size.ToLower()] = _Mstrcxt.ColumnNames.Grid_size;
					ht[Xcoord.ToLower()] = _Mstrcxt.ColumnNames.Xcoord;
					ht[Ycoord.ToLower()] = _Mstrcxt.ColumnNames.Ycoord;
					ht[Zcoord.ToLower()] = _Mstrcxt.ColumnNames.Zcoord;
					ht[Elevation.ToLower()] = _Mstrcxt.ColumnNames.Elevation;
				}
				// A null propertyName throws at ToLower before the table is consulted.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Built once, on the first ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix, so
		/// the string accessors can be referred to without literal strings.
		/// </summary>
		public class StringPropertyNames
		{
			///<summary>
			///Record_id
			///</summary>	
			public const string Record_id = "s_Record_id";
			///<summary>
			///Site
			///</summary>	
			public const string Site = "s_Site";
			///<summary>
			///Area
			///</summary>	
			public const string Area = "s_Area";
			///<summary>
			///Master
			///</summary>	
			public const string Master = "s_Master";
			///<summary>
			///Descriptio
			///</summary>	
			public const string Descriptio = "s_Descriptio";
			///<summary>
			///Interp
			///</summary>	
			public const string Interp = "s_Interp";
			///<summary>
			///Notes
			///</summary>	
			public const string Notes = "s_Notes";
			///<summary>
			///Features
			///</summary>	
			public const string Features = "s_Features";
			///<summary>
			///Phase
			///</summary>	
			public const string Phase = "s_Phase";
			///<summary>
			///Add_by
			///</summary>	
			public const string Add_by = "s_Add_by";
			///<summary>
			///Add_dte
			///</summary>	
			public const string Add_dte = "s_Add_dte";
			///<summary>
			///Change_by
			///</summary>	
			public const string Change_by = "s_Change_by";
			///<summary>
			///Change_dte
			///</summary>	
			public const string Change_dte = "s_Change_dte";
			///<summary>
			///Tpq
			///</summary>	
			public const string Tpq = "s_Tpq";
			///<summary>
			///Cermc_dte
			///</summary>	
			public const string Cermc_dte = "s_Cermc_dte";
			///<summary>
			///Cermc_smp
			///</summary>	
			public const string Cermc_smp = "s_Cermc_smp";
			///<summary>
			///Pipe_dte
			///</summary>	
			public const string Pipe_dte = "s_Pipe_dte";
			///<summary>
			///Pipe_smp
			///</summary>	
			public const string Pipe_smp = "s_Pipe_smp";
			///<summary>
			///File_name
			///</summary>	
			public const string File_name = "s_File_name";
			///<summary>
			///User_1
			///</summary>	
			public const string User_1 = "s_User_1";
			///<summary>
			///User_2
			///</summary>	
			public const string User_2 = "s_User_2";
			///<summary>
			///User_3
			///</summary>	
			public const string User_3 = "s_User_3";
			///<summary>
			///User_4
			///</summary>	
			public const string User_4 = "s_User_4";
			///<summary>
			///User_5
			///</summary>	
			public const string User_5 = "s_User_5";
			///<summary>
			///User_6
			///</summary>	
			public const string User_6 = "s_User_6";
			///<summary>
			///User_7
			///</summary>	
			public const string User_7 = "s_User_7";
			///<summary>
			///User_8
			///</summary>	
			public const string User_8 = "s_User_8";
			///<summary>
			///User_9
			///</summary>	
			public const string User_9 = "s_User_9";
			///<summary>
			///User_10
			///</summary>	
			public const string User_10 = "s_User_10";
			///<summary>
			///Sortable1
			///</summary>	
			public const string Sortable1 = "s_Sortable1";
			///<summary>
			///Sortable2
			///</summary>	
			public const string Sortable2 = "s_Sortable2";
			///<summary>
			///Sortable3
			///</summary>	
			public const string Sortable3 = "s_Sortable3";
			///<summary>
			///Sortable4
			///</summary>	
			public const string Sortable4 = "s_Sortable4";
			///<summary>
			///Sortable5
			///</summary>	
			public const string Sortable5 = "s_Sortable5";
			///<summary>
			///RecStatus
			///</summary>	
			public const string RecStatus = "s_RecStatus";
			///<summary>
			///RFIstatus
			///</summary>	
			public const string RFIstatus = "s_RFIstatus";
			///<summary>
			///ItemStatus
			///</summary>	
			public const string ItemStatus = "s_ItemStatus";
			///<summary>
			///Sortable6
			///</summary>	
			public const string Sortable6 = "s_Sortable6";
			///<summary>
			///Sortable7
			///</summary>	
			public const string Sortable7 = "s_Sortable7";
			///<summary>
			///Sortable8
			///</summary>	
			public const string Sortable8 = "s_Sortable8";
			///<summary>
			///Sortable9
			///</summary>	
			public const string Sortable9 = "s_Sortable9";
			///<summary>
			///Sortable10
			///</summary>	
			public const string Sortable10 = "s_Sortable10";
			///<summary>
			///Sortable11
			///</summary>	
			public const string Sortable11 = "s_Sortable11";
			///<summary>
			///Sortable12
			///</summary>	
			public const string Sortable12 = "s_Sortable12";
			///<summary>
			///Sortable13
			///</summary>	
			public const string Sortable13 = "s_Sortable13";
			///<summary>
			///Sortable14
			///</summary>	
			public const string Sortable14 = "s_Sortable14";
			///<summary>
			///Sortable15
			///</summary>	
			public const string Sortable15 = "s_Sortable15";
			///<summary>
			///Feat_typ
			///</summary>	
			public const string Feat_typ = "s_Feat_typ";
			///<summary>
			///Size
			///</summary>	
			public const string Size = "s_Size";
			///<summary>
			///Fig_1
			///</summary>	
			public const string Fig_1 = "s_Fig_1";
			///<summary>
			///Fig_2
			///</summary>	
			public const string Fig_2 = "s_Fig_2";
			///<summary>
			///Fig_3
			///</summary>	
			public const string Fig_3 = "s_Fig_3";
			///<summary>
			///Fig_4
			///</summary>	
			public const string Fig_4 = "s_Fig_4";
			///<summary>
			///Fig_5
			///</summary>	
			public const string Fig_5 = "s_Fig_5";
			///<summary>
			///Fig_6
			///</summary>	
			public const string Fig_6 = "s_Fig_6";
			///<summary>
			///Grid
			///</summary>	
			public const string Grid = "s_Grid";
			///<summary>
			///Grid_size
			///</summary>	
			public const string Grid_size = "s_Grid_size";
			///<summary>
			///Xcoord
			///</summary>	
			public const string Xcoord = "s_Xcoord";
			///<summary>
			///Ycoord
			///</summary>	
			public const string Ycoord = "s_Ycoord";
			///<summary>
			///Zcoord
			///</summary>	
			public const string Zcoord = "s_Zcoord";
			///<summary>
			///Elevation
			///</summary>	
			public const string Elevation = "s_Elevation";
	
		}
		#endregion		
	}
}
