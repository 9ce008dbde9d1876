/*
 * Maps one database table onto an abstract entity built on the dOOdads SqlClientEntity base,
 * reaching the table through stored procedures whose names start with proc_Context. Typed
 * properties read and write columns through base helpers keyed by the ColumnNames constants. The
 * s_ properties wrap the same columns as strings and turn the empty string into a database null.
 * Nested classes hold SqlParameter templates, name constants with case-insensitive lookups, and a
 * WhereClause that adds filters to the entity's Query. Insert and update commands bind all
 * ninety-two parameters to row columns, delete binds only the key, and FlushData drops the cached
 * WhereClause before the base flush.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Archeology
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. Every column appears five times in
	/// parallel: a Parameters template, a ColumnNames constant, a PropertyNames constant, a typed
	/// property with an s_ twin, and a WhereClause entry. Adding or renaming a column means
	/// touching each of these, plus the literal SourceColumn in CreateParameters and both lookup
	/// tables.
	/// </summary>
	abstract public class _Context : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets the two base-class names the entity uses for its source and its mapping; both are
		/// the table name Context, and neither includes the schema prefix that the stored procedure
		/// names carry.
		/// </summary>
		public _Context()
		{
			// QuerySource is the name the base class uses when it builds ad hoc queries, such as
			// those produced from WhereClause parameters.
			this.QuerySource = "Context";
			// MappingName is the second base-class name for this entity; it is kept equal to
			// QuerySource here.
			this.MappingName = "Context";
		}

		/// <summary>
		/// Forwards to the base with nothing added; a subclass that overrides this should still
		/// call base.AddNew so the base can create its row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Clears this class's own cached state before the base flush, so the next read of Where
		/// builds a new WhereClause instead of handing back cached WhereParameter objects made for
		/// the flushed query.
		/// </summary>
		public override void FlushData()
		{
			// Only the reference is dropped; the old WhereClause and its cached parameters are not
			// reset one by one, they simply become unreachable from this entity.
			this._whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Runs proc_ContextLoadAll with no parameter list and returns whatever boolean LoadFromSql
		/// reports.
		/// </summary>
		public bool LoadAll() 
		{
			// A null ListDictionary is passed on purpose: the load-all procedure takes no
			// arguments, so there are no SqlParameter keys to supply.
			ListDictionary parameters = null;
			
			// The schema prefix is placed inside the same square brackets as the procedure name,
			// and the whole text is treated as a stored procedure name by LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ContextLoadAll]", parameters);
		}

		/// <summary>
		/// Virtual so a subclass can change how a single record is fetched. It loads by the integer
		/// key through proc_ContextLoadByPrimaryKey and returns the LoadFromSql result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// ListDictionary keeps entries in insertion order and suits the small number of keys
			// here; the keys are SqlParameter templates and the values are the arguments.
			ListDictionary parameters = new ListDictionary();
			// Parameters.Record_id builds a fresh @Record_id Int parameter on each read, so this
			// key object is not shared with any other command.
			parameters.Add(Parameters.Record_id, Record_id);

			// Same bracketed naming pattern as LoadAll; only the procedure name and the one-entry
			// parameter list differ.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ContextLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Factory for one SqlParameter per column. Each property builds a new instance on every
		/// read, which matters because an SqlParameter can belong to only one
		/// SqlParameterCollection at a time; reusing one object across the insert, update and
		/// delete commands would throw when it is added a second time.
		/// </summary>
		public class Parameters 
		{
			/// <summary>
			/// Int parameter; the size argument 0 is ignored for fixed-size types. It is the only
			/// key passed to LoadByPrimaryKey and to proc_ContextDelete, and GetInsertCommand
			/// switches it to an output parameter.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with a 30-character limit; SqlClient sends at most Size characters of an
			/// input string, so a 35-character value reaches the procedure as its first 30.
			/// </summary>
			public static SqlParameter Site
			{
				get
				{
					return new SqlParameter("@Site", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// Limited to 15 characters, the tightest NVarChar limit in the class after the
			/// one-character RFIstatus.
			/// </summary>
			public static SqlParameter Area
			{
				get
				{
					return new SqlParameter("@Area", SqlDbType.NVarChar, 15);
				}
			}
			
			/// <summary>
			/// NVarChar(40). The column has the same name as the table, so Context is also the name
			/// of a property on the entity and a member of every nested name class; inside each
			/// nested class the bare name refers to that class's own member.
			/// </summary>
			public static SqlParameter Context
			{
				get
				{
					return new SqlParameter("@Context", SqlDbType.NVarChar, 40);
				}
			}
			
			/// <summary>
			/// Size -1 is how SqlClient expresses NVarChar(max), so no client-side length limit is
			/// applied to this value.
			/// </summary>
			public static SqlParameter Descriptio
			{
				get
				{
					return new SqlParameter("@Descriptio", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// One of a run of NVarChar(100) parameters; the 100-character limit applies to each of
			/// them separately.
			/// </summary>
			public static SqlParameter Gis_tag
			{
				get
				{
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Sent as text of up to 100 characters rather than as a numeric type, so anything that
			/// needs structure in this value has to parse the string itself.
			/// </summary>
			public static SqlParameter Gis_pos
			{
				get
				{
					return new SqlParameter("@Gis_pos", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100); the class treats the value as plain text and does not look up or
			/// validate any other row with it.
			/// </summary>
			public static SqlParameter Ctxt_above
			{
				get
				{
					return new SqlParameter("@Ctxt_above", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Ctxt_below
			{
				get
				{
					return new SqlParameter("@Ctxt_below", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Fifty-character NVarChar, the same limit used by Sortable1 to Sortable15, RecStatus
			/// and ItemStatus.
			/// </summary>
			public static SqlParameter Treat_lvl
			{
				get
				{
					return new SqlParameter("@Treat_lvl", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Size -1, so NVarChar(max), while the neighbouring Length, Width and Depth parameters
			/// are capped at 100.
			/// </summary>
			public static SqlParameter Section
			{
				get
				{
					return new SqlParameter("@Section", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Held as NVarChar(100), not a number, so a WhereParameter on this column compares
			/// text: '10' sorts before '9' because the first characters '1' and '9' decide the
			/// order.
			/// </summary>
			public static SqlParameter Length
			{
				get
				{
					return new SqlParameter("@Length", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Width
			{
				get
				{
					return new SqlParameter("@Width", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Depth
			{
				get
				{
					return new SqlParameter("@Depth", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(25), much tighter than the 100-character fields; a 30-character string
			/// would be cut to its first 25 when sent.
			/// </summary>
			public static SqlParameter Xcoord
			{
				get
				{
					return new SqlParameter("@Xcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			public static SqlParameter Ycoord
			{
				get
				{
					return new SqlParameter("@Ycoord", SqlDbType.NVarChar, 25);
				}
			}
			
			public static SqlParameter Zcoord
			{
				get
				{
					return new SqlParameter("@Zcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			/// <summary>
			/// NVarChar(100), not DateTime; only Exca_beg, Exca_end, Add_dte and Change_dte are
			/// sent as SqlDbType.DateTime, and every other dte-style field travels as text.
			/// </summary>
			public static SqlParameter Depos_dte
			{
				get
				{
					return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Size -1, so NVarChar(max); the value is free text with no client-side limit.
			/// </summary>
			public static SqlParameter Op_datum
			{
				get
				{
					return new SqlParameter("@Op_datum", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Cl_datum
			{
				get
				{
					return new SqlParameter("@Cl_datum", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// One of four DateTime parameters; size 0 is ignored. Its property is a DateTime and
			/// the s_ wrapper converts strings through the base DateTime helpers.
			/// </summary>
			public static SqlParameter Exca_beg
			{
				get
				{
					return new SqlParameter("@Exca_beg", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Exca_end
			{
				get
				{
					return new SqlParameter("@Exca_end", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Exca_by
			{
				get
				{
					return new SqlParameter("@Exca_by", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Another NVarChar(max) free-text value.
			/// </summary>
			public static SqlParameter Chief
			{
				get
				{
					return new SqlParameter("@Chief", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max); as with the other -1 sizes, no truncation happens on the client.
			/// </summary>
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max) text value.
			/// </summary>
			public static SqlParameter Features
			{
				get
				{
					return new SqlParameter("@Features", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Artifacts
			{
				get
				{
					return new SqlParameter("@Artifacts", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max) free-text parameter.
			/// </summary>
			public static SqlParameter Interp
			{
				get
				{
					return new SqlParameter("@Interp", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Feat_typ
			{
				get
				{
					return new SqlParameter("@Feat_typ", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Phase
			{
				get
				{
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Period
			{
				get
				{
					return new SqlParameter("@Period", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(100) text value.
			/// </summary>
			public static SqlParameter Site_dir
			{
				get
				{
					return new SqlParameter("@Site_dir", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Prof_shp
			{
				get
				{
					return new SqlParameter("@Prof_shp", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Plant_shp
			{
				get
				{
					return new SqlParameter("@Plant_shp", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) text value.
			/// </summary>
			public static SqlParameter Mstr_pln
			{
				get
				{
					return new SqlParameter("@Mstr_pln", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Dtl_pln
			{
				get
				{
					return new SqlParameter("@Dtl_pln", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) text value.
			/// </summary>
			public static SqlParameter Soil_typ
			{
				get
				{
					return new SqlParameter("@Soil_typ", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Soil_text
			{
				get
				{
					return new SqlParameter("@Soil_text", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Text of up to 100 characters; the class does not validate its format.
			/// </summary>
			public static SqlParameter Munsell_id
			{
				get
				{
					return new SqlParameter("@Munsell_id", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(max), breaking the run of 100-character parameters around it.
			/// </summary>
			public static SqlParameter Exca_meth
			{
				get
				{
					return new SqlParameter("@Exca_meth", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(400), the largest fixed limit in the class; only the -1 (max) parameters
			/// allow more.
			/// </summary>
			public static SqlParameter Tpq
			{
				get
				{
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400);
				}
			}
			
			/// <summary>
			/// Back to the common 100-character limit.
			/// </summary>
			public static SqlParameter Tpq_base
			{
				get
				{
					return new SqlParameter("@Tpq_base", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cermc_dte
			{
				get
				{
					return new SqlParameter("@Cermc_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Also NVarChar(100) text rather than a DateTime.
			/// </summary>
			public static SqlParameter Pipe_dte
			{
				get
				{
					return new SqlParameter("@Pipe_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) text value.
			/// </summary>
			public static SqlParameter Grid
			{
				get
				{
					return new SqlParameter("@Grid", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Text, so a WhereParameter comparison on this column is a string comparison, not a
			/// numeric one.
			/// </summary>
			public static SqlParameter Grid_size
			{
				get
				{
					return new SqlParameter("@Grid_size", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Unit_nbr
			{
				get
				{
					return new SqlParameter("@Unit_nbr", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) text value.
			/// </summary>
			public static SqlParameter Unit_size
			{
				get
				{
					return new SqlParameter("@Unit_size", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Limited to 20 characters; a longer value is cut to its first 20 when sent.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// DateTime parameter for the add_dte column; size 0 is ignored.
			/// </summary>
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
			
			/// <summary>
			/// DateTime parameter, the last of the four DateTime columns.
			/// </summary>
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// The only SqlDbType.Char parameter, so this is the one fixed-length, non-Unicode
			/// string in the set; every other string is NVarChar or NChar.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			public static SqlParameter Master
			{
				get
				{
					return new SqlParameter("@Master", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// NVarChar(max) text value.
			/// </summary>
			public static SqlParameter Photos
			{
				get
				{
					return new SqlParameter("@Photos", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Fixed-length NChar(1): a single Unicode character. Flg_1 to Flg_6 all share this
			/// shape, while RFIstatus is the variable-length NVarChar(1).
			/// </summary>
			public static SqlParameter Flg_1
			{
				get
				{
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
			
			/// <summary>
			/// NChar(1), third of the six single-character flags.
			/// </summary>
			public static SqlParameter Flg_3
			{
				get
				{
					return new SqlParameter("@Flg_3", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1), fourth flag.
			/// </summary>
			public static SqlParameter Flg_4
			{
				get
				{
					return new SqlParameter("@Flg_4", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1), fifth flag.
			/// </summary>
			public static SqlParameter Flg_5
			{
				get
				{
					return new SqlParameter("@Flg_5", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1), the last of the six flags.
			/// </summary>
			public static SqlParameter Flg_6
			{
				get
				{
					return new SqlParameter("@Flg_6", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// User_1 to User_10 are all NVarChar(max), so none of them is length-checked on the
			/// client.
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_6
			{
				get
				{
					return new SqlParameter("@User_6", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_7
			{
				get
				{
					return new SqlParameter("@User_7", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_8
			{
				get
				{
					return new SqlParameter("@User_8", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max).
			/// </summary>
			public static SqlParameter User_9
			{
				get
				{
					return new SqlParameter("@User_9", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max), the last of the User parameters.
			/// </summary>
			public static SqlParameter User_10
			{
				get
				{
					return new SqlParameter("@User_10", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Sortable1 to Sortable15 are all NVarChar(50); their column names are mixed case,
			/// unlike most columns before them.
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
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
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
			
			/// <summary>
			/// NVarChar with size 1, so at most one character is sent; unlike the NChar(1) flags it
			/// is variable-length.
			/// </summary>
			public static SqlParameter RFIstatus
			{
				get
				{
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// NVarChar(max) text value.
			/// </summary>
			public static SqlParameter Color
			{
				get
				{
					return new SqlParameter("@Color", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max) text value.
			/// </summary>
			public static SqlParameter Samples
			{
				get
				{
					return new SqlParameter("@Samples", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// NVarChar(max) text value.
			/// </summary>
			public static SqlParameter Strat_rel
			{
				get
				{
					return new SqlParameter("@Strat_rel", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter ItemStatus
			{
				get
				{
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Resumes the Sortable run at 6; same NVarChar(50) shape as Sortable1 to Sortable5.
			/// </summary>
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50).
			/// </summary>
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50), the last parameter; CreateParameters adds it last as well, so
			/// parameter order in the commands follows this list.
			/// </summary>
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for the base getters and setters, for SourceColumn
		/// bindings and for WhereParameter construction. Most are lowercase, but Sortable1 to
		/// Sortable15, RecStatus, RFIstatus, Color, Samples, Strat_rel and ItemStatus keep mixed
		/// case, so code that must match a column exactly should use these constants instead of
		/// retyping names.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// The key column; the same literal appears as the SourceColumn in CreateParameters and
            /// GetDeleteCommand, so the two must change together.
            /// </summary>
            public const string Record_id = "record_id";
            public const string Site = "site";
            public const string Area = "area";
            /// <summary>
            /// Bare Context inside this class means this constant, not the entity property of the
            /// same name.
            /// </summary>
            public const string Context = "context";
            public const string Descriptio = "descriptio";
            public const string Gis_tag = "gis_tag";
            public const string Gis_pos = "gis_pos";
            public const string Ctxt_above = "ctxt_above";
            public const string Ctxt_below = "ctxt_below";
            public const string Treat_lvl = "treat_lvl";
            public const string Section = "section";
            public const string Length = "length";
            public const string Width = "width";
            public const string Depth = "depth";
            public const string Xcoord = "xcoord";
            public const string Ycoord = "ycoord";
            public const string Zcoord = "zcoord";
            public const string Depos_dte = "depos_dte";
            public const string Op_datum = "op_datum";
            public const string Cl_datum = "cl_datum";
            public const string Exca_beg = "exca_beg";
            public const string Exca_end = "exca_end";
            public const string Exca_by = "exca_by";
            public const string Chief = "chief";
            public const string Notes = "notes";
            public const string Features = "features";
            public const string Artifacts = "artifacts";
            public const string Interp = "interp";
            public const string Feat_typ = "feat_typ";
            public const string Phase = "phase";
            public const string Period = "period";
            public const string Site_dir = "site_dir";
            public const string Prof_shp = "prof_shp";
            public const string Plant_shp = "plant_shp";
            public const string Mstr_pln = "mstr_pln";
            public const string Dtl_pln = "dtl_pln";
            public const string Soil_typ = "soil_typ";
            public const string Soil_text = "soil_text";
            public const string Munsell_id = "munsell_id";
            public const string Exca_meth = "exca_meth";
            public const string Tpq = "tpq";
            public const string Tpq_base = "tpq_base";
            public const string Cermc_dte = "cermc_dte";
            public const string Pipe_dte = "pipe_dte";
            public const string Grid = "grid";
            public const string Grid_size = "grid_size";
            public const string Unit_nbr = "unit_nbr";
            public const string Unit_size = "unit_size";
            public const string Add_by = "add_by";
            public const string Add_dte = "add_dte";
            public const string Change_by = "change_by";
            public const string Change_dte = "change_dte";
            public const string File_name = "file_name";
            public const string Master = "master";
            public const string Photos = "photos";
            public const string Flg_1 = "flg_1";
            public const string Flg_2 = "flg_2";
            public const string Flg_3 = "flg_3";
            public const string Flg_4 = "flg_4";
            public const string Flg_5 = "flg_5";
            public const string Flg_6 = "flg_6";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            public const string User_6 = "user_6";
            public const string User_7 = "user_7";
            public const string User_8 = "user_8";
            public const string User_9 = "user_9";
            public const string User_10 = "user_10";
            /// <summary>
            /// The mixed-case names begin here; ToPropertyName still finds them because it
            /// lowercases both the stored keys and the argument.
            /// </summary>
            public const string Sortable1 = "Sortable1";
            public const string Sortable2 = "Sortable2";
            public const string Sortable3 = "Sortable3";
            public const string Sortable4 = "Sortable4";
            public const string Sortable5 = "Sortable5";
            public const string RecStatus = "RecStatus";
            public const string RFIstatus = "RFIstatus";
            public const string Color = "Color";
            public const string Samples = "Samples";
            public const string Strat_rel = "Strat_rel";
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
			/// Maps a column name to its property name regardless of case. The table is built on
			/// the first call and then reused. An unknown name returns null because the Hashtable
			/// indexer yields null for a missing key, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht stays null until the first lookup, so building the ninety-two entries
				// normally costs one pass per process.
				if(ht == null)
				{
					// A plain Hashtable with lowercased string keys; case-insensitivity comes from
					// the ToLower calls, not from the table's comparer.
					ht = new Hashtable();
					
					// Keys are lowercased column names and values are PropertyNames constants, so
					// 'record_id' maps to 'Record_id'.
					ht[Record_id.ToLower()] = _Context.PropertyNames.Record_id;
					ht[Site.ToLower()] = _Context.PropertyNames.Site;
					ht[Area.ToLower()] = _Context.PropertyNames.Area;
					// Context resolves to ColumnNames.Context, the column name 'context', which
					// keys the property name 'Context'.
					ht[Context.ToLower()] = _Context.PropertyNames.Context;
					ht[Descriptio.ToLower()] = _Context.PropertyNames.Descriptio;
					ht[Gis_tag.ToLower()] = _Context.PropertyNames.Gis_tag;
					ht[Gis_pos.ToLower()] = _Context.PropertyNames.Gis_pos;
					ht[Ctxt_above.ToLower()] = _Context.PropertyNames.Ctxt_above;
					ht[Ctxt_below.ToLower()] = _Context.PropertyNames.Ctxt_below;
					ht[Treat_lvl.ToLower()] = _Context.PropertyNames.Treat_lvl;
					ht[Section.ToLower()] = _Context.PropertyNames.Section;
					ht[Length.ToLower()] = _Context.PropertyNames.Length;
					ht[Width.ToLower()] = _Context.PropertyNames.Width;
					ht[Depth.ToLower()] = _Context.PropertyNames.Depth;
					ht[Xcoord.ToLower()] = _Context.PropertyNames.Xcoord;
					ht[Ycoord.ToLower()] = _Context.PropertyNames.Ycoord;
					ht[Zcoord.ToLower()] = _Context.PropertyNames.Zcoord;
					ht[Depos_dte.ToLower()] = _Context.PropertyNames.Depos_dte;
					ht[Op_datum.ToLower()] = _Context.PropertyNames.Op_datum;
					ht[Cl_datum.ToLower()] = _Context.PropertyNames.Cl_datum;
					ht[Exca_beg.ToLower()] = _Context.PropertyNames.Exca_beg;
					ht[Exca_end.ToLower()] = _Context.PropertyNames.Exca_end;
					ht[Exca_by.ToLower()] = _Context.PropertyNames.Exca_by;
					ht[Chief.ToLower()] = _Context.PropertyNames.Chief;
					ht[Notes.ToLower()] = _Context.PropertyNames.Notes;
					ht[Features.ToLower()] = _Context.PropertyNames.Features;
					ht[Artifacts.ToLower()] = _Context.PropertyNames.Artifacts;
					ht[Interp.ToLower()] = _Context.PropertyNames.Interp;
					ht[Feat_typ.ToLower()] = _Context.PropertyNames.Feat_typ;
					ht[Phase.ToLower()] = _Context.PropertyNames.Phase;
					ht[Period.ToLower()] = _Context.PropertyNames.Period;
					ht[Site_dir.ToLower()] = _Context.PropertyNames.Site_dir;
					ht[Prof_shp.ToLower()] = _Context.PropertyNames.Prof_shp;
					ht[Plant_shp.ToLower()] = _Context.PropertyNames.Plant_shp;
					ht[Mstr_pln.ToLower()] = _Context.PropertyNames.Mstr_pln;
					ht[Dtl_pln.ToLower()] = _Context.PropertyNames.Dtl_pln;
					ht[Soil_typ.ToLower()] = _Context.PropertyNames.Soil_typ;
					ht[Soil_text.ToLower()] = _Context.PropertyNames.Soil_text;
					ht[Munsell_id.ToLower()] = _Context.PropertyNames.Munsell_id;
					ht[Exca_meth.ToLower()] = _Context.PropertyNames.Exca_meth;
					ht[Tpq.ToLower()] = _Context.PropertyNames.Tpq;
					ht[Tpq_base.ToLower()] = _Context.PropertyNames.Tpq_base;
					ht[Cermc_dte.ToLower()] = _Context.PropertyNames.Cermc_dte;
					ht[Pipe_dte.ToLower()] = _Context.PropertyNames.Pipe_dte;
					ht[Grid.ToLower()] = _Context.PropertyNames.Grid;
					ht[Grid_size.ToLower()] = _Context.PropertyNames.Grid_size;
					ht[Unit_nbr.ToLower()] = _Context.PropertyNames.Unit_nbr;
					ht[Unit_size.ToLower()] = _Context.PropertyNames.Unit_size;
					ht[Add_by.ToLower()] = _Context.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _Context.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _Context.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _Context.PropertyNames.Change_dte;
					ht[File_name.ToLower()] = _Context.PropertyNames.File_name;
					ht[Master.ToLower()] = _Context.PropertyNames.Master;
					ht[Photos.ToLower()] = _Context.PropertyNames.Photos;
					ht[Flg_1.ToLower()] = _Context.PropertyNames.Flg_1;
					ht[Flg_2.ToLower()] = _Context.PropertyNames.Flg_2;
					ht[Flg_3.ToLower()] = _Context.PropertyNames.Flg_3;
					ht[Flg_4.ToLower()] = _Context.PropertyNames.Flg_4;
					ht[Flg_5.ToLower()] = _Context.PropertyNames.Flg_5;
					ht[Flg_6.ToLower()] = _Context.PropertyNames.Flg_6;
					ht[User_1.ToLower()] = _Context.PropertyNames.User_1;
					ht[User_2.ToLower()] = _Context.PropertyNames.User_2;
					ht[User_3.ToLower()] = _Context.PropertyNames.User_3;
					ht[User_4.ToLower()] = _Context.PropertyNames.User_4;
					ht[User_5.ToLower()] = _Context.PropertyNames.User_5;
					ht[User_6.ToLower()] = _Context.PropertyNames.User_6;
					ht[User_7.ToLower()] = _Context.PropertyNames.User_7;
					ht[User_8.ToLower()] = _Context.PropertyNames.User_8;
					ht[User_9.ToLower()] = _Context.PropertyNames.User_9;
					ht[User_10.ToLower()] = _Context.PropertyNames.User_10;
					// 'Sortable1'.ToLower() stores the key 'sortable1', so both
					// ToPropertyName('SORTABLE1') and ToPropertyName('Sortable1') return
					// 'Sortable1'.
					ht[Sortable1.ToLower()] = _Context.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _Context.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _Context.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _Context.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _Context.PropertyNames.Sortable5;
					// 'RecStatus' is stored under 'recstatus'; the returned property name keeps
					// its mixed case.
					ht[RecStatus.ToLower()] = _Context.PropertyNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Context.PropertyNames.RFIstatus;
					ht[Color.ToLower()] = _Context.PropertyNames.Color;
					ht[Samples.ToLower()] = _Context.PropertyNames.Samples;
					ht[Strat_rel.ToLower()] = _Context.PropertyNames.Strat_rel;
					ht[ItemStatus.ToLower()] = _Context.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Context.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _Context.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _Context.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _Context.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _Context.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _Context.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _Context.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _Context.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _Context.PropertyNames.Sortable14;
					// Last entry; a column added to ColumnNames but not here makes ToPropertyName
					// return null for it.
					ht[Sortable15.ToLower()] = _Context.PropertyNames.Sortable15;
				}
				// The argument is lowercased to match the keys; on a miss the cast yields a null
				// string rather than throwing.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Lookup table for ToPropertyName only; PropertyNames has its own field with the same
			/// name and a reverse mapping.
			/// </summary>
			private static Hashtable ht;
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Property identifiers of the entity as string constants, for code that names properties
		/// by string; ToColumnName converts one of them back to its column name.
		/// </summary>
		public class PropertyNames
		{
            /// <summary>
            /// Matches the typed Record_id property; the string twin's name is in
            /// StringPropertyNames.
            /// </summary>
            public const string Record_id = "Record_id";
            public const string Site = "Site";
            public const string Area = "Area";
            /// <summary>
            /// Inside this nested class Context means this constant, 'Context'.
            /// </summary>
            public const string Context = "Context";
            public const string Descriptio = "Descriptio";
            public const string Gis_tag = "Gis_tag";
            public const string Gis_pos = "Gis_pos";
            public const string Ctxt_above = "Ctxt_above";
            public const string Ctxt_below = "Ctxt_below";
            public const string Treat_lvl = "Treat_lvl";
            public const string Section = "Section";
            public const string Length = "Length";
            public const string Width = "Width";
            public const string Depth = "Depth";
            public const string Xcoord = "Xcoord";
            public const string Ycoord = "Ycoord";
            public const string Zcoord = "Zcoord";
            public const string Depos_dte = "Depos_dte";
            public const string Op_datum = "Op_datum";
            public const string Cl_datum = "Cl_datum";
            public const string Exca_beg = "Exca_beg";
            public const string Exca_end = "Exca_end";
            public const string Exca_by = "Exca_by";
            public const string Chief = "Chief";
            public const string Notes = "Notes";
            public const string Features = "Features";
            public const string Artifacts = "Artifacts";
            public const string Interp = "Interp";
            public const string Feat_typ = "Feat_typ";
            public const string Phase = "Phase";
            public const string Period = "Period";
            public const string Site_dir = "Site_dir";
            public const string Prof_shp = "Prof_shp";
            public const string Plant_shp = "Plant_shp";
            public const string Mstr_pln = "Mstr_pln";
            public const string Dtl_pln = "Dtl_pln";
            public const string Soil_typ = "Soil_typ";
            public const string Soil_text = "Soil_text";
            public const string Munsell_id = "Munsell_id";
            public const string Exca_meth = "Exca_meth";
            public const string Tpq = "Tpq";
            public const string Tpq_base = "Tpq_base";
            public const string Cermc_dte = "Cermc_dte";
            public const string Pipe_dte = "Pipe_dte";
            public const string Grid = "Grid";
            public const string Grid_size = "Grid_size";
            public const string Unit_nbr = "Unit_nbr";
            public const string Unit_size = "Unit_size";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string File_name = "File_name";
            public const string Master = "Master";
            public const string Photos = "Photos";
            public const string Flg_1 = "Flg_1";
            public const string Flg_2 = "Flg_2";
            public const string Flg_3 = "Flg_3";
            public const string Flg_4 = "Flg_4";
            public const string Flg_5 = "Flg_5";
            public const string Flg_6 = "Flg_6";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string User_6 = "User_6";
            public const string User_7 = "User_7";
            public const string User_8 = "User_8";
            public const string User_9 = "User_9";
            public const string User_10 = "User_10";
            /// <summary>
            /// From Sortable1 onward the property names equal the column names exactly, so the
            /// mapping for these entries changes nothing.
            /// </summary>
            public const string Sortable1 = "Sortable1";
            public const string Sortable2 = "Sortable2";
            public const string Sortable3 = "Sortable3";
            public const string Sortable4 = "Sortable4";
            public const string Sortable5 = "Sortable5";
            public const string RecStatus = "RecStatus";
            public const string RFIstatus = "RFIstatus";
            public const string Color = "Color";
            public const string Samples = "Samples";
            public const string Strat_rel = "Strat_rel";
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
			/// Reverse of ColumnNames.ToPropertyName, also case-insensitive:
			/// ToColumnName('gis_TAG') lowercases to 'gis_tag' and returns 'gis_tag'. An unknown
			/// name gives null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built lazily on first use, the same way as the ColumnNames table.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased property names and values are ColumnNames constants, so
					// 'record_id' maps to 'record_id'.
					ht[Record_id.ToLower()] = _Context.ColumnNames.Record_id;
					ht[Site.ToLower()] = _Context.ColumnNames.Site;
					ht[Area.ToLower()] = _Context.ColumnNames.Area;
					ht[Context.ToLower()] = _Context.ColumnNames.Context;
					ht[Descriptio.ToLower()] = _Context.ColumnNames.Descriptio;
					ht[Gis_tag.ToLower()] = _Context.ColumnNames.Gis_tag;
					ht[Gis_pos.ToLower()] = _Context.ColumnNames.Gis_pos;
					ht[Ctxt_above.ToLower()] = _Context.ColumnNames.Ctxt_above;
					ht[Ctxt_below.ToLower()] = _Context.ColumnNames.Ctxt_below;
					ht[Treat_lvl.ToLower()] = _Context.ColumnNames.Treat_lvl;
					ht[Section.ToLower()] = _Context.ColumnNames.Section;
					ht[Length.ToLower()] = _Context.ColumnNames.Length;
					ht[Width.ToLower()] = _Context.ColumnNames.Width;
					ht[Depth.ToLower()] = _Context.ColumnNames.Depth;
					ht[Xcoord.ToLower()] = _Context.ColumnNames.Xcoord;
					ht[Ycoord.ToLower()] = _Context.ColumnNames.Ycoord;
					ht[Zcoord.ToLower()] = _Context.ColumnNames.Zcoord;
					ht[Depos_dte.ToLower()] = _Context.ColumnNames.Depos_dte;
					ht[Op_datum.ToLower()] = _Context.ColumnNames.Op_datum;
					ht[Cl_datum.ToLower()] = _Context.ColumnNames.Cl_datum;
					ht[Exca_beg.ToLower()] = _Context.ColumnNames.Exca_beg;
					ht[Exca_end.ToLower()] = _Context.ColumnNames.Exca_end;
					ht[Exca_by.ToLower()] = _Context.ColumnNames.Exca_by;
					ht[Chief.ToLower()] = _Context.ColumnNames.Chief;
					ht[Notes.ToLower()] = _Context.ColumnNames.Notes;
					ht[Features.ToLower()] = _Context.ColumnNames.Features;
					ht[Artifacts.ToLower()] = _Context.ColumnNames.Artifacts;
					ht[Interp.ToLower()] = _Context.ColumnNames.Interp;
					ht[Feat_typ.ToLower()] = _Context.ColumnNames.Feat_typ;
					ht[Phase.ToLower()] = _Context.ColumnNames.Phase;
					ht[Period.ToLower()] = _Context.ColumnNames.Period;
					ht[Site_dir.ToLower()] = _Context.ColumnNames.Site_dir;
					ht[Prof_shp.ToLower()] = _Context.ColumnNames.Prof_shp;
					ht[Plant_shp.ToLower()] = _Context.ColumnNames.Plant_shp;
					ht[Mstr_pln.ToLower()] = _Context.ColumnNames.Mstr_pln;
					ht[Dtl_pln.ToLower()] = _Context.ColumnNames.Dtl_pln;
					ht[Soil_typ.ToLower()] = _Context.ColumnNames.Soil_typ;
					ht[Soil_text.ToLower()] = _Context.ColumnNames.Soil_text;
					ht[Munsell_id.ToLower()] = _Context.ColumnNames.Munsell_id;
					ht[Exca_meth.ToLower()] = _Context.ColumnNames.Exca_meth;
					ht[Tpq.ToLower()] = _Context.ColumnNames.Tpq;
					ht[Tpq_base.ToLower()] = _Context.ColumnNames.Tpq_base;
					ht[Cermc_dte.ToLower()] = _Context.ColumnNames.Cermc_dte;
					ht[Pipe_dte.ToLower()] = _Context.ColumnNames.Pipe_dte;
					ht[Grid.ToLower()] = _Context.ColumnNames.Grid;
					ht[Grid_size.ToLower()] = _Context.ColumnNames.Grid_size;
					ht[Unit_nbr.ToLower()] = _Context.ColumnNames.Unit_nbr;
					ht[Unit_size.ToLower()] = _Context.ColumnNames.Unit_size;
					ht[Add_by.ToLower()] = _Context.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _Context.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _Context.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _Context.ColumnNames.Change_dte;
					ht[File_name.ToLower()] = _Context.ColumnNames.File_name;
					ht[Master.ToLower()] = _Context.ColumnNames.Master;
					ht[Photos.ToLower()] = _Context.ColumnNames.Photos;
					ht[Flg_1.ToLower()] = _Context.ColumnNames.Flg_1;
					ht[Flg_2.ToLower()] = _Context.ColumnNames.Flg_2;
					ht[Flg_3.ToLower()] = _Context.ColumnNames.Flg_3;
					ht[Flg_4.ToLower()] = _Context.ColumnNames.Flg_4;
					ht[Flg_5.ToLower()] = _Context.ColumnNames.Flg_5;
					ht[Flg_6.ToLower()] = _Context.ColumnNames.Flg_6;
					ht[User_1.ToLower()] = _Context.ColumnNames.User_1;
					ht[User_2.ToLower()] = _Context.ColumnNames.User_2;
					ht[User_3.ToLower()] = _Context.ColumnNames.User_3;
					ht[User_4.ToLower()] = _Context.ColumnNames.User_4;
					ht[User_5.ToLower()] = _Context.ColumnNames.User_5;
					ht[User_6.ToLower()] = _Context.ColumnNames.User_6;
					ht[User_7.ToLower()] = _Context.ColumnNames.User_7;
					ht[User_8.ToLower()] = _Context.ColumnNames.User_8;
					ht[User_9.ToLower()] = _Context.ColumnNames.User_9;
					ht[User_10.ToLower()] = _Context.ColumnNames.User_10;
					// Property 'Sortable1' becomes key 'sortable1' and maps to column 'Sortable1',
					// restoring the mixed case the column uses.
					ht[Sortable1.ToLower()] = _Context.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _Context.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _Context.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _Context.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _Context.ColumnNames.Sortable5;
					// Maps to the mixed-case column 'RecStatus'; the value is not lowercased, only
					// the key is.
					ht[RecStatus.ToLower()] = _Context.ColumnNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Context.ColumnNames.RFIstatus;
					ht[Color.ToLower()] = _Context.ColumnNames.Color;
					ht[Samples.ToLower()] = _Context.ColumnNames.Samples;
					ht[Strat_rel.ToLower()] = _Context.ColumnNames.Strat_rel;
					ht[ItemStatus.ToLower()] = _Context.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Context.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _Context.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _Context.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _Context.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _Context.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _Context.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _Context.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _Context.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _Context.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _Context.ColumnNames.Sortable15;
				}
				// Because the key is lowercased, 'RECORD_ID', 'Record_id' and 'record_id' all
				// resolve to the same column name.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from ColumnNames.ht; each class builds only its own direction of the
			/// mapping.
			/// </summary>
			private static Hashtable ht;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string-wrapper properties, each the property name with an 's_' prefix.
		/// Unlike the other two name classes, it has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{
            /// <summary>
            /// Names the s_Record_id property, the string view of the integer key.
            /// </summary>
            public const string Record_id = "s_Record_id";
            public const string Site = "s_Site";
            public const string Area = "s_Area";
            public const string Context = "s_Context";
            public const string Descriptio = "s_Descriptio";
            public const string Gis_tag = "s_Gis_tag";
            public const string Gis_pos = "s_Gis_pos";
            public const string Ctxt_above = "s_Ctxt_above";
            public const string Ctxt_below = "s_Ctxt_below";
            public const string Treat_lvl = "s_Treat_lvl";
            public const string Section = "s_Section";
            public const string Length = "s_Length";
            public const string Width = "s_Width";
            public const string Depth = "s_Depth";
            public const string Xcoord = "s_Xcoord";
            public const string Ycoord = "s_Ycoord";
            public const string Zcoord = "s_Zcoord";
            public const string Depos_dte = "s_Depos_dte";
            public const string Op_datum = "s_Op_datum";
            public const string Cl_datum = "s_Cl_datum";
            public const string Exca_beg = "s_Exca_beg";
            public const string Exca_end = "s_Exca_end";
            public const string Exca_by = "s_Exca_by";
            public const string Chief = "s_Chief";
            public const string Notes = "s_Notes";
            public const string Features = "s_Features";
            public const string Artifacts = "s_Artifacts";
            public const string Interp = "s_Interp";
            public const string Feat_typ = "s_Feat_typ";
            public const string Phase = "s_Phase";
            public const string Period = "s_Period";
            public const string Site_dir = "s_Site_dir";
            public const string Prof_shp = "s_Prof_shp";
            public const string Plant_shp = "s_Plant_shp";
            public const string Mstr_pln = "s_Mstr_pln";
            public const string Dtl_pln = "s_Dtl_pln";
            public const string Soil_typ = "s_Soil_typ";
            public const string Soil_text = "s_Soil_text";
            public const string Munsell_id = "s_Munsell_id";
            public const string Exca_meth = "s_Exca_meth";
            public const string Tpq = "s_Tpq";
            public const string Tpq_base = "s_Tpq_base";
            public const string Cermc_dte = "s_Cermc_dte";
            public const string Pipe_dte = "s_Pipe_dte";
            public const string Grid = "s_Grid";
            public const string Grid_size = "s_Grid_size";
            public const string Unit_nbr = "s_Unit_nbr";
            public const string Unit_size = "s_Unit_size";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Change_by = "s_Change_by";
            public const string Change_dte = "s_Change_dte";
            public const string File_name = "s_File_name";
            public const string Master = "s_Master";
            public const string Photos = "s_Photos";
            public const string Flg_1 = "s_Flg_1";
            public const string Flg_2 = "s_Flg_2";
            public const string Flg_3 = "s_Flg_3";
            public const string Flg_4 = "s_Flg_4";
            public const string Flg_5 = "s_Flg_5";
            public const string Flg_6 = "s_Flg_6";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            public const string User_6 = "s_User_6";
            public const string User_7 = "s_User_7";
            public const string User_8 = "s_User_8";
            public const string User_9 = "s_User_9";
            public const string User_10 = "s_User_10";
            public const string Sortable1 = "s_Sortable1";
            public const string Sortable2 = "s_Sortable2";
            public const string Sortable3 = "s_Sortable3";
            public const string Sortable4 = "s_Sortable4";
            public const string Sortable5 = "s_Sortable5";
            public const string RecStatus = "s_RecStatus";
            public const string RFIstatus = "s_RFIstatus";
            public const string Color = "s_Color";
            public const string Samples = "s_Samples";
            public const string Strat_rel = "s_Strat_rel";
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
		}
		#endregion
		
		#region Properties
	
	
		/// <summary>
		/// Integer key read and written through the base Getint and Setint, keyed by the column
		/// name 'record_id'. All typed properties are virtual, and the s_ setters assign through
		/// them, so an override here also sees string assignments.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				// Reads by column name rather than by ordinal, so the column order in the loaded
				// data does not matter.
				return base.Getint(ColumnNames.Record_id);
			}
			set
			{
				// Setint writes the value under the same column name the getter reads.
				base.Setint(ColumnNames.Record_id, value);
			}
		}
		
	
		/// <summary>
		/// String column read through Getstring; the s_Site wrapper adds the empty-string-to-null
		/// rule on top of this.
		/// </summary>
		public virtual string Site
		{
			get
			{
				return base.Getstring(ColumnNames.Site);
			}
			set
			{
				base.Setstring(ColumnNames.Site, value);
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
		/// Property named like the table; within this class's own members the bare name Context
		/// refers to this property.
		/// </summary>
		public virtual string Context
		{
			get
			{
				return base.Getstring(ColumnNames.Context);
			}
			set
			{
				base.Setstring(ColumnNames.Context, value);
			}
		}
		
	
		/// <summary>
		/// Unlimited-length text column; no length check is made in the setter.
		/// </summary>
		public virtual string Descriptio
		{
			get
			{
				return base.Getstring(ColumnNames.Descriptio);
			}
			set
			{
				base.Setstring(ColumnNames.Descriptio, value);
			}
		}
		
	
		/// <summary>
		/// String property for the gis_tag column.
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
		/// String property; the value stays text from database to caller.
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
		/// String property for ctxt_above.
		/// </summary>
		public virtual string Ctxt_above
		{
			get
			{
				return base.Getstring(ColumnNames.Ctxt_above);
			}
			set
			{
				base.Setstring(ColumnNames.Ctxt_above, value);
			}
		}
		
	
		/// <summary>
		/// String property for ctxt_below.
		/// </summary>
		public virtual string Ctxt_below
		{
			get
			{
				return base.Getstring(ColumnNames.Ctxt_below);
			}
			set
			{
				base.Setstring(ColumnNames.Ctxt_below, value);
			}
		}
		
	
		/// <summary>
		/// String property for treat_lvl.
		/// </summary>
		public virtual string Treat_lvl
		{
			get
			{
				return base.Getstring(ColumnNames.Treat_lvl);
			}
			set
			{
				base.Setstring(ColumnNames.Treat_lvl, value);
			}
		}
		
	
		/// <summary>
		/// String property for section.
		/// </summary>
		public virtual string Section
		{
			get
			{
				return base.Getstring(ColumnNames.Section);
			}
			set
			{
				base.Setstring(ColumnNames.Section, value);
			}
		}
		
	
		/// <summary>
		/// A string, not a number; the class does no numeric conversion for this column.
		/// </summary>
		public virtual string Length
		{
			get
			{
				return base.Getstring(ColumnNames.Length);
			}
			set
			{
				base.Setstring(ColumnNames.Length, value);
			}
		}
		
	
		/// <summary>
		/// String property like Length.
		/// </summary>
		public virtual string Width
		{
			get
			{
				return base.Getstring(ColumnNames.Width);
			}
			set
			{
				base.Setstring(ColumnNames.Width, value);
			}
		}
		
	
		/// <summary>
		/// String property like Length and Width.
		/// </summary>
		public virtual string Depth
		{
			get
			{
				return base.Getstring(ColumnNames.Depth);
			}
			set
			{
				base.Setstring(ColumnNames.Depth, value);
			}
		}
		
	
		/// <summary>
		/// String property whose parameter allows 25 characters.
		/// </summary>
		public virtual string Xcoord
		{
			get
			{
				return base.Getstring(ColumnNames.Xcoord);
			}
			set
			{
				base.Setstring(ColumnNames.Xcoord, value);
			}
		}
		
	
		/// <summary>
		/// String property, 25-character parameter.
		/// </summary>
		public virtual string Ycoord
		{
			get
			{
				return base.Getstring(ColumnNames.Ycoord);
			}
			set
			{
				base.Setstring(ColumnNames.Ycoord, value);
			}
		}
		
	
		/// <summary>
		/// String property, 25-character parameter.
		/// </summary>
		public virtual string Zcoord
		{
			get
			{
				return base.Getstring(ColumnNames.Zcoord);
			}
			set
			{
				base.Setstring(ColumnNames.Zcoord, value);
			}
		}
		
	
		/// <summary>
		/// A string property; only four columns in this class are typed as DateTime.
		/// </summary>
		public virtual string Depos_dte
		{
			get
			{
				return base.Getstring(ColumnNames.Depos_dte);
			}
			set
			{
				base.Setstring(ColumnNames.Depos_dte, value);
			}
		}
		
	
		/// <summary>
		/// String property for op_datum.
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
		/// String property for cl_datum.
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
		/// DateTime property read through the base GetDateTime helper; the s_Exca_beg wrapper
		/// exposes it as text.
		/// </summary>
		public virtual DateTime Exca_beg
		{
			get
			{
				// GetDateTime is keyed by the column name 'exca_beg', as are SetDateTime and the
				// WhereClause entry.
				return base.GetDateTime(ColumnNames.Exca_beg);
			}
			set
			{
				base.SetDateTime(ColumnNames.Exca_beg, value);
			}
		}
		
	
		/// <summary>
		/// DateTime property paired with Exca_beg; nothing here checks that it falls after
		/// Exca_beg.
		/// </summary>
		public virtual DateTime Exca_end
		{
			get
			{
				return base.GetDateTime(ColumnNames.Exca_end);
			}
			set
			{
				base.SetDateTime(ColumnNames.Exca_end, value);
			}
		}
		
	
		/// <summary>
		/// String property for exca_by.
		/// </summary>
		public virtual string Exca_by
		{
			get
			{
				return base.Getstring(ColumnNames.Exca_by);
			}
			set
			{
				base.Setstring(ColumnNames.Exca_by, value);
			}
		}
		
	
		/// <summary>
		/// String property for chief.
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
		/// String property for notes.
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
		/// String property for features.
		/// </summary>
		public virtual string Features
		{
			get
			{
				return base.Getstring(ColumnNames.Features);
			}
			set
			{
				base.Setstring(ColumnNames.Features, value);
			}
		}
		
	
		/// <summary>
		/// String property for artifacts.
		/// </summary>
		public virtual string Artifacts
		{
			get
			{
				return base.Getstring(ColumnNames.Artifacts);
			}
			set
			{
				base.Setstring(ColumnNames.Artifacts, value);
			}
		}
		
	
		/// <summary>
		/// String property for interp.
		/// </summary>
		public virtual string Interp
		{
			get
			{
				return base.Getstring(ColumnNames.Interp);
			}
			set
			{
				base.Setstring(ColumnNames.Interp, value);
			}
		}
		
	
		/// <summary>
		/// String property for feat_typ.
		/// </summary>
		public virtual string Feat_typ
		{
			get
			{
				return base.Getstring(ColumnNames.Feat_typ);
			}
			set
			{
				base.Setstring(ColumnNames.Feat_typ, value);
			}
		}
		
	
		/// <summary>
		/// String property for phase.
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
		/// String property for period.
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
		/// String property for site_dir.
		/// </summary>
		public virtual string Site_dir
		{
			get
			{
				return base.Getstring(ColumnNames.Site_dir);
			}
			set
			{
				base.Setstring(ColumnNames.Site_dir, value);
			}
		}
		
	
		/// <summary>
		/// String property for prof_shp.
		/// </summary>
		public virtual string Prof_shp
		{
			get
			{
				return base.Getstring(ColumnNames.Prof_shp);
			}
			set
			{
				base.Setstring(ColumnNames.Prof_shp, value);
			}
		}
		
	
		/// <summary>
		/// String property for plant_shp.
		/// </summary>
		public virtual string Plant_shp
		{
			get
			{
				return base.Getstring(ColumnNames.Plant_shp);
			}
			set
			{
				base.Setstring(ColumnNames.Plant_shp, value);
			}
		}
		
	
		/// <summary>
		/// String property for mstr_pln.
		/// </summary>
		public virtual string Mstr_pln
		{
			get
			{
				return base.Getstring(ColumnNames.Mstr_pln);
			}
			set
			{
				base.Setstring(ColumnNames.Mstr_pln, value);
			}
		}
		
	
		/// <summary>
		/// String property for dtl_pln.
		/// </summary>
		public virtual string Dtl_pln
		{
			get
			{
				return base.Getstring(ColumnNames.Dtl_pln);
			}
			set
			{
				base.Setstring(ColumnNames.Dtl_pln, value);
			}
		}
		
	
		/// <summary>
		/// String property for soil_typ.
		/// </summary>
		public virtual string Soil_typ
		{
			get
			{
				return base.Getstring(ColumnNames.Soil_typ);
			}
			set
			{
				base.Setstring(ColumnNames.Soil_typ, value);
			}
		}
		
	
		/// <summary>
		/// String property for soil_text.
		/// </summary>
		public virtual string Soil_text
		{
			get
			{
				return base.Getstring(ColumnNames.Soil_text);
			}
			set
			{
				base.Setstring(ColumnNames.Soil_text, value);
			}
		}
		
	
		/// <summary>
		/// String property for munsell_id.
		/// </summary>
		public virtual string Munsell_id
		{
			get
			{
				return base.Getstring(ColumnNames.Munsell_id);
			}
			set
			{
				base.Setstring(ColumnNames.Munsell_id, value);
			}
		}
		
	
		/// <summary>
		/// String property for exca_meth.
		/// </summary>
		public virtual string Exca_meth
		{
			get
			{
				return base.Getstring(ColumnNames.Exca_meth);
			}
			set
			{
				base.Setstring(ColumnNames.Exca_meth, value);
			}
		}
		
	
		/// <summary>
		/// String property whose parameter allows up to 400 characters.
		/// </summary>
		public virtual string Tpq
		{
			get
			{
				return base.Getstring(ColumnNames.Tpq);
			}
			set
			{
				base.Setstring(ColumnNames.Tpq, value);
			}
		}
		
	
		/// <summary>
		/// String property for tpq_base.
		/// </summary>
		public virtual string Tpq_base
		{
			get
			{
				return base.Getstring(ColumnNames.Tpq_base);
			}
			set
			{
				base.Setstring(ColumnNames.Tpq_base, value);
			}
		}
		
	
		/// <summary>
		/// String property; the value is not parsed as a date.
		/// </summary>
		public virtual string Cermc_dte
		{
			get
			{
				return base.Getstring(ColumnNames.Cermc_dte);
			}
			set
			{
				base.Setstring(ColumnNames.Cermc_dte, value);
			}
		}
		
	
		/// <summary>
		/// String property; text, not DateTime.
		/// </summary>
		public virtual string Pipe_dte
		{
			get
			{
				return base.Getstring(ColumnNames.Pipe_dte);
			}
			set
			{
				base.Setstring(ColumnNames.Pipe_dte, value);
			}
		}
		
	
		/// <summary>
		/// String property for grid.
		/// </summary>
		public virtual string Grid
		{
			get
			{
				return base.Getstring(ColumnNames.Grid);
			}
			set
			{
				base.Setstring(ColumnNames.Grid, value);
			}
		}
		
	
		/// <summary>
		/// String property for grid_size.
		/// </summary>
		public virtual string Grid_size
		{
			get
			{
				return base.Getstring(ColumnNames.Grid_size);
			}
			set
			{
				base.Setstring(ColumnNames.Grid_size, value);
			}
		}
		
	
		/// <summary>
		/// Held as a string even though no arithmetic is done with it here.
		/// </summary>
		public virtual string Unit_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Unit_nbr, value);
			}
		}
		
	
		/// <summary>
		/// String property for unit_size.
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
		/// String property; its parameter cuts values to 20 characters.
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
		/// DateTime property for add_dte, written through SetDateTime.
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
		/// String property; 20-character parameter like Add_by.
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
		/// DateTime property for change_dte.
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
		/// String property backed by the only Char parameter, so the database type is fixed-length
		/// and non-Unicode.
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
		/// String property; 30-character parameter.
		/// </summary>
		public virtual string Master
		{
			get
			{
				return base.Getstring(ColumnNames.Master);
			}
			set
			{
				base.Setstring(ColumnNames.Master, value);
			}
		}
		
	
		/// <summary>
		/// String property for photos.
		/// </summary>
		public virtual string Photos
		{
			get
			{
				return base.Getstring(ColumnNames.Photos);
			}
			set
			{
				base.Setstring(ColumnNames.Photos, value);
			}
		}
		
	
		/// <summary>
		/// String property whose parameter is NChar(1); a longer string is cut to one character
		/// when sent.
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
		/// String property for flg_2, one character on the wire.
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
		/// String property for flg_3, one character on the wire.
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
		/// String property for flg_4, one character on the wire.
		/// </summary>
		public virtual string Flg_4
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_4);
			}
			set
			{
				base.Setstring(ColumnNames.Flg_4, value);
			}
		}
		
	
		/// <summary>
		/// String property for flg_5, one character on the wire.
		/// </summary>
		public virtual string Flg_5
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_5);
			}
			set
			{
				base.Setstring(ColumnNames.Flg_5, value);
			}
		}
		
	
		/// <summary>
		/// String property for flg_6, one character on the wire.
		/// </summary>
		public virtual string Flg_6
		{
			get
			{
				return base.Getstring(ColumnNames.Flg_6);
			}
			set
			{
				base.Setstring(ColumnNames.Flg_6, value);
			}
		}
		
	
		/// <summary>
		/// String property for user_1; User_1 to User_10 all share this shape.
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
		/// String property for the mixed-case column 'Sortable1'; the constant keeps the case
		/// exact.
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
		/// String property for the mixed-case column 'RecStatus'.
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
		/// String property whose parameter passes at most one character.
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
		/// String property for the column 'Color'.
		/// </summary>
		public virtual string Color
		{
			get
			{
				return base.Getstring(ColumnNames.Color);
			}
			set
			{
				base.Setstring(ColumnNames.Color, value);
			}
		}
		
	
		/// <summary>
		/// String property for the column 'Samples'.
		/// </summary>
		public virtual string Samples
		{
			get
			{
				return base.Getstring(ColumnNames.Samples);
			}
			set
			{
				base.Setstring(ColumnNames.Samples, value);
			}
		}
		
	
		/// <summary>
		/// String property for the column 'Strat_rel'.
		/// </summary>
		public virtual string Strat_rel
		{
			get
			{
				return base.Getstring(ColumnNames.Strat_rel);
			}
			set
			{
				base.Setstring(ColumnNames.Strat_rel, value);
			}
		}
		
	
		/// <summary>
		/// String property for the column 'ItemStatus'.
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
		/// String property for 'Sortable6'; the Sortable columns resume here after the status
		/// columns.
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
		/// Last typed property, matching the last entry in every parallel list.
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
		

		#endregion

		#region String Properties

		/// <summary>
		/// String view of the integer key. A database null reads as the empty string, and assigning
		/// the empty string writes a null. Any other text is converted by SetintAsString and stored
		/// through the virtual Record_id setter.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is checked first, so a null never reaches GetintAsString and
				// callers see '' instead.
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// Only the exact empty string takes the null branch; a null reference is not equal
				// to string.Empty and goes to the conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Same empty-string rule as s_Record_id, using the string helpers GetstringAsString and
		/// SetstringAsString, so text that only contains spaces is stored as text, not as null.
		/// </summary>
		public virtual string s_Site
		{
			get
			{
				// Returns '' for a null site, so callers cannot tell a null from an empty value
				// through this property.
				return this.IsColumnNull(ColumnNames.Site) ? string.Empty : base.GetstringAsString(ColumnNames.Site);
			}
			set
			{
				// Clearing the field in a form by submitting '' writes a database null, not an
				// empty string.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Site);
				else
					this.Site = base.SetstringAsString(ColumnNames.Site, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Area with the same null mapping.
		/// </summary>
		public virtual string s_Area
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Area) ? string.Empty : base.GetstringAsString(ColumnNames.Area);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Area);
				else
					this.Area = base.SetstringAsString(ColumnNames.Area, value);
			}
		}
		
		/// <summary>
		/// String wrapper for the Context property; it assigns through this.Context, the entity
		/// property.
		/// </summary>
		public virtual string s_Context
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Context) ? string.Empty : base.GetstringAsString(ColumnNames.Context);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Context);
				else
					this.Context = base.SetstringAsString(ColumnNames.Context, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Descriptio.
		/// </summary>
		public virtual string s_Descriptio
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Descriptio) ? string.Empty : base.GetstringAsString(ColumnNames.Descriptio);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Descriptio);
				else
					this.Descriptio = base.SetstringAsString(ColumnNames.Descriptio, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Gis_tag.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Gis_pos.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Ctxt_above.
		/// </summary>
		public virtual string s_Ctxt_above
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ctxt_above) ? string.Empty : base.GetstringAsString(ColumnNames.Ctxt_above);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ctxt_above);
				else
					this.Ctxt_above = base.SetstringAsString(ColumnNames.Ctxt_above, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Ctxt_below.
		/// </summary>
		public virtual string s_Ctxt_below
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ctxt_below) ? string.Empty : base.GetstringAsString(ColumnNames.Ctxt_below);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ctxt_below);
				else
					this.Ctxt_below = base.SetstringAsString(ColumnNames.Ctxt_below, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Treat_lvl.
		/// </summary>
		public virtual string s_Treat_lvl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Treat_lvl) ? string.Empty : base.GetstringAsString(ColumnNames.Treat_lvl);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Treat_lvl);
				else
					this.Treat_lvl = base.SetstringAsString(ColumnNames.Treat_lvl, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Section.
		/// </summary>
		public virtual string s_Section
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Section) ? string.Empty : base.GetstringAsString(ColumnNames.Section);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Section);
				else
					this.Section = base.SetstringAsString(ColumnNames.Section, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Length; even here no numeric parsing happens, since the base type is
		/// string.
		/// </summary>
		public virtual string s_Length
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Length) ? string.Empty : base.GetstringAsString(ColumnNames.Length);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Length);
				else
					this.Length = base.SetstringAsString(ColumnNames.Length, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Width.
		/// </summary>
		public virtual string s_Width
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Width) ? string.Empty : base.GetstringAsString(ColumnNames.Width);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Width);
				else
					this.Width = base.SetstringAsString(ColumnNames.Width, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Depth.
		/// </summary>
		public virtual string s_Depth
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Depth) ? string.Empty : base.GetstringAsString(ColumnNames.Depth);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Depth);
				else
					this.Depth = base.SetstringAsString(ColumnNames.Depth, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Xcoord.
		/// </summary>
		public virtual string s_Xcoord
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Xcoord) ? string.Empty : base.GetstringAsString(ColumnNames.Xcoord);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Xcoord);
				else
					this.Xcoord = base.SetstringAsString(ColumnNames.Xcoord, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Ycoord.
		/// </summary>
		public virtual string s_Ycoord
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ycoord) ? string.Empty : base.GetstringAsString(ColumnNames.Ycoord);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ycoord);
				else
					this.Ycoord = base.SetstringAsString(ColumnNames.Ycoord, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Zcoord.
		/// </summary>
		public virtual string s_Zcoord
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Zcoord) ? string.Empty : base.GetstringAsString(ColumnNames.Zcoord);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Zcoord);
				else
					this.Zcoord = base.SetstringAsString(ColumnNames.Zcoord, value);
			}
		}
		
		/// <summary>
		/// Uses the string helpers, not the DateTime ones, because Depos_dte is a string column.
		/// </summary>
		public virtual string s_Depos_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Depos_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Depos_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Depos_dte);
				else
					this.Depos_dte = base.SetstringAsString(ColumnNames.Depos_dte, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Op_datum.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Cl_datum.
		/// </summary>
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
		
		/// <summary>
		/// Text view of a DateTime column. A null reads as '', and '' writes a null. Other text
		/// goes through SetDateTimeAsString, whose DateTime result is then assigned to Exca_beg.
		/// </summary>
		public virtual string s_Exca_beg
		{
			get
			{
				// The text form of the date comes from GetDateTimeAsString; this class applies no
				// format of its own.
				return this.IsColumnNull(ColumnNames.Exca_beg) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Exca_beg);
			}
			set
			{
				// Any conversion failure for non-empty text would come from SetDateTimeAsString,
				// before Exca_beg is assigned.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exca_beg);
				else
					this.Exca_beg = base.SetDateTimeAsString(ColumnNames.Exca_beg, value);
			}
		}
		
		/// <summary>
		/// DateTime text wrapper, the same as s_Exca_beg but for exca_end.
		/// </summary>
		public virtual string s_Exca_end
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Exca_end) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Exca_end);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exca_end);
				else
					this.Exca_end = base.SetDateTimeAsString(ColumnNames.Exca_end, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Exca_by.
		/// </summary>
		public virtual string s_Exca_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Exca_by) ? string.Empty : base.GetstringAsString(ColumnNames.Exca_by);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exca_by);
				else
					this.Exca_by = base.SetstringAsString(ColumnNames.Exca_by, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Chief.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Notes.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Features.
		/// </summary>
		public virtual string s_Features
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Features) ? string.Empty : base.GetstringAsString(ColumnNames.Features);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Features);
				else
					this.Features = base.SetstringAsString(ColumnNames.Features, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Artifacts.
		/// </summary>
		public virtual string s_Artifacts
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Artifacts) ? string.Empty : base.GetstringAsString(ColumnNames.Artifacts);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Artifacts);
				else
					this.Artifacts = base.SetstringAsString(ColumnNames.Artifacts, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Interp.
		/// </summary>
		public virtual string s_Interp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Interp) ? string.Empty : base.GetstringAsString(ColumnNames.Interp);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Interp);
				else
					this.Interp = base.SetstringAsString(ColumnNames.Interp, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Feat_typ.
		/// </summary>
		public virtual string s_Feat_typ
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Feat_typ) ? string.Empty : base.GetstringAsString(ColumnNames.Feat_typ);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Feat_typ);
				else
					this.Feat_typ = base.SetstringAsString(ColumnNames.Feat_typ, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Phase.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Period.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Site_dir.
		/// </summary>
		public virtual string s_Site_dir
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Site_dir) ? string.Empty : base.GetstringAsString(ColumnNames.Site_dir);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Site_dir);
				else
					this.Site_dir = base.SetstringAsString(ColumnNames.Site_dir, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Prof_shp.
		/// </summary>
		public virtual string s_Prof_shp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Prof_shp) ? string.Empty : base.GetstringAsString(ColumnNames.Prof_shp);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Prof_shp);
				else
					this.Prof_shp = base.SetstringAsString(ColumnNames.Prof_shp, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Plant_shp.
		/// </summary>
		public virtual string s_Plant_shp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Plant_shp) ? string.Empty : base.GetstringAsString(ColumnNames.Plant_shp);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Plant_shp);
				else
					this.Plant_shp = base.SetstringAsString(ColumnNames.Plant_shp, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Mstr_pln.
		/// </summary>
		public virtual string s_Mstr_pln
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Mstr_pln) ? string.Empty : base.GetstringAsString(ColumnNames.Mstr_pln);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Mstr_pln);
				else
					this.Mstr_pln = base.SetstringAsString(ColumnNames.Mstr_pln, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Dtl_pln.
		/// </summary>
		public virtual string s_Dtl_pln
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dtl_pln) ? string.Empty : base.GetstringAsString(ColumnNames.Dtl_pln);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dtl_pln);
				else
					this.Dtl_pln = base.SetstringAsString(ColumnNames.Dtl_pln, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Soil_typ.
		/// </summary>
		public virtual string s_Soil_typ
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Soil_typ) ? string.Empty : base.GetstringAsString(ColumnNames.Soil_typ);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Soil_typ);
				else
					this.Soil_typ = base.SetstringAsString(ColumnNames.Soil_typ, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Soil_text.
		/// </summary>
		public virtual string s_Soil_text
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Soil_text) ? string.Empty : base.GetstringAsString(ColumnNames.Soil_text);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Soil_text);
				else
					this.Soil_text = base.SetstringAsString(ColumnNames.Soil_text, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Munsell_id.
		/// </summary>
		public virtual string s_Munsell_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Munsell_id) ? string.Empty : base.GetstringAsString(ColumnNames.Munsell_id);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Munsell_id);
				else
					this.Munsell_id = base.SetstringAsString(ColumnNames.Munsell_id, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Exca_meth.
		/// </summary>
		public virtual string s_Exca_meth
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Exca_meth) ? string.Empty : base.GetstringAsString(ColumnNames.Exca_meth);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exca_meth);
				else
					this.Exca_meth = base.SetstringAsString(ColumnNames.Exca_meth, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Tpq.
		/// </summary>
		public virtual string s_Tpq
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tpq) ? string.Empty : base.GetstringAsString(ColumnNames.Tpq);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tpq);
				else
					this.Tpq = base.SetstringAsString(ColumnNames.Tpq, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Tpq_base.
		/// </summary>
		public virtual string s_Tpq_base
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tpq_base) ? string.Empty : base.GetstringAsString(ColumnNames.Tpq_base);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tpq_base);
				else
					this.Tpq_base = base.SetstringAsString(ColumnNames.Tpq_base, value);
			}
		}
		
		/// <summary>
		/// String helpers again; Cermc_dte is a string column, so no date conversion takes place.
		/// </summary>
		public virtual string s_Cermc_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cermc_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Cermc_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cermc_dte);
				else
					this.Cermc_dte = base.SetstringAsString(ColumnNames.Cermc_dte, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Pipe_dte; text only.
		/// </summary>
		public virtual string s_Pipe_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pipe_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Pipe_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pipe_dte);
				else
					this.Pipe_dte = base.SetstringAsString(ColumnNames.Pipe_dte, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Grid.
		/// </summary>
		public virtual string s_Grid
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Grid) ? string.Empty : base.GetstringAsString(ColumnNames.Grid);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Grid);
				else
					this.Grid = base.SetstringAsString(ColumnNames.Grid, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Grid_size.
		/// </summary>
		public virtual string s_Grid_size
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Grid_size) ? string.Empty : base.GetstringAsString(ColumnNames.Grid_size);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Grid_size);
				else
					this.Grid_size = base.SetstringAsString(ColumnNames.Grid_size, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Unit_nbr.
		/// </summary>
		public virtual string s_Unit_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Unit_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Unit_nbr);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_nbr);
				else
					this.Unit_nbr = base.SetstringAsString(ColumnNames.Unit_nbr, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Unit_size.
		/// </summary>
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
		/// String wrapper for Add_by.
		/// </summary>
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
		/// DateTime text wrapper for Add_dte, using the DateTime helpers like s_Exca_beg.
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
		
		/// <summary>
		/// String wrapper for Change_by.
		/// </summary>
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
		/// DateTime text wrapper for Change_dte, the last of the four DateTime wrappers.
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
		
		/// <summary>
		/// String wrapper for File_name; the fixed-length Char type only matters once the value
		/// reaches the command parameter.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Master.
		/// </summary>
		public virtual string s_Master
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Master) ? string.Empty : base.GetstringAsString(ColumnNames.Master);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Master);
				else
					this.Master = base.SetstringAsString(ColumnNames.Master, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Photos.
		/// </summary>
		public virtual string s_Photos
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Photos) ? string.Empty : base.GetstringAsString(ColumnNames.Photos);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Photos);
				else
					this.Photos = base.SetstringAsString(ColumnNames.Photos, value);
			}
		}
		
		/// <summary>
		/// String wrapper for a one-character flag; '' writes a null, so a flag can be cleared as
		/// well as set.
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
		
		/// <summary>
		/// String wrapper for Flg_2.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Flg_3.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Flg_4.
		/// </summary>
		public virtual string s_Flg_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_4) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_4);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_4);
				else
					this.Flg_4 = base.SetstringAsString(ColumnNames.Flg_4, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Flg_5.
		/// </summary>
		public virtual string s_Flg_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_5) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_5);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_5);
				else
					this.Flg_5 = base.SetstringAsString(ColumnNames.Flg_5, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Flg_6.
		/// </summary>
		public virtual string s_Flg_6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Flg_6) ? string.Empty : base.GetstringAsString(ColumnNames.Flg_6);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Flg_6);
				else
					this.Flg_6 = base.SetstringAsString(ColumnNames.Flg_6, value);
			}
		}
		
		/// <summary>
		/// String wrapper for User_1; the wrappers for User_2 to User_10 follow the same rule.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Sortable1; IsColumnNull and the helpers receive the mixed-case
		/// constant 'Sortable1'.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for RecStatus.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for the one-character RFIstatus value.
		/// </summary>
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
		/// String wrapper for Color.
		/// </summary>
		public virtual string s_Color
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Color) ? string.Empty : base.GetstringAsString(ColumnNames.Color);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Color);
				else
					this.Color = base.SetstringAsString(ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Samples.
		/// </summary>
		public virtual string s_Samples
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Samples) ? string.Empty : base.GetstringAsString(ColumnNames.Samples);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Samples);
				else
					this.Samples = base.SetstringAsString(ColumnNames.Samples, value);
			}
		}
		
		/// <summary>
		/// String wrapper for Strat_rel.
		/// </summary>
		public virtual string s_Strat_rel
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Strat_rel) ? string.Empty : base.GetstringAsString(ColumnNames.Strat_rel);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Strat_rel);
				else
					this.Strat_rel = base.SetstringAsString(ColumnNames.Strat_rel, value);
			}
		}
		
		/// <summary>
		/// String wrapper for ItemStatus.
		/// </summary>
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
		
		/// <summary>
		/// String wrapper for Sortable6.
		/// </summary>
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
		
		/// <summary>
		/// Last string wrapper; it ends the list that parallels StringPropertyNames.
		/// </summary>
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
		

		#endregion
	
		#region Where Clause
        /// <summary>
        /// Builds filters on the owning entity's Query. Each named property creates its
        /// WhereParameter once and caches it, so reading Where.Site twice changes the same
        /// condition. TearOff creates and registers a new parameter on every read, which allows
        /// several conditions on one column.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so that every WhereParameter it creates is added to that entity's
            /// Query, not to some other one.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                // The entity reference is fixed for the life of the clause; FlushData on the
                // entity replaces the whole clause instead of changing this field.
                _entity = entity;
            }
            
			/// <summary>
			/// Lazily creates one TearOffWhereParameter per clause; the object itself holds no
			/// per-column state, so sharing it is enough.
			/// </summary>
			public TearOffWhereParameter TearOff
            {
                get
                {
                    // First access creates the helper; every later access returns the same
                    // instance.
                    if(_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

			#region WhereParameter TearOff's
			/// <summary>
			/// Creates uncached parameters: each property read builds a new WhereParameter, adds it
			/// to the Query and returns it. Reading TearOff.Exca_beg twice adds two conditions, for
			/// example one lower and one upper bound on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the clause in order to reach its private _entity; a nested class may read
				/// the outer class's private members.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter Record_id
				{
					get
					{
						// Parameters.Record_id returns a new SqlParameter here as well, so this
						// filter never shares a parameter object with another command.
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Record_id, _Context.Parameters.Record_id);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the Query even if the result is ignored.
						_clause._entity.Query.AddWhereParameter(where);
						// The returned object is the one already registered, so setting its value
						// afterwards changes the registered condition.
						return where;
					}
				}
				
				/// <summary>
				/// Same pattern for site: new NVarChar(30) parameter, registered on read.
				/// </summary>
				public WhereParameter Site
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Site, _Context.Parameters.Site);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Area
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Area, _Context.Parameters.Area);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The Context filter uses the 'context' column and its NVarChar(40) template; the
				/// outer class name qualifies both to avoid the member named Context in this class.
				/// </summary>
				public WhereParameter Context
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Context, _Context.Parameters.Context);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Descriptio
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Descriptio, _Context.Parameters.Descriptio);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gis_tag
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Gis_tag, _Context.Parameters.Gis_tag);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gis_pos
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Gis_pos, _Context.Parameters.Gis_pos);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ctxt_above
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Ctxt_above, _Context.Parameters.Ctxt_above);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ctxt_below
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Ctxt_below, _Context.Parameters.Ctxt_below);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Treat_lvl
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Treat_lvl, _Context.Parameters.Treat_lvl);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Section
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Section, _Context.Parameters.Section);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// A Length filter compares text, because its template is NVarChar(100).
				/// </summary>
				public WhereParameter Length
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Length, _Context.Parameters.Length);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Width
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Width, _Context.Parameters.Width);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Depth
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Depth, _Context.Parameters.Depth);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Xcoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Xcoord, _Context.Parameters.Xcoord);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ycoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Ycoord, _Context.Parameters.Ycoord);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Zcoord
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Zcoord, _Context.Parameters.Zcoord);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Depos_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Depos_dte, _Context.Parameters.Depos_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Op_datum
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Op_datum, _Context.Parameters.Op_datum);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cl_datum
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Cl_datum, _Context.Parameters.Cl_datum);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Filter with a DateTime template, so a value set on it is sent as a DateTime
				/// rather than as text.
				/// </summary>
				public WhereParameter Exca_beg
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Exca_beg, _Context.Parameters.Exca_beg);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Exca_end
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Exca_end, _Context.Parameters.Exca_end);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Exca_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Exca_by, _Context.Parameters.Exca_by);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Chief
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Chief, _Context.Parameters.Chief);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Notes, _Context.Parameters.Notes);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Features
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Features, _Context.Parameters.Features);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Artifacts
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Artifacts, _Context.Parameters.Artifacts);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Interp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Interp, _Context.Parameters.Interp);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Feat_typ
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Feat_typ, _Context.Parameters.Feat_typ);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Phase
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Phase, _Context.Parameters.Phase);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Period
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Period, _Context.Parameters.Period);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Site_dir
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Site_dir, _Context.Parameters.Site_dir);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Prof_shp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Prof_shp, _Context.Parameters.Prof_shp);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Plant_shp
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Plant_shp, _Context.Parameters.Plant_shp);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Mstr_pln
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Mstr_pln, _Context.Parameters.Mstr_pln);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dtl_pln
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Dtl_pln, _Context.Parameters.Dtl_pln);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Soil_typ
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Soil_typ, _Context.Parameters.Soil_typ);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Soil_text
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Soil_text, _Context.Parameters.Soil_text);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Munsell_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Munsell_id, _Context.Parameters.Munsell_id);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Exca_meth
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Exca_meth, _Context.Parameters.Exca_meth);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tpq
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Tpq, _Context.Parameters.Tpq);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tpq_base
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Tpq_base, _Context.Parameters.Tpq_base);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cermc_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Cermc_dte, _Context.Parameters.Cermc_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Pipe_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Pipe_dte, _Context.Parameters.Pipe_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Grid
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Grid, _Context.Parameters.Grid);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Grid_size
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Grid_size, _Context.Parameters.Grid_size);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Unit_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Unit_nbr, _Context.Parameters.Unit_nbr);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Unit_size
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Unit_size, _Context.Parameters.Unit_size);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Add_by, _Context.Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Add_dte, _Context.Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Change_by, _Context.Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Change_dte, _Context.Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Filter with the Char(40) template, the only non-Unicode filter type.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.File_name, _Context.Parameters.File_name);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Master
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Master, _Context.Parameters.Master);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Photos
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Photos, _Context.Parameters.Photos);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Filter with an NChar(1) template.
				/// </summary>
				public WhereParameter Flg_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_1, _Context.Parameters.Flg_1);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Flg_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_2, _Context.Parameters.Flg_2);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Flg_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_3, _Context.Parameters.Flg_3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Flg_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_4, _Context.Parameters.Flg_4);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Flg_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_5, _Context.Parameters.Flg_5);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Flg_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Flg_6, _Context.Parameters.Flg_6);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_1, _Context.Parameters.User_1);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_2, _Context.Parameters.User_2);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_3, _Context.Parameters.User_3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_4, _Context.Parameters.User_4);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_5, _Context.Parameters.User_5);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_6, _Context.Parameters.User_6);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_7
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_7, _Context.Parameters.User_7);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_8
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_8, _Context.Parameters.User_8);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_9
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_9, _Context.Parameters.User_9);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_10
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.User_10, _Context.Parameters.User_10);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Column name passed is the mixed-case 'Sortable1', matching the database column
				/// exactly.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable1, _Context.Parameters.Sortable1);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable2, _Context.Parameters.Sortable2);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable3, _Context.Parameters.Sortable3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable4, _Context.Parameters.Sortable4);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable5, _Context.Parameters.Sortable5);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Filter on the mixed-case 'RecStatus' column with an NVarChar(50) template.
				/// </summary>
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.RecStatus, _Context.Parameters.RecStatus);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Filter with the one-character NVarChar template.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.RFIstatus, _Context.Parameters.RFIstatus);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Color
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Color, _Context.Parameters.Color);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Samples
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Samples, _Context.Parameters.Samples);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Strat_rel
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Strat_rel, _Context.Parameters.Strat_rel);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.ItemStatus, _Context.Parameters.ItemStatus);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable6, _Context.Parameters.Sortable6);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable7, _Context.Parameters.Sortable7);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable8, _Context.Parameters.Sortable8);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable9, _Context.Parameters.Sortable9);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable10, _Context.Parameters.Sortable10);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable11, _Context.Parameters.Sortable11);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable12, _Context.Parameters.Sortable12);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable13, _Context.Parameters.Sortable13);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable14, _Context.Parameters.Sortable14);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Last uncached filter; it parallels the cached Sortable15 property on the clause.
				/// </summary>
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_Context.ColumnNames.Sortable15, _Context.Parameters.Sortable15);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning clause, through which the entity's Query is
				/// reached.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// Cached filter on the key. The first read registers a parameter via TearOff; later
			/// reads return that same object without adding another condition.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// A null field means no Record_id condition exists yet on this clause, either
					// because none was requested or because WhereClauseReset cleared it.
					if(_Record_id_W == null)
					{
						// Goes through TearOff so that creating and registering stay in one place.
						_Record_id_W = TearOff.Record_id;
					}
					// Returns the cached instance, so two reads give the same object.
					return _Record_id_W;
				}
			}

		
			/// <summary>
			/// Cached Site filter: created and registered on the first read only.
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
			/// Cached Context filter; the field is _Context_W, which is unrelated to the _Context
			/// class despite the similar name.
			/// </summary>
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

		
			public WhereParameter Ctxt_above
			{
				get
				{
					if(_Ctxt_above_W == null)
					{
						_Ctxt_above_W = TearOff.Ctxt_above;
					}
					return _Ctxt_above_W;
				}
			}

		
			public WhereParameter Ctxt_below
			{
				get
				{
					if(_Ctxt_below_W == null)
					{
						_Ctxt_below_W = TearOff.Ctxt_below;
					}
					return _Ctxt_below_W;
				}
			}

		
			public WhereParameter Treat_lvl
			{
				get
				{
					if(_Treat_lvl_W == null)
					{
						_Treat_lvl_W = TearOff.Treat_lvl;
					}
					return _Treat_lvl_W;
				}
			}

		
			public WhereParameter Section
			{
				get
				{
					if(_Section_W == null)
					{
						_Section_W = TearOff.Section;
					}
					return _Section_W;
				}
			}

		
			public WhereParameter Length
			{
				get
				{
					if(_Length_W == null)
					{
						_Length_W = TearOff.Length;
					}
					return _Length_W;
				}
			}

		
			public WhereParameter Width
			{
				get
				{
					if(_Width_W == null)
					{
						_Width_W = TearOff.Width;
					}
					return _Width_W;
				}
			}

		
			public WhereParameter Depth
			{
				get
				{
					if(_Depth_W == null)
					{
						_Depth_W = TearOff.Depth;
					}
					return _Depth_W;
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

		
			public WhereParameter Depos_dte
			{
				get
				{
					if(_Depos_dte_W == null)
					{
						_Depos_dte_W = TearOff.Depos_dte;
					}
					return _Depos_dte_W;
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

		
			/// <summary>
			/// Cached DateTime filter; for a range on this column use TearOff.Exca_beg twice
			/// instead, since this property yields only one condition.
			/// </summary>
			public WhereParameter Exca_beg
			{
				get
				{
					if(_Exca_beg_W == null)
					{
						_Exca_beg_W = TearOff.Exca_beg;
					}
					return _Exca_beg_W;
				}
			}

		
			public WhereParameter Exca_end
			{
				get
				{
					if(_Exca_end_W == null)
					{
						_Exca_end_W = TearOff.Exca_end;
					}
					return _Exca_end_W;
				}
			}

		
			public WhereParameter Exca_by
			{
				get
				{
					if(_Exca_by_W == null)
					{
						_Exca_by_W = TearOff.Exca_by;
					}
					return _Exca_by_W;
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

		
			public WhereParameter Artifacts
			{
				get
				{
					if(_Artifacts_W == null)
					{
						_Artifacts_W = TearOff.Artifacts;
					}
					return _Artifacts_W;
				}
			}

		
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

		
			public WhereParameter Site_dir
			{
				get
				{
					if(_Site_dir_W == null)
					{
						_Site_dir_W = TearOff.Site_dir;
					}
					return _Site_dir_W;
				}
			}

		
			public WhereParameter Prof_shp
			{
				get
				{
					if(_Prof_shp_W == null)
					{
						_Prof_shp_W = TearOff.Prof_shp;
					}
					return _Prof_shp_W;
				}
			}

		
			public WhereParameter Plant_shp
			{
				get
				{
					if(_Plant_shp_W == null)
					{
						_Plant_shp_W = TearOff.Plant_shp;
					}
					return _Plant_shp_W;
				}
			}

		
			public WhereParameter Mstr_pln
			{
				get
				{
					if(_Mstr_pln_W == null)
					{
						_Mstr_pln_W = TearOff.Mstr_pln;
					}
					return _Mstr_pln_W;
				}
			}

		
			public WhereParameter Dtl_pln
			{
				get
				{
					if(_Dtl_pln_W == null)
					{
						_Dtl_pln_W = TearOff.Dtl_pln;
					}
					return _Dtl_pln_W;
				}
			}

		
			public WhereParameter Soil_typ
			{
				get
				{
					if(_Soil_typ_W == null)
					{
						_Soil_typ_W = TearOff.Soil_typ;
					}
					return _Soil_typ_W;
				}
			}

		
			public WhereParameter Soil_text
			{
				get
				{
					if(_Soil_text_W == null)
					{
						_Soil_text_W = TearOff.Soil_text;
					}
					return _Soil_text_W;
				}
			}

		
			public WhereParameter Munsell_id
			{
				get
				{
					if(_Munsell_id_W == null)
					{
						_Munsell_id_W = TearOff.Munsell_id;
					}
					return _Munsell_id_W;
				}
			}

		
			public WhereParameter Exca_meth
			{
				get
				{
					if(_Exca_meth_W == null)
					{
						_Exca_meth_W = TearOff.Exca_meth;
					}
					return _Exca_meth_W;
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

		
			public WhereParameter Unit_nbr
			{
				get
				{
					if(_Unit_nbr_W == null)
					{
						_Unit_nbr_W = TearOff.Unit_nbr;
					}
					return _Unit_nbr_W;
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

		
			/// <summary>
			/// Cached File_name filter using the Char(40) template.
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

		
			public WhereParameter Photos
			{
				get
				{
					if(_Photos_W == null)
					{
						_Photos_W = TearOff.Photos;
					}
					return _Photos_W;
				}
			}

		
			/// <summary>
			/// Cached Flg_1 filter.
			/// </summary>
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

		
			public WhereParameter Flg_4
			{
				get
				{
					if(_Flg_4_W == null)
					{
						_Flg_4_W = TearOff.Flg_4;
					}
					return _Flg_4_W;
				}
			}

		
			public WhereParameter Flg_5
			{
				get
				{
					if(_Flg_5_W == null)
					{
						_Flg_5_W = TearOff.Flg_5;
					}
					return _Flg_5_W;
				}
			}

		
			public WhereParameter Flg_6
			{
				get
				{
					if(_Flg_6_W == null)
					{
						_Flg_6_W = TearOff.Flg_6;
					}
					return _Flg_6_W;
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
			/// Cached Sortable1 filter using the mixed-case column name.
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

		
			/// <summary>
			/// Cached RecStatus filter.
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

		
			public WhereParameter Color
			{
				get
				{
					if(_Color_W == null)
					{
						_Color_W = TearOff.Color;
					}
					return _Color_W;
				}
			}

		
			public WhereParameter Samples
			{
				get
				{
					if(_Samples_W == null)
					{
						_Samples_W = TearOff.Samples;
					}
					return _Samples_W;
				}
			}

		
			public WhereParameter Strat_rel
			{
				get
				{
					if(_Strat_rel_W == null)
					{
						_Strat_rel_W = TearOff.Strat_rel;
					}
					return _Strat_rel_W;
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

		
			/// <summary>
			/// Last cached filter; its field is cleared in WhereClauseReset along with every other.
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
			/// Clears every cached filter and then flushes the Query's where parameters, so the
			/// next read of any cached property creates and registers a new condition. Without
			/// nulling the fields, the properties would return objects that are no longer in the
			/// Query.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// The field order matches the property order; a column added to the clause needs a
				// line here as well, or its cached filter survives a reset.
				_Record_id_W = null;
				_Site_W = null;
				_Area_W = null;
				_Context_W = null;
				_Descriptio_W = null;
				_Gis_tag_W = null;
				_Gis_pos_W = null;
				_Ctxt_above_W = null;
				_Ctxt_below_W = null;
				_Treat_lvl_W = null;
				_Section_W = null;
				_Length_W = null;
				_Width_W = null;
				_Depth_W = null;
				_Xcoord_W = null;
				_Ycoord_W = null;
				_Zcoord_W = null;
				_Depos_dte_W = null;
				_Op_datum_W = null;
				_Cl_datum_W = null;
				_Exca_beg_W = null;
				_Exca_end_W = null;
				_Exca_by_W = null;
				_Chief_W = null;
				_Notes_W = null;
				_Features_W = null;
				_Artifacts_W = null;
				_Interp_W = null;
				_Feat_typ_W = null;
				_Phase_W = null;
				_Period_W = null;
				_Site_dir_W = null;
				_Prof_shp_W = null;
				_Plant_shp_W = null;
				_Mstr_pln_W = null;
				_Dtl_pln_W = null;
				_Soil_typ_W = null;
				_Soil_text_W = null;
				_Munsell_id_W = null;
				_Exca_meth_W = null;
				_Tpq_W = null;
				_Tpq_base_W = null;
				_Cermc_dte_W = null;
				_Pipe_dte_W = null;
				_Grid_W = null;
				_Grid_size_W = null;
				_Unit_nbr_W = null;
				_Unit_size_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_File_name_W = null;
				_Master_W = null;
				_Photos_W = null;
				_Flg_1_W = null;
				_Flg_2_W = null;
				_Flg_3_W = null;
				_Flg_4_W = null;
				_Flg_5_W = null;
				_Flg_6_W = null;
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
				_Color_W = null;
				_Samples_W = null;
				_Strat_rel_W = null;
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
				// Flushing comes last, after all caches are cleared; the Query no longer holds the
				// old conditions, and this clause holds no references to them.
				_entity.Query.FlushWhereParameters();
			
			}

			/// <summary>
			/// One cache field per cached property, null until first use.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Site_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Context_W = null;
			private WhereParameter _Descriptio_W = null;
			private WhereParameter _Gis_tag_W = null;
			private WhereParameter _Gis_pos_W = null;
			private WhereParameter _Ctxt_above_W = null;
			private WhereParameter _Ctxt_below_W = null;
			private WhereParameter _Treat_lvl_W = null;
			private WhereParameter _Section_W = null;
			private WhereParameter _Length_W = null;
			private WhereParameter _Width_W = null;
			private WhereParameter _Depth_W = null;
			private WhereParameter _Xcoord_W = null;
			private WhereParameter _Ycoord_W = null;
			private WhereParameter _Zcoord_W = null;
			private WhereParameter _Depos_dte_W = null;
			private WhereParameter _Op_datum_W = null;
			private WhereParameter _Cl_datum_W = null;
			private WhereParameter _Exca_beg_W = null;
			private WhereParameter _Exca_end_W = null;
			private WhereParameter _Exca_by_W = null;
			private WhereParameter _Chief_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Features_W = null;
			private WhereParameter _Artifacts_W = null;
			private WhereParameter _Interp_W = null;
			private WhereParameter _Feat_typ_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Period_W = null;
			private WhereParameter _Site_dir_W = null;
			private WhereParameter _Prof_shp_W = null;
			private WhereParameter _Plant_shp_W = null;
			private WhereParameter _Mstr_pln_W = null;
			private WhereParameter _Dtl_pln_W = null;
			private WhereParameter _Soil_typ_W = null;
			private WhereParameter _Soil_text_W = null;
			private WhereParameter _Munsell_id_W = null;
			private WhereParameter _Exca_meth_W = null;
			private WhereParameter _Tpq_W = null;
			private WhereParameter _Tpq_base_W = null;
			private WhereParameter _Cermc_dte_W = null;
			private WhereParameter _Pipe_dte_W = null;
			private WhereParameter _Grid_W = null;
			private WhereParameter _Grid_size_W = null;
			private WhereParameter _Unit_nbr_W = null;
			private WhereParameter _Unit_size_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Master_W = null;
			private WhereParameter _Photos_W = null;
			private WhereParameter _Flg_1_W = null;
			private WhereParameter _Flg_2_W = null;
			private WhereParameter _Flg_3_W = null;
			private WhereParameter _Flg_4_W = null;
			private WhereParameter _Flg_5_W = null;
			private WhereParameter _Flg_6_W = null;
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
			private WhereParameter _Color_W = null;
			private WhereParameter _Samples_W = null;
			private WhereParameter _Strat_rel_W = null;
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
			
			/// <summary>
			/// The entity whose Query receives the filters; it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Backing field for TearOff; null until first requested.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily creates one WhereClause per entity, passing this entity so the clause's filters
		/// go to its Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Null at construction and again after FlushData, so the first read after either
				// creates a new clause with empty caches.
				if(_whereClause == null)
				{
					// The clause is bound to this instance; clauses are never shared between
					// entities.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Cached clause; cleared only by FlushData in this class.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
	    #region Public Methods
		/// <summary>
		/// Forwards to the case-insensitive table in ColumnNames; it returns null for a name with
		/// no entry.
		/// </summary>
		public string  ColumnNameToPropertyName(string columnName)
		{
			return _Context.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Forwards to the case-insensitive table in PropertyNames; it returns null for a name with
		/// no entry.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Context.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Query Logic
		protected override IDbCommand GetInsertCommand()
		{
			// A new command on every call, so the parameters added below belong to this command
			// alone.
			SqlCommand cmd = new SqlCommand();
			// StoredProcedure type, so CommandText is taken as a procedure name and the parameters
			// are matched by name.
			cmd.CommandType = CommandType.StoredProcedure;
			// Same bracketed schema-prefix pattern as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ContextInsert]";
			// Adds every column parameter as input, in the order of the Parameters class; the key
			// is adjusted afterwards.
			CreateParameters(cmd);

			// Holds the key parameter once it has been found by name below.
			SqlParameter p;
			// A throwaway template is created only to read its name, '@Record_id', which then
			// finds the parameter already added by CreateParameters.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// With SourceColumn 'record_id' set, the default UpdatedRowSource of a SqlCommand lets
			// a data adapter copy this output value back into the row's record_id column after the
			// insert.
			p.Direction = ParameterDirection.Output;

			// The caller receives the command with its parameters bound but no connection set
			// here.
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ContextUpdate]";
			// Same ninety-two bindings as the insert, all reading the Current row version.
			CreateParameters(cmd);
			// Returned without a connection, like the insert command.
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ContextDelete]";
			// Declared separately here because CreateParameters is not called for the delete.
			SqlParameter p;
			// Parameters.Add returns the same object it was given, so p refers to the parameter
			// now in the collection.
			p = cmd.Parameters.Add(Parameters.Record_id);
			// Literal column name, equal to ColumnNames.Record_id; if the column is renamed, this
			// literal must change with it.
			p.SourceColumn = "record_id";
			// Reads the key from the Current row version, as CreateParameters does for the other
			// commands.
			p.SourceVersion = DataRowVersion.Current;

			// Returns the single-parameter delete command.
			return cmd;
		}	
		
		/// <summary>
		/// Adds one input parameter per column to the command, each bound to its column by
		/// SourceColumn and reading the Current row version. Names, types and sizes come from the
		/// Parameters templates; the SourceColumn strings are literals that must stay equal to the
		/// ColumnNames constants.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			
			// Reused for each parameter in turn, since only the latest one is configured at a
			// time.
			SqlParameter p;

			// A new template for each Add, so calling this method for the insert and again for the
			// update never reuses a parameter across collections.
			p = cmd.Parameters.Add(Parameters.Record_id);
			// SourceColumn ties the parameter to the row's record_id column when a data adapter
			// runs the command.
			p.SourceColumn = "record_id";
			// Current means the row's present value, including unsaved edits, is what is sent.
			p.SourceVersion = DataRowVersion.Current;
			
			// Site binding; the value is cut to 30 characters when sent.
			p = cmd.Parameters.Add(Parameters.Site);
			p.SourceColumn = "site";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Area);
			p.SourceColumn = "area";
			p.SourceVersion = DataRowVersion.Current;
			
			// The Context binding, to the 'context' column, limited to 40 characters.
			p = cmd.Parameters.Add(Parameters.Context);
			p.SourceColumn = "context";
			p.SourceVersion = DataRowVersion.Current;
			
			// Descriptio binding with no length limit.
			p = cmd.Parameters.Add(Parameters.Descriptio);
			p.SourceColumn = "descriptio";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Gis_tag);
			p.SourceColumn = "gis_tag";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Gis_pos);
			p.SourceColumn = "gis_pos";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ctxt_above);
			p.SourceColumn = "ctxt_above";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ctxt_below);
			p.SourceColumn = "ctxt_below";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Treat_lvl);
			p.SourceColumn = "treat_lvl";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Section);
			p.SourceColumn = "section";
			p.SourceVersion = DataRowVersion.Current;
			
			// Length binding; the value is sent as text.
			p = cmd.Parameters.Add(Parameters.Length);
			p.SourceColumn = "length";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Width);
			p.SourceColumn = "width";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Depth);
			p.SourceColumn = "depth";
			p.SourceVersion = DataRowVersion.Current;
			
			// Xcoord binding; 25-character limit.
			p = cmd.Parameters.Add(Parameters.Xcoord);
			p.SourceColumn = "xcoord";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ycoord);
			p.SourceColumn = "ycoord";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Zcoord);
			p.SourceColumn = "zcoord";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Depos_dte);
			p.SourceColumn = "depos_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Op_datum);
			p.SourceColumn = "op_datum";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cl_datum);
			p.SourceColumn = "cl_datum";
			p.SourceVersion = DataRowVersion.Current;
			
			// Exca_beg binding, sent as DateTime.
			p = cmd.Parameters.Add(Parameters.Exca_beg);
			p.SourceColumn = "exca_beg";
			p.SourceVersion = DataRowVersion.Current;
			
			// Exca_end binding, sent as DateTime.
			p = cmd.Parameters.Add(Parameters.Exca_end);
			p.SourceColumn = "exca_end";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Exca_by);
			p.SourceColumn = "exca_by";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Chief);
			p.SourceColumn = "chief";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = "notes";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Features);
			p.SourceColumn = "features";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Artifacts);
			p.SourceColumn = "artifacts";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Interp);
			p.SourceColumn = "interp";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Feat_typ);
			p.SourceColumn = "feat_typ";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phase);
			p.SourceColumn = "phase";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Period);
			p.SourceColumn = "period";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Site_dir);
			p.SourceColumn = "site_dir";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Prof_shp);
			p.SourceColumn = "prof_shp";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Plant_shp);
			p.SourceColumn = "plant_shp";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Mstr_pln);
			p.SourceColumn = "mstr_pln";
			p.SourceVersion = DataRowVersion.Current;
			
			// Dtl_pln binding; 100-character limit.
			p = cmd.Parameters.Add(Parameters.Dtl_pln);
			p.SourceColumn = "dtl_pln";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Soil_typ);
			p.SourceColumn = "soil_typ";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Soil_text);
			p.SourceColumn = "soil_text";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Munsell_id);
			p.SourceColumn = "munsell_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Exca_meth);
			p.SourceColumn = "exca_meth";
			p.SourceVersion = DataRowVersion.Current;
			
			// Tpq binding, the 400-character parameter.
			p = cmd.Parameters.Add(Parameters.Tpq);
			p.SourceColumn = "tpq";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Tpq_base);
			p.SourceColumn = "tpq_base";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cermc_dte);
			p.SourceColumn = "cermc_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pipe_dte);
			p.SourceColumn = "pipe_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Grid);
			p.SourceColumn = "grid";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Grid_size);
			p.SourceColumn = "grid_size";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Unit_nbr);
			p.SourceColumn = "unit_nbr";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Unit_size);
			p.SourceColumn = "unit_size";
			p.SourceVersion = DataRowVersion.Current;
			
			// Add_by binding; 20-character limit.
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;
			
			// Add_dte binding, sent as DateTime.
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			// Change_by binding; 20-character limit.
			p = cmd.Parameters.Add(Parameters.Change_by);
			p.SourceColumn = "change_by";
			p.SourceVersion = DataRowVersion.Current;
			
			// Change_dte binding, the last DateTime parameter added.
			p = cmd.Parameters.Add(Parameters.Change_dte);
			p.SourceColumn = "change_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			// File_name binding, the one Char parameter.
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Master);
			p.SourceColumn = "master";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Photos);
			p.SourceColumn = "photos";
			p.SourceVersion = DataRowVersion.Current;
			
			// Flg_1 binding, one character.
			p = cmd.Parameters.Add(Parameters.Flg_1);
			p.SourceColumn = "flg_1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flg_2);
			p.SourceColumn = "flg_2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flg_3);
			p.SourceColumn = "flg_3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flg_4);
			p.SourceColumn = "flg_4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flg_5);
			p.SourceColumn = "flg_5";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flg_6);
			p.SourceColumn = "flg_6";
			p.SourceVersion = DataRowVersion.Current;
			
			// User_1 binding; User_2 to User_10 follow with the same unlimited shape.
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_6);
			p.SourceColumn = "user_6";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_7);
			p.SourceColumn = "user_7";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_8);
			p.SourceColumn = "user_8";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_9);
			p.SourceColumn = "user_9";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_10);
			p.SourceColumn = "user_10";
			p.SourceVersion = DataRowVersion.Current;
			
			// SourceColumn is the mixed-case 'Sortable1', so it must match the DataTable column
			// name exactly as the table holds it.
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;
			
			// Mixed-case 'RecStatus' binding.
			p = cmd.Parameters.Add(Parameters.RecStatus);
			p.SourceColumn = "RecStatus";
			p.SourceVersion = DataRowVersion.Current;
			
			// RFIstatus binding; at most one character is sent.
			p = cmd.Parameters.Add(Parameters.RFIstatus);
			p.SourceColumn = "RFIstatus";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Color);
			p.SourceColumn = "Color";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Samples);
			p.SourceColumn = "Samples";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Strat_rel);
			p.SourceColumn = "Strat_rel";
			p.SourceVersion = DataRowVersion.Current;
			
			// ItemStatus binding, placed among the Sortable parameters just as in the other lists.
			p = cmd.Parameters.Add(Parameters.ItemStatus);
			p.SourceColumn = "ItemStatus";
			p.SourceVersion = DataRowVersion.Current;
			
			// Sortable6 resumes the Sortable bindings after the status and text columns.
			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;
			
			// Last binding; with it the command holds all ninety-two parameters in the order of
			// the Parameters class.
			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given, now fully parameterized.
			return cmd;
		}

		#endregion

	}
}
