/*
 * Maps rows of the Artifact source onto a dOOdads entity derived from SqlClientEntity. Loads run
 * the stored procedures named in this class. Writes use insert, update and delete commands whose
 * parameters are bound to DataTable columns by name. Each column is exposed as a typed property
 * plus an s_ string twin that treats an empty string as database null. Nested classes hold the
 * per-column SqlParameter shapes and the name constants, so a column's name must agree across all
 * of them. Filters go through Where, a lazily built WhereClause that adds WhereParameter objects
 * to the entity's Query; FlushData discards that clause.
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
	/// Being abstract, this type is used only through a subclass. It inherits row storage and SQL
	/// execution from SqlClientEntity. It satisfies IBusinessEntityMappingLookups through the two
	/// lookup methods further down, which translate between physical column names and C# property
	/// names in either direction.
	/// </summary>
	public abstract class _Artifact : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same name, Artifact, before any other member can
		/// run, so the base class sees those values from construction onward. A subclass
		/// constructor runs after this one and could still replace them.
		/// </summary>
		public _Artifact()
		{
			this.QuerySource = "Artifact";
			this.MappingName = "Artifact";
		}

	#region Convenience Methods

		/// <summary>
		/// Overrides only to forward to the base implementation and adds no behavior of its own.
		/// Because the override stays virtual, a derived class can override it again and call
		/// base.AddNew to keep the row creation done by the base class.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached WhereClause before the base flush, so the next read of Where builds a
		/// new clause with empty caches. Without this step, Where would keep handing back
		/// WhereParameter objects created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
	#endregion
	
	#region LoadAll Methods

		/// <summary>
		/// Runs the load-all procedure with no arguments and returns the flag LoadFromSql reports.
		/// The name is assembled as an opening bracket, the SchemaStoredProcedure prefix, the
		/// procedure name and a closing bracket, with no separator added, so any punctuation the
		/// prefix needs must already be part of it.
		/// </summary>
		public bool LoadAll()
		{
			// A null dictionary, not an empty one, is what this class passes when a procedure
			// takes no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ArtifactLoadAll]", parameters);
		}
		
	#endregion
	
	#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.Record_id builds a new SqlParameter on every read, so this dictionary
			// holds its own parameter object and shares nothing with the commands built further
			// down.
			parameters.Add(_Artifact.Parameters.Record_id, Record_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ArtifactLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Properties


		/// <summary>
		/// Typed accessor for record_id, the value LoadByPrimaryKey searches on, the only parameter
		/// of the delete command and the output parameter of the insert command. Reads and writes
		/// go through the base int helpers keyed by the column literal.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				// The literal passed here must stay identical to ColumnNames.Record_id and to the
				// SourceColumn set in CreateParameters, because the same text identifies the
				// column in every path.
				return base.Getint("record_id");
			}

			set
			{
				// Writes go straight to the base helper; the setter does no range or key check of
				// its own.
				base.Setint("record_id", value);
			}
		}

		/// <summary>
		/// The string accessors from here on share one shape: the getter calls Getstring and the
		/// setter calls Setstring with the same column literal. That literal must match the
		/// ColumnNames constant and the SourceColumn in CreateParameters for the value to line up
		/// with the right column.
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
		/// Site, Art_id and Master are each declared in Parameters as NVarChar with a size of 30.
		/// This setter does no length check, so only the parameter declaration bounds what is sent.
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
		/// Area is declared in Parameters with a size of 100 characters, wider than the 30 used for
		/// Site and the 40 used for Context.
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
		/// Context is declared in Parameters with a size of 40, the only column here with that
		/// size.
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
		/// Master shares the 30-character size of Art_id and Site; its literal is lowercase, like
		/// every column before Sortable1.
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
		/// One of three DateTime columns, with add_dte and change_dte. Reads and writes use the
		/// base DateTime helpers; a DateTime cannot hold null, so s_Fnd_dte is the way to clear the
		/// column or detect that it is empty.
		/// </summary>
		public virtual DateTime Fnd_dte
		{
			get
			{
				// Reads the value through GetDateTime; checking IsColumnNull first, as the s_ twin
				// does, is how a caller avoids relying on this getter for a null column.
				return base.GetDateTime("fnd_dte");
			}

			set
			{
				base.SetDateTime("fnd_dte", value);
			}
		}

		/// <summary>
		/// Material starts the run of text columns that Parameters declares with the size
		/// 1073741823, the largest NVarChar size used in this class.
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
		/// Form uses the same large NVarChar size as Material; the two accessors differ only in the
		/// column literal.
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
		/// Categ_1 to Categ_10 are ten parallel string columns with the same large NVarChar size,
		/// so their accessors differ only in the literal passed to the base helpers.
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
		/// Last of the ten category columns; its literal is categ_10, which lowercase matching in
		/// the lookup tables keeps distinct from categ_1.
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
		/// Remarks is one of the large NVarChar columns, sent with the same size as Material.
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
		/// Second of the two int columns besides record_id. Unlike the key, it has no special role
		/// in the commands and is always sent as an ordinary Int input.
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
		/// Weight is held as a string and sent as a large NVarChar; the StdWeightM and StdWeightE
		/// accessors further down are separate columns with their own literals.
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
		/// Markings uses the large NVarChar size, like Remarks.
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
		/// Phase is declared with a size of 100 characters, the most common fixed size in this
		/// class.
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
		/// Tpq is declared with a size of 400 characters, the widest fixed NVarChar size here; its
		/// companion Tpq_base is declared with a size of 1.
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
		/// Stdycol is declared with 100 characters; it is a separate column from the Std columns
		/// near the end.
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
		/// File_name is the only column sent as fixed-length Char rather than NVarChar, with a size
		/// of 40.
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
		/// Cat_nbrs uses the large NVarChar size.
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
		/// Aggreg_num is a string despite its name and is declared with 100 characters.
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
		/// Piece_plt is declared with 100 characters, like Aggreg_num and Xmend_type.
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
		/// Xmend_type is declared with 100 characters.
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
		/// Store_loc is declared with 100 characters.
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
		/// Conser_sta and Conser_flg are two independent string columns, each declared with 100
		/// characters; nothing here keeps them consistent with each other.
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
		/// Conser_flg is a string column of up to 100 characters; the class applies no check on its
		/// content.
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
		/// Check_id is a string column of 100 characters; it is not part of any key used by the
		/// commands in this class.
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
		/// Tpq_base is declared with a size of one character, in contrast to the 400 used for Tpq.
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
		/// Gis_tag is declared with 100 characters.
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
		/// The three coordinate columns are strings rather than numbers; Parameters declares each
		/// as NVarChar with a size of 25.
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
		/// Xcoord has the same 25-character declaration as Ycoord and Zcoord.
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
		/// Zcoord completes the three coordinate columns; this class sets none of them itself.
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
		/// Add_by and Change_by pair with the Add_dte and Change_dte date columns. This class
		/// assigns none of the four, so a caller or subclass must fill them before saving; both
		/// name columns are declared with 20 characters.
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
		/// A DateTime column like Fnd_dte; the s_Add_dte twin is needed to set or detect null.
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
		/// Change_by is declared with 20 characters, like Add_by.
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
		/// Third DateTime column; it is written only when a caller or subclass sets it.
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
		/// User_1 to User_10 are ten more parallel string columns with the large NVarChar size;
		/// like the category columns, they differ only by column literal.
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
		/// Last of the user columns; its literal user_10 follows the same lowercase pattern as the
		/// others.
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
		/// From Sortable1 onward the column literals keep mixed case, Sortable1 rather than
		/// sortable1. The literal must stay identical to ColumnNames.Sortable1, because the same
		/// text reaches the base helpers and the SourceColumn.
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
		/// Sortable5 ends the first sortable run; each of these is declared with 50 characters.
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
		/// RecStatus and ItemStatus are declared as NVarChar with 50 characters, while RFIstatus is
		/// declared with a size of one.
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
		/// RFIstatus is declared with a single character.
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
		/// The property is named Class, which is legal in C# because identifiers are case-sensitive
		/// and only the lowercase class is a keyword; its column literal is also Class.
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
		/// Tech_ware, Glaze, Decoratn and Location all use the large NVarChar size.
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
		/// Glaze uses the same large size as Tech_ware; its literal is capitalized, like the other
		/// columns after Sortable1.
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
		/// Decoratn is spelled this way in the column literal, the constant and the parameter name,
		/// so all of them must change together.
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
		/// Location is a large text column; it is not used as a key anywhere in this class.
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
		/// ItemStatus is declared with 50 characters, like RecStatus.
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
		/// Sortable6 to Sortable15 continue the sortable series after the status and ware columns.
		/// The member order follows the constants and CreateParameters, not the numbering.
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
		/// Sortable15 ends the sortable columns; every one of them is declared with 50 characters.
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
		/// The property is Morphology, but its column literal is lowercase morphology, matching
		/// ColumnNames.Morphology. The two lookup tables still connect the spellings because they
		/// lowercase every key.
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
		/// The column literal is Descriptio, spelled exactly as in ColumnNames. Changing it here
		/// alone would break the link to the row column, the parameter SourceColumn and the where
		/// parameter.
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
		/// Assoc_id is the one column declared as VarChar, with a size of 2147483647, the largest
		/// value an int can hold.
		/// </summary>
		public virtual string Assoc_id
		{
			get
			{
				return base.Getstring("Assoc_id");
			}

			set
			{
				base.Setstring("Assoc_id", value);
			}
		}

		/// <summary>
		/// Nmcategory and the five Nm columns after it are declared as NText parameters rather than
		/// NVarChar; the accessors still treat them as plain strings.
		/// </summary>
		public virtual string Nmcategory
		{
			get
			{
				return base.Getstring("Nmcategory");
			}

			set
			{
				base.Setstring("Nmcategory", value);
			}
		}

		public virtual string Nmclass
		{
			get
			{
				return base.Getstring("Nmclass");
			}

			set
			{
				base.Setstring("Nmclass", value);
			}
		}

		public virtual string Nmsubclass
		{
			get
			{
				return base.Getstring("Nmsubclass");
			}

			set
			{
				base.Setstring("Nmsubclass", value);
			}
		}

		public virtual string Nmprimary
		{
			get
			{
				return base.Getstring("Nmprimary");
			}

			set
			{
				base.Setstring("Nmprimary", value);
			}
		}

		public virtual string Nmsecondary
		{
			get
			{
				return base.Getstring("Nmsecondary");
			}

			set
			{
				base.Setstring("Nmsecondary", value);
			}
		}

		/// <summary>
		/// Nmtertiary closes the six NText columns.
		/// </summary>
		public virtual string Nmtertiary
		{
			get
			{
				return base.Getstring("Nmtertiary");
			}

			set
			{
				base.Setstring("Nmtertiary", value);
			}
		}

		/// <summary>
		/// StdHeightM begins twelve Std columns in M and E pairs for height, width, length,
		/// diameter, thickness and weight; the accessors read and write them as strings.
		/// </summary>
		public virtual string StdHeightM
		{
			get
			{
				return base.Getstring("StdHeightM");
			}

			set
			{
				base.Setstring("StdHeightM", value);
			}
		}

		/// <summary>
		/// StdHeightE is the E half of the height pair and is independent of StdHeightM; nothing
		/// here derives one from the other.
		/// </summary>
		public virtual string StdHeightE
		{
			get
			{
				return base.Getstring("StdHeightE");
			}

			set
			{
				base.Setstring("StdHeightE", value);
			}
		}

		public virtual string StdWidthM
		{
			get
			{
				return base.Getstring("StdWidthM");
			}

			set
			{
				base.Setstring("StdWidthM", value);
			}
		}

		public virtual string StdWidthE
		{
			get
			{
				return base.Getstring("StdWidthE");
			}

			set
			{
				base.Setstring("StdWidthE", value);
			}
		}

		public virtual string StdLengthM
		{
			get
			{
				return base.Getstring("StdLengthM");
			}

			set
			{
				base.Setstring("StdLengthM", value);
			}
		}

		public virtual string StdLengthE
		{
			get
			{
				return base.Getstring("StdLengthE");
			}

			set
			{
				base.Setstring("StdLengthE", value);
			}
		}

		public virtual string StdDiamM
		{
			get
			{
				return base.Getstring("StdDiamM");
			}

			set
			{
				base.Setstring("StdDiamM", value);
			}
		}

		public virtual string StdDiamE
		{
			get
			{
				return base.Getstring("StdDiamE");
			}

			set
			{
				base.Setstring("StdDiamE", value);
			}
		}

		public virtual string StdThickM
		{
			get
			{
				return base.Getstring("StdThickM");
			}

			set
			{
				base.Setstring("StdThickM", value);
			}
		}

		public virtual string StdThickE
		{
			get
			{
				return base.Getstring("StdThickE");
			}

			set
			{
				base.Setstring("StdThickE", value);
			}
		}

		public virtual string StdWeightM
		{
			get
			{
				return base.Getstring("StdWeightM");
			}

			set
			{
				base.Setstring("StdWeightM", value);
			}
		}

		/// <summary>
		/// Last column of the class; its literal StdWeightE is also the last entry in the
		/// constants, the lookup tables and CreateParameters.
		/// </summary>
		public virtual string StdWeightE
		{
			get
			{
				return base.Getstring("StdWeightE");
			}

			set
			{
				base.Setstring("StdWeightE", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// String twin of Record_id for binding and text input. A null column reads as an empty
		/// string and an empty string stores null. Any other text goes to SetintAsString, and the
		/// int it returns is written through the virtual Record_id setter, so a subclass override
		/// of Record_id also sees values set this way.
		/// </summary>
		public virtual string s_Record_id 
		{
			get
			{
				// IsColumnNull is checked first, so a null column never reaches GetintAsString;
				// the empty string is the only null marker this property returns.
				if(this.IsColumnNull("record_id"))
					return string.Empty;
				else	
					return base.GetintAsString("record_id");
			}
			
			// Clearing the key through this setter leaves record_id null; the typed Record_id
			// property cannot express that state, because int is not nullable.
			set
			{
				// The == comparison on strings compares values, so only an empty string takes the
				// null branch; a null value is not equal to string.Empty and goes on to
				// SetintAsString.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}

		/// <summary>
		/// For string columns the twin still maps empty text to null: setting s_Art_id to an empty
		/// string leaves art_id null, and reading it back yields an empty string. Through this
		/// property, an empty string and null cannot be told apart.
		/// </summary>
		public virtual string s_Art_id 
		{
			get
			{
				// Reading through GetstringAsString rather than Getstring keeps every s_ getter on
				// the same helper family, whatever the column type.
				if(this.IsColumnNull("art_id"))
					return string.Empty;
				else	
					return base.GetstringAsString("art_id");
			}
			
			// The result of SetstringAsString is stored through Art_id rather than written
			// directly, so both the typed and the string path end in the same setter.
			set
			{
				// The empty-string test makes SetColumnNull the only way these twins produce a
				// null column.
				if(string.Empty == value)
					this.SetColumnNull("art_id");
				else
					this.Art_id = base.SetstringAsString("art_id", value);
			}
		}

		/// <summary>
		/// Same pattern for site: an empty string becomes null and other text passes through
		/// SetstringAsString into the Site setter.
		/// </summary>
		public virtual string s_Site 
		{
			get
			{
				if(this.IsColumnNull("site"))
					return string.Empty;
				else	
					return base.GetstringAsString("site");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site");
				else
					this.Site = base.SetstringAsString("site", value);
			}
		}

		public virtual string s_Area 
		{
			get
			{
				if(this.IsColumnNull("area"))
					return string.Empty;
				else	
					return base.GetstringAsString("area");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("area");
				else
					this.Area = base.SetstringAsString("area", value);
			}
		}

		public virtual string s_Context 
		{
			get
			{
				if(this.IsColumnNull("context"))
					return string.Empty;
				else	
					return base.GetstringAsString("context");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context");
				else
					this.Context = base.SetstringAsString("context", value);
			}
		}

		public virtual string s_Master 
		{
			get
			{
				if(this.IsColumnNull("master"))
					return string.Empty;
				else	
					return base.GetstringAsString("master");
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
		/// For the date column, text other than an empty string goes to SetDateTimeAsString, whose
		/// DateTime result is stored through Fnd_dte. Reading uses GetDateTimeAsString, so the base
		/// class decides the format of the returned text.
		/// </summary>
		public virtual string s_Fnd_dte 
		{
			get
			{
				// A null date reads as an empty string here, while the typed Fnd_dte getter has no
				// null value to return.
				if(this.IsColumnNull("fnd_dte"))
					return string.Empty;
				else	
					return base.GetDateTimeAsString("fnd_dte");
			}
			
			set
			{
				// An empty string is the only way to clear fnd_dte to null through this class.
				if(string.Empty == value)
					this.SetColumnNull("fnd_dte");
				else
					this.Fnd_dte = base.SetDateTimeAsString("fnd_dte", value);
			}
		}

		public virtual string s_Material 
		{
			get
			{
				if(this.IsColumnNull("material"))
					return string.Empty;
				else	
					return base.GetstringAsString("material");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("material");
				else
					this.Material = base.SetstringAsString("material", value);
			}
		}

		public virtual string s_Form 
		{
			get
			{
				if(this.IsColumnNull("form"))
					return string.Empty;
				else	
					return base.GetstringAsString("form");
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
		/// The ten category twins follow the string pattern; a UI field left blank clears its
		/// category column to null.
		/// </summary>
		public virtual string s_Categ_1 
		{
			get
			{
				if(this.IsColumnNull("categ_1"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_1");
				else
					this.Categ_1 = base.SetstringAsString("categ_1", value);
			}
		}

		public virtual string s_Categ_2 
		{
			get
			{
				if(this.IsColumnNull("categ_2"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_2");
				else
					this.Categ_2 = base.SetstringAsString("categ_2", value);
			}
		}

		public virtual string s_Categ_3 
		{
			get
			{
				if(this.IsColumnNull("categ_3"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_3");
				else
					this.Categ_3 = base.SetstringAsString("categ_3", value);
			}
		}

		public virtual string s_Categ_4 
		{
			get
			{
				if(this.IsColumnNull("categ_4"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_4");
				else
					this.Categ_4 = base.SetstringAsString("categ_4", value);
			}
		}

		public virtual string s_Categ_5 
		{
			get
			{
				if(this.IsColumnNull("categ_5"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_5");
				else
					this.Categ_5 = base.SetstringAsString("categ_5", value);
			}
		}

		public virtual string s_Categ_6 
		{
			get
			{
				if(this.IsColumnNull("categ_6"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_6");
				else
					this.Categ_6 = base.SetstringAsString("categ_6", value);
			}
		}

		public virtual string s_Categ_7 
		{
			get
			{
				if(this.IsColumnNull("categ_7"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_7");
				else
					this.Categ_7 = base.SetstringAsString("categ_7", value);
			}
		}

		public virtual string s_Categ_8 
		{
			get
			{
				if(this.IsColumnNull("categ_8"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_8");
				else
					this.Categ_8 = base.SetstringAsString("categ_8", value);
			}
		}

		public virtual string s_Categ_9 
		{
			get
			{
				if(this.IsColumnNull("categ_9"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_9");
				else
					this.Categ_9 = base.SetstringAsString("categ_9", value);
			}
		}

		public virtual string s_Categ_10 
		{
			get
			{
				if(this.IsColumnNull("categ_10"))
					return string.Empty;
				else	
					return base.GetstringAsString("categ_10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_10");
				else
					this.Categ_10 = base.SetstringAsString("categ_10", value);
			}
		}

		public virtual string s_Remarks 
		{
			get
			{
				if(this.IsColumnNull("remarks"))
					return string.Empty;
				else	
					return base.GetstringAsString("remarks");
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
		/// Same int pattern as s_Record_id: an empty string clears ncount to null, a state the
		/// int-typed Ncount property cannot hold.
		/// </summary>
		public virtual string s_Ncount 
		{
			get
			{
				// For a null ncount the getter returns an empty string, never a numeric text such
				// as 0.
				if(this.IsColumnNull("ncount"))
					return string.Empty;
				else	
					return base.GetintAsString("ncount");
			}
			
			set
			{
				// Non-empty text reaches SetintAsString, and its int result is assigned through
				// Ncount, so an override of Ncount also runs.
				if(string.Empty == value)
					this.SetColumnNull("ncount");
				else
					this.Ncount = base.SetintAsString("ncount", value);
			}
		}

		/// <summary>
		/// Weight is already a string, so its twin differs from the typed property only in treating
		/// empty text as null.
		/// </summary>
		public virtual string s_Weight 
		{
			get
			{
				if(this.IsColumnNull("weight"))
					return string.Empty;
				else	
					return base.GetstringAsString("weight");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("weight");
				else
					this.Weight = base.SetstringAsString("weight", value);
			}
		}

		public virtual string s_Markings 
		{
			get
			{
				if(this.IsColumnNull("markings"))
					return string.Empty;
				else	
					return base.GetstringAsString("markings");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("markings");
				else
					this.Markings = base.SetstringAsString("markings", value);
			}
		}

		public virtual string s_Phase 
		{
			get
			{
				if(this.IsColumnNull("phase"))
					return string.Empty;
				else	
					return base.GetstringAsString("phase");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("phase");
				else
					this.Phase = base.SetstringAsString("phase", value);
			}
		}

		public virtual string s_Tpq 
		{
			get
			{
				if(this.IsColumnNull("tpq"))
					return string.Empty;
				else	
					return base.GetstringAsString("tpq");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tpq");
				else
					this.Tpq = base.SetstringAsString("tpq", value);
			}
		}

		public virtual string s_Stdycol 
		{
			get
			{
				if(this.IsColumnNull("stdycol"))
					return string.Empty;
				else	
					return base.GetstringAsString("stdycol");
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
		/// file_name is sent as fixed-length Char, but this twin handles it like any other string
		/// column.
		/// </summary>
		public virtual string s_File_name 
		{
			get
			{
				if(this.IsColumnNull("file_name"))
					return string.Empty;
				else	
					return base.GetstringAsString("file_name");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("file_name");
				else
					this.File_name = base.SetstringAsString("file_name", value);
			}
		}

		public virtual string s_Cat_nbrs 
		{
			get
			{
				if(this.IsColumnNull("cat_nbrs"))
					return string.Empty;
				else	
					return base.GetstringAsString("cat_nbrs");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nbrs");
				else
					this.Cat_nbrs = base.SetstringAsString("cat_nbrs", value);
			}
		}

		public virtual string s_Aggreg_num 
		{
			get
			{
				if(this.IsColumnNull("aggreg_num"))
					return string.Empty;
				else	
					return base.GetstringAsString("aggreg_num");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("aggreg_num");
				else
					this.Aggreg_num = base.SetstringAsString("aggreg_num", value);
			}
		}

		public virtual string s_Piece_plt 
		{
			get
			{
				if(this.IsColumnNull("piece_plt"))
					return string.Empty;
				else	
					return base.GetstringAsString("piece_plt");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("piece_plt");
				else
					this.Piece_plt = base.SetstringAsString("piece_plt", value);
			}
		}

		public virtual string s_Xmend_type 
		{
			get
			{
				if(this.IsColumnNull("xmend_type"))
					return string.Empty;
				else	
					return base.GetstringAsString("xmend_type");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("xmend_type");
				else
					this.Xmend_type = base.SetstringAsString("xmend_type", value);
			}
		}

		public virtual string s_Store_loc 
		{
			get
			{
				if(this.IsColumnNull("store_loc"))
					return string.Empty;
				else	
					return base.GetstringAsString("store_loc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("store_loc");
				else
					this.Store_loc = base.SetstringAsString("store_loc", value);
			}
		}

		public virtual string s_Conser_sta 
		{
			get
			{
				if(this.IsColumnNull("conser_sta"))
					return string.Empty;
				else	
					return base.GetstringAsString("conser_sta");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("conser_sta");
				else
					this.Conser_sta = base.SetstringAsString("conser_sta", value);
			}
		}

		public virtual string s_Conser_flg 
		{
			get
			{
				if(this.IsColumnNull("conser_flg"))
					return string.Empty;
				else	
					return base.GetstringAsString("conser_flg");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("conser_flg");
				else
					this.Conser_flg = base.SetstringAsString("conser_flg", value);
			}
		}

		public virtual string s_Check_id 
		{
			get
			{
				if(this.IsColumnNull("check_id"))
					return string.Empty;
				else	
					return base.GetstringAsString("check_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("check_id");
				else
					this.Check_id = base.SetstringAsString("check_id", value);
			}
		}

		public virtual string s_Tpq_base 
		{
			get
			{
				if(this.IsColumnNull("tpq_base"))
					return string.Empty;
				else	
					return base.GetstringAsString("tpq_base");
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
		/// Gis_tag follows the string pattern; a blank value clears the column.
		/// </summary>
		public virtual string s_Gis_tag 
		{
			get
			{
				if(this.IsColumnNull("gis_tag"))
					return string.Empty;
				else	
					return base.GetstringAsString("gis_tag");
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
		/// Coordinates stay as text in both properties, so no numeric conversion happens anywhere
		/// in this class.
		/// </summary>
		public virtual string s_Ycoord 
		{
			get
			{
				if(this.IsColumnNull("ycoord"))
					return string.Empty;
				else	
					return base.GetstringAsString("ycoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ycoord");
				else
					this.Ycoord = base.SetstringAsString("ycoord", value);
			}
		}

		public virtual string s_Xcoord 
		{
			get
			{
				if(this.IsColumnNull("xcoord"))
					return string.Empty;
				else	
					return base.GetstringAsString("xcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("xcoord");
				else
					this.Xcoord = base.SetstringAsString("xcoord", value);
			}
		}

		public virtual string s_Zcoord 
		{
			get
			{
				if(this.IsColumnNull("zcoord"))
					return string.Empty;
				else	
					return base.GetstringAsString("zcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("zcoord");
				else
					this.Zcoord = base.SetstringAsString("zcoord", value);
			}
		}

		public virtual string s_Add_by 
		{
			get
			{
				if(this.IsColumnNull("add_by"))
					return string.Empty;
				else	
					return base.GetstringAsString("add_by");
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
		/// Date twin for add_dte; an empty string clears it, and other text is converted by
		/// SetDateTimeAsString before being stored through Add_dte.
		/// </summary>
		public virtual string s_Add_dte 
		{
			get
			{
				if(this.IsColumnNull("add_dte"))
					return string.Empty;
				else	
					return base.GetDateTimeAsString("add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}

		public virtual string s_Change_by 
		{
			get
			{
				if(this.IsColumnNull("change_by"))
					return string.Empty;
				else	
					return base.GetstringAsString("change_by");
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
		/// Date twin for change_dte; reading a null column returns an empty string rather than any
		/// default date.
		/// </summary>
		public virtual string s_Change_dte 
		{
			get
			{
				if(this.IsColumnNull("change_dte"))
					return string.Empty;
				else	
					return base.GetDateTimeAsString("change_dte");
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
		/// The user column twins treat empty text as null, like the category twins.
		/// </summary>
		public virtual string s_User_1 
		{
			get
			{
				if(this.IsColumnNull("user_1"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_1");
				else
					this.User_1 = base.SetstringAsString("user_1", value);
			}
		}

		public virtual string s_User_2 
		{
			get
			{
				if(this.IsColumnNull("user_2"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_2");
				else
					this.User_2 = base.SetstringAsString("user_2", value);
			}
		}

		public virtual string s_User_3 
		{
			get
			{
				if(this.IsColumnNull("user_3"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_3");
				else
					this.User_3 = base.SetstringAsString("user_3", value);
			}
		}

		public virtual string s_User_4 
		{
			get
			{
				if(this.IsColumnNull("user_4"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_4");
				else
					this.User_4 = base.SetstringAsString("user_4", value);
			}
		}

		public virtual string s_User_5 
		{
			get
			{
				if(this.IsColumnNull("user_5"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_5");
				else
					this.User_5 = base.SetstringAsString("user_5", value);
			}
		}

		public virtual string s_User_6 
		{
			get
			{
				if(this.IsColumnNull("user_6"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_6");
				else
					this.User_6 = base.SetstringAsString("user_6", value);
			}
		}

		public virtual string s_User_7 
		{
			get
			{
				if(this.IsColumnNull("user_7"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_7");
				else
					this.User_7 = base.SetstringAsString("user_7", value);
			}
		}

		public virtual string s_User_8 
		{
			get
			{
				if(this.IsColumnNull("user_8"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_8");
				else
					this.User_8 = base.SetstringAsString("user_8", value);
			}
		}

		public virtual string s_User_9 
		{
			get
			{
				if(this.IsColumnNull("user_9"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_9");
				else
					this.User_9 = base.SetstringAsString("user_9", value);
			}
		}

		public virtual string s_User_10 
		{
			get
			{
				if(this.IsColumnNull("user_10"))
					return string.Empty;
				else	
					return base.GetstringAsString("user_10");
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
		/// From here the twins pass mixed-case literals such as Sortable1 to IsColumnNull and
		/// SetColumnNull, so these must match the typed property literals exactly.
		/// </summary>
		public virtual string s_Sortable1 
		{
			get
			{
				if(this.IsColumnNull("Sortable1"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}

		public virtual string s_Sortable2 
		{
			get
			{
				if(this.IsColumnNull("Sortable2"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}

		public virtual string s_Sortable3 
		{
			get
			{
				if(this.IsColumnNull("Sortable3"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}

		public virtual string s_Sortable4 
		{
			get
			{
				if(this.IsColumnNull("Sortable4"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}

		public virtual string s_Sortable5 
		{
			get
			{
				if(this.IsColumnNull("Sortable5"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable5");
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
		/// RecStatus follows the same pattern; a blank status becomes null, not an empty string.
		/// </summary>
		public virtual string s_RecStatus 
		{
			get
			{
				if(this.IsColumnNull("RecStatus"))
					return string.Empty;
				else	
					return base.GetstringAsString("RecStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = base.SetstringAsString("RecStatus", value);
			}
		}

		public virtual string s_RFIstatus 
		{
			get
			{
				if(this.IsColumnNull("RFIstatus"))
					return string.Empty;
				else	
					return base.GetstringAsString("RFIstatus");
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
		/// The s_Class twin writes through the Class property, so the same keyword-case naming
		/// applies here.
		/// </summary>
		public virtual string s_Class 
		{
			get
			{
				if(this.IsColumnNull("Class"))
					return string.Empty;
				else	
					return base.GetstringAsString("Class");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Class");
				else
					this.Class = base.SetstringAsString("Class", value);
			}
		}

		public virtual string s_Tech_ware 
		{
			get
			{
				if(this.IsColumnNull("Tech_ware"))
					return string.Empty;
				else	
					return base.GetstringAsString("Tech_ware");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Tech_ware");
				else
					this.Tech_ware = base.SetstringAsString("Tech_ware", value);
			}
		}

		public virtual string s_Glaze 
		{
			get
			{
				if(this.IsColumnNull("Glaze"))
					return string.Empty;
				else	
					return base.GetstringAsString("Glaze");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Glaze");
				else
					this.Glaze = base.SetstringAsString("Glaze", value);
			}
		}

		public virtual string s_Decoratn 
		{
			get
			{
				if(this.IsColumnNull("Decoratn"))
					return string.Empty;
				else	
					return base.GetstringAsString("Decoratn");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Decoratn");
				else
					this.Decoratn = base.SetstringAsString("Decoratn", value);
			}
		}

		public virtual string s_Location 
		{
			get
			{
				if(this.IsColumnNull("Location"))
					return string.Empty;
				else	
					return base.GetstringAsString("Location");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Location");
				else
					this.Location = base.SetstringAsString("Location", value);
			}
		}

		public virtual string s_ItemStatus 
		{
			get
			{
				if(this.IsColumnNull("ItemStatus"))
					return string.Empty;
				else	
					return base.GetstringAsString("ItemStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ItemStatus");
				else
					this.ItemStatus = base.SetstringAsString("ItemStatus", value);
			}
		}

		public virtual string s_Sortable6 
		{
			get
			{
				if(this.IsColumnNull("Sortable6"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}

		public virtual string s_Sortable7 
		{
			get
			{
				if(this.IsColumnNull("Sortable7"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}

		public virtual string s_Sortable8 
		{
			get
			{
				if(this.IsColumnNull("Sortable8"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}

		public virtual string s_Sortable9 
		{
			get
			{
				if(this.IsColumnNull("Sortable9"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}

		public virtual string s_Sortable10 
		{
			get
			{
				if(this.IsColumnNull("Sortable10"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}

		public virtual string s_Sortable11 
		{
			get
			{
				if(this.IsColumnNull("Sortable11"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable11");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}

		public virtual string s_Sortable12 
		{
			get
			{
				if(this.IsColumnNull("Sortable12"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable12");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}

		public virtual string s_Sortable13 
		{
			get
			{
				if(this.IsColumnNull("Sortable13"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable13");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}

		public virtual string s_Sortable14 
		{
			get
			{
				if(this.IsColumnNull("Sortable14"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable14");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}

		public virtual string s_Sortable15 
		{
			get
			{
				if(this.IsColumnNull("Sortable15"))
					return string.Empty;
				else	
					return base.GetstringAsString("Sortable15");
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
		/// The twin passes the lowercase literal morphology, the same one the typed Morphology
		/// property uses.
		/// </summary>
		public virtual string s_Morphology 
		{
			get
			{
				if(this.IsColumnNull("morphology"))
					return string.Empty;
				else	
					return base.GetstringAsString("morphology");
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
		/// Descriptio keeps its spelling in every literal this twin passes to the base class.
		/// </summary>
		public virtual string s_Descriptio 
		{
			get
			{
				if(this.IsColumnNull("Descriptio"))
					return string.Empty;
				else	
					return base.GetstringAsString("Descriptio");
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
		/// Assoc_id is sent as VarChar, but this twin treats it like every other string column.
		/// </summary>
		public virtual string s_Assoc_id 
		{
			get
			{
				if(this.IsColumnNull("Assoc_id"))
					return string.Empty;
				else	
					return base.GetstringAsString("Assoc_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Assoc_id");
				else
					this.Assoc_id = base.SetstringAsString("Assoc_id", value);
			}
		}

		/// <summary>
		/// The NText columns behave like ordinary strings in these twins; an empty string still
		/// becomes null.
		/// </summary>
		public virtual string s_Nmcategory 
		{
			get
			{
				if(this.IsColumnNull("Nmcategory"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmcategory");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmcategory");
				else
					this.Nmcategory = base.SetstringAsString("Nmcategory", value);
			}
		}

		public virtual string s_Nmclass 
		{
			get
			{
				if(this.IsColumnNull("Nmclass"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmclass");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmclass");
				else
					this.Nmclass = base.SetstringAsString("Nmclass", value);
			}
		}

		public virtual string s_Nmsubclass 
		{
			get
			{
				if(this.IsColumnNull("Nmsubclass"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmsubclass");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmsubclass");
				else
					this.Nmsubclass = base.SetstringAsString("Nmsubclass", value);
			}
		}

		public virtual string s_Nmprimary 
		{
			get
			{
				if(this.IsColumnNull("Nmprimary"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmprimary");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmprimary");
				else
					this.Nmprimary = base.SetstringAsString("Nmprimary", value);
			}
		}

		public virtual string s_Nmsecondary 
		{
			get
			{
				if(this.IsColumnNull("Nmsecondary"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmsecondary");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmsecondary");
				else
					this.Nmsecondary = base.SetstringAsString("Nmsecondary", value);
			}
		}

		public virtual string s_Nmtertiary 
		{
			get
			{
				if(this.IsColumnNull("Nmtertiary"))
					return string.Empty;
				else	
					return base.GetstringAsString("Nmtertiary");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Nmtertiary");
				else
					this.Nmtertiary = base.SetstringAsString("Nmtertiary", value);
			}
		}

		/// <summary>
		/// The Std twins handle their values as plain text; SetstringAsString, not a numeric
		/// converter, receives the input.
		/// </summary>
		public virtual string s_StdHeightM 
		{
			get
			{
				if(this.IsColumnNull("StdHeightM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdHeightM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdHeightM");
				else
					this.StdHeightM = base.SetstringAsString("StdHeightM", value);
			}
		}

		public virtual string s_StdHeightE 
		{
			get
			{
				if(this.IsColumnNull("StdHeightE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdHeightE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdHeightE");
				else
					this.StdHeightE = base.SetstringAsString("StdHeightE", value);
			}
		}

		public virtual string s_StdWidthM 
		{
			get
			{
				if(this.IsColumnNull("StdWidthM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdWidthM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdWidthM");
				else
					this.StdWidthM = base.SetstringAsString("StdWidthM", value);
			}
		}

		public virtual string s_StdWidthE 
		{
			get
			{
				if(this.IsColumnNull("StdWidthE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdWidthE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdWidthE");
				else
					this.StdWidthE = base.SetstringAsString("StdWidthE", value);
			}
		}

		public virtual string s_StdLengthM 
		{
			get
			{
				if(this.IsColumnNull("StdLengthM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdLengthM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdLengthM");
				else
					this.StdLengthM = base.SetstringAsString("StdLengthM", value);
			}
		}

		public virtual string s_StdLengthE 
		{
			get
			{
				if(this.IsColumnNull("StdLengthE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdLengthE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdLengthE");
				else
					this.StdLengthE = base.SetstringAsString("StdLengthE", value);
			}
		}

		public virtual string s_StdDiamM 
		{
			get
			{
				if(this.IsColumnNull("StdDiamM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdDiamM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdDiamM");
				else
					this.StdDiamM = base.SetstringAsString("StdDiamM", value);
			}
		}

		public virtual string s_StdDiamE 
		{
			get
			{
				if(this.IsColumnNull("StdDiamE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdDiamE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdDiamE");
				else
					this.StdDiamE = base.SetstringAsString("StdDiamE", value);
			}
		}

		public virtual string s_StdThickM 
		{
			get
			{
				if(this.IsColumnNull("StdThickM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdThickM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdThickM");
				else
					this.StdThickM = base.SetstringAsString("StdThickM", value);
			}
		}

		public virtual string s_StdThickE 
		{
			get
			{
				if(this.IsColumnNull("StdThickE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdThickE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdThickE");
				else
					this.StdThickE = base.SetstringAsString("StdThickE", value);
			}
		}

		public virtual string s_StdWeightM 
		{
			get
			{
				if(this.IsColumnNull("StdWeightM"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdWeightM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdWeightM");
				else
					this.StdWeightM = base.SetstringAsString("StdWeightM", value);
			}
		}

		/// <summary>
		/// Last string twin; like the others, it stores null for an empty string and returns an
		/// empty string for null.
		/// </summary>
		public virtual string s_StdWeightE 
		{
			get
			{
				if(this.IsColumnNull("StdWeightE"))
					return string.Empty;
				else	
					return base.GetstringAsString("StdWeightE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StdWeightE");
				else
					this.StdWeightE = base.SetstringAsString("StdWeightE", value);
			}
		}

		#endregion		

		#region Where Clause
		/// <summary>
		/// Returns one WhereClause per entity, built on first read and then reused, so conditions
		/// set through Where accumulate on the same clause until FlushData drops it or
		/// WhereClauseReset clears it.
		/// </summary>
		public _Artifact.WhereClause Where
		{
			get
			{
				// The clause is given this entity, so the parameters it creates are added to this
				// entity's Query.
				if(this._whereClause == null)
					this._whereClause = new _Artifact.WhereClause(this);
					
				return this._whereClause;
			}
		}	

		/// <summary>
		/// Cache behind Where; null means no clause has been built since construction or the last
		/// FlushData.
		/// </summary>
		private _Artifact.WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Satisfies the mapping interface by delegating to the static table in ColumnNames. For
		/// example, record_id and RECORD_ID both yield Record_id, and an unknown name yields null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Artifact.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Reverse direction through PropertyNames: Morphology, morphology and MORPHOLOGY all map
		/// to the column literal morphology.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Artifact.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Factory with one SqlParameter per column, each carrying the procedure parameter name,
		/// SQL type and size. Every getter builds a new object. This matters because a SqlParameter
		/// can belong to only one SqlParameterCollection at a time, so a single shared instance
		/// would fail when added to a second command.
		/// </summary>
		public class Parameters 
		{
			/// <summary>
			/// Int is a fixed-size type, so the size argument has no effect and zero is passed. The
			/// insert command turns this parameter into an output; the delete command uses it as
			/// its only input.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Art_id
			{
				get
				{
					return new SqlParameter("@Art_id", SqlDbType.NVarChar, 30);
				}
			}

			public static SqlParameter Site
			{
				get
				{
					// Site shares the 30-character size of Art_id.
					return new SqlParameter("@Site", SqlDbType.NVarChar, 30);
				}
			}

			public static SqlParameter Area
			{
				get
				{
					// Declared with 100 characters, wider than the 30 used for Art_id, Site and
					// Master.
					return new SqlParameter("@Area", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Context
			{
				get
				{
					// Context is the only parameter declared with 40 characters of NVarChar.
					return new SqlParameter("@Context", SqlDbType.NVarChar, 40);
				}
			}

			public static SqlParameter Master
			{
				get
				{
					return new SqlParameter("@Master", SqlDbType.NVarChar, 30);
				}
			}

			public static SqlParameter Fnd_dte
			{
				get
				{
					// DateTime parameters also pass size 0, since the type has a fixed size.
					return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Material
			{
				get
				{
					// From here many text parameters use the size 1073741823, the largest NVarChar
					// size in this class.
					return new SqlParameter("@Material", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Form
			{
				get
				{
					return new SqlParameter("@Form", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_1
			{
				get
				{
					// The category parameters all share the large size, so a change to one
					// column's size in the database needs a matching edit here only for that
					// column.
					return new SqlParameter("@Categ_1", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_2
			{
				get
				{
					return new SqlParameter("@Categ_2", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_3
			{
				get
				{
					return new SqlParameter("@Categ_3", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_4
			{
				get
				{
					return new SqlParameter("@Categ_4", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_5
			{
				get
				{
					return new SqlParameter("@Categ_5", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_6
			{
				get
				{
					return new SqlParameter("@Categ_6", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_7
			{
				get
				{
					return new SqlParameter("@Categ_7", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_8
			{
				get
				{
					return new SqlParameter("@Categ_8", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_9
			{
				get
				{
					return new SqlParameter("@Categ_9", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Categ_10
			{
				get
				{
					return new SqlParameter("@Categ_10", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Remarks
			{
				get
				{
					// Remarks uses the large size.
					return new SqlParameter("@Remarks", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Ncount
			{
				get
				{
					// Ncount uses the same type and size as Record_id, Int with size 0, but stays
					// an input in every command built here.
					return new SqlParameter("@Ncount", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Weight
			{
				get
				{
					// Weight is declared as a large NVarChar, not a numeric type.
					return new SqlParameter("@Weight", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Markings
			{
				get
				{
					return new SqlParameter("@Markings", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Phase
			{
				get
				{
					// Phase is declared with 100 characters.
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Tpq
			{
				get
				{
					// Tpq is declared with 400 characters, the widest fixed size in this factory.
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400);
				}
			}

			public static SqlParameter Stdycol
			{
				get
				{
					// Stdycol is declared with 100 characters.
					return new SqlParameter("@Stdycol", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter File_name
			{
				get
				{
					// The only Char parameter, with a fixed size of 40.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}

			public static SqlParameter Cat_nbrs
			{
				get
				{
					// Cat_nbrs uses the large NVarChar size.
					return new SqlParameter("@Cat_nbrs", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Aggreg_num
			{
				get
				{
					// The seven parameters from here to Check_id are each declared with 100
					// characters.
					return new SqlParameter("@Aggreg_num", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Piece_plt
			{
				get
				{
					return new SqlParameter("@Piece_plt", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Xmend_type
			{
				get
				{
					return new SqlParameter("@Xmend_type", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Store_loc
			{
				get
				{
					return new SqlParameter("@Store_loc", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Conser_sta
			{
				get
				{
					return new SqlParameter("@Conser_sta", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Conser_flg
			{
				get
				{
					return new SqlParameter("@Conser_flg", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Check_id
			{
				get
				{
					return new SqlParameter("@Check_id", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Tpq_base
			{
				get
				{
					// Declared with a single character, like RFIstatus.
					return new SqlParameter("@Tpq_base", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Gis_tag
			{
				get
				{
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Ycoord
			{
				get
				{
					// Each coordinate parameter is declared as NVarChar with 25 characters.
					return new SqlParameter("@Ycoord", SqlDbType.NVarChar, 25);
				}
			}

			public static SqlParameter Xcoord
			{
				get
				{
					return new SqlParameter("@Xcoord", SqlDbType.NVarChar, 25);
				}
			}

			public static SqlParameter Zcoord
			{
				get
				{
					return new SqlParameter("@Zcoord", SqlDbType.NVarChar, 25);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by are declared with 20 characters, the smallest
					// multi-character size here.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Add_dte
			{
				get
				{
					// Add_dte, like Fnd_dte and Change_dte, is a DateTime passed with size 0.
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
					// The ten user parameters share the large NVarChar size.
					return new SqlParameter("@User_1", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_6
			{
				get
				{
					return new SqlParameter("@User_6", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_7
			{
				get
				{
					return new SqlParameter("@User_7", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_8
			{
				get
				{
					return new SqlParameter("@User_8", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_9
			{
				get
				{
					return new SqlParameter("@User_9", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter User_10
			{
				get
				{
					return new SqlParameter("@User_10", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Sortable1
			{
				get
				{
					// The sortable parameters are each declared with 50 characters.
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
					// RecStatus is declared with 50 characters.
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter RFIstatus
			{
				get
				{
					// RFIstatus is declared with one character.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Class
			{
				get
				{
					// Class, Tech_ware, Glaze, Decoratn and Location use the large NVarChar size.
					return new SqlParameter("@Class", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Tech_ware
			{
				get
				{
					return new SqlParameter("@Tech_ware", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Glaze
			{
				get
				{
					return new SqlParameter("@Glaze", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Decoratn
			{
				get
				{
					return new SqlParameter("@Decoratn", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter ItemStatus
			{
				get
				{
					// ItemStatus is declared with 50 characters, like RecStatus.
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

			public static SqlParameter Morphology
			{
				get
				{
					// Morphology's parameter name is capitalized, @Morphology, even though its
					// column literal is lowercase; parameter names follow the property names.
					return new SqlParameter("@Morphology", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Descriptio
			{
				get
				{
					return new SqlParameter("@Descriptio", SqlDbType.NVarChar, 1073741823);
				}
			}

			public static SqlParameter Assoc_id
			{
				get
				{
					// The only VarChar parameter, sized 2147483647, the largest value an int can
					// hold.
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, 2147483647);
				}
			}

			public static SqlParameter Nmcategory
			{
				get
				{
					// The six Nm parameters are declared as NText with the same large size used
					// for the big NVarChar columns.
					return new SqlParameter("@Nmcategory", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Nmclass
			{
				get
				{
					return new SqlParameter("@Nmclass", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Nmsubclass
			{
				get
				{
					return new SqlParameter("@Nmsubclass", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Nmprimary
			{
				get
				{
					return new SqlParameter("@Nmprimary", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Nmsecondary
			{
				get
				{
					return new SqlParameter("@Nmsecondary", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Nmtertiary
			{
				get
				{
					return new SqlParameter("@Nmtertiary", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter StdHeightM
			{
				get
				{
					// Decimal is passed with size 0, and this factory sets no precision or scale
					// on it.
					return new SqlParameter("@StdHeightM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdHeightE
			{
				get
				{
					return new SqlParameter("@StdHeightE", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdWidthM
			{
				get
				{
					return new SqlParameter("@StdWidthM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdWidthE
			{
				get
				{
					return new SqlParameter("@StdWidthE", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdLengthM
			{
				get
				{
					return new SqlParameter("@StdLengthM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdLengthE
			{
				get
				{
					return new SqlParameter("@StdLengthE", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdDiamM
			{
				get
				{
					return new SqlParameter("@StdDiamM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdDiamE
			{
				get
				{
					return new SqlParameter("@StdDiamE", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdThickM
			{
				get
				{
					return new SqlParameter("@StdThickM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdThickE
			{
				get
				{
					return new SqlParameter("@StdThickE", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdWeightM
			{
				get
				{
					return new SqlParameter("@StdWeightM", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter StdWeightE
			{
				get
				{
					// Last factory member; it matches the last column in CreateParameters.
					return new SqlParameter("@StdWeightE", SqlDbType.Decimal, 0);
				}
			}

		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Constants for the physical column names, spelled exactly as the typed properties, where
		/// parameters and SourceColumn settings spell them. ToPropertyName adds a case-insensitive
		/// lookup from any of these names to the matching PropertyNames constant.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Early columns are lowercase with underscores, such as record_id, while later ones
			/// from Sortable1 on keep mixed case; the constant's value, not its C# name, is what
			/// reaches the data layer.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Art_id = "art_id";
			public const string Site = "site";
			public const string Area = "area";
			public const string Context = "context";
			public const string Master = "master";
			public const string Fnd_dte = "fnd_dte";
			public const string Material = "material";
			public const string Form = "form";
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
			public const string Remarks = "remarks";
			public const string Ncount = "ncount";
			public const string Weight = "weight";
			public const string Markings = "markings";
			public const string Phase = "phase";
			public const string Tpq = "tpq";
			public const string Stdycol = "stdycol";
			public const string File_name = "file_name";
			public const string Cat_nbrs = "cat_nbrs";
			public const string Aggreg_num = "aggreg_num";
			public const string Piece_plt = "piece_plt";
			public const string Xmend_type = "xmend_type";
			public const string Store_loc = "store_loc";
			public const string Conser_sta = "conser_sta";
			public const string Conser_flg = "conser_flg";
			public const string Check_id = "check_id";
			public const string Tpq_base = "tpq_base";
			public const string Gis_tag = "gis_tag";
			public const string Ycoord = "ycoord";
			public const string Xcoord = "xcoord";
			public const string Zcoord = "zcoord";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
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
			/// The value matches the C# name from here on, except morphology.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string RecStatus = "RecStatus";
			public const string RFIstatus = "RFIstatus";
			public const string Class = "Class";
			public const string Tech_ware = "Tech_ware";
			public const string Glaze = "Glaze";
			public const string Decoratn = "Decoratn";
			public const string Location = "Location";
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
			/// The one constant whose value, morphology, differs in case from its name.
			/// </summary>
			public const string Morphology = "morphology";
			public const string Descriptio = "Descriptio";
			public const string Assoc_id = "Assoc_id";
			public const string Nmcategory = "Nmcategory";
			public const string Nmclass = "Nmclass";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			public const string StdHeightM = "StdHeightM";
			public const string StdHeightE = "StdHeightE";
			public const string StdWidthM = "StdWidthM";
			public const string StdWidthE = "StdWidthE";
			public const string StdLengthM = "StdLengthM";
			public const string StdLengthE = "StdLengthE";
			public const string StdDiamM = "StdDiamM";
			public const string StdDiamE = "StdDiamE";
			public const string StdThickM = "StdThickM";
			public const string StdThickE = "StdThickE";
			public const string StdWeightM = "StdWeightM";
			public const string StdWeightE = "StdWeightE";

			/// <summary>
			/// Builds its lookup table on the first call and keeps it in the static field ht for
			/// later calls. Keys are lowercased on insert and on lookup, so matching ignores case:
			/// Categ_1 lowers to categ_1 and returns Categ_1. A missing name returns null, as the
			/// Hashtable indexer gives null for an absent key, and a null argument throws
			/// NullReferenceException at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null check turns ht into a build-once cache; nothing in this class ever
				// resets it.
				if(ht == null)
				{
					// A plain Hashtable is used, so entries go in and come out as object, and the
					// lookup casts the result back to string.
					ht = new Hashtable();
					
					// Each entry keys the lowercased column constant to the PropertyNames
					// constant, one line per column, 98 in all. A column added to ColumnNames
					// without a line here would map to null.
					ht[Record_id.ToLower()] = _Artifact.PropertyNames.Record_id;
					ht[Art_id.ToLower()] = _Artifact.PropertyNames.Art_id;
					ht[Site.ToLower()] = _Artifact.PropertyNames.Site;
					ht[Area.ToLower()] = _Artifact.PropertyNames.Area;
					ht[Context.ToLower()] = _Artifact.PropertyNames.Context;
					ht[Master.ToLower()] = _Artifact.PropertyNames.Master;
					ht[Fnd_dte.ToLower()] = _Artifact.PropertyNames.Fnd_dte;
					ht[Material.ToLower()] = _Artifact.PropertyNames.Material;
					ht[Form.ToLower()] = _Artifact.PropertyNames.Form;
					ht[Categ_1.ToLower()] = _Artifact.PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = _Artifact.PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = _Artifact.PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = _Artifact.PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = _Artifact.PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = _Artifact.PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = _Artifact.PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = _Artifact.PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = _Artifact.PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = _Artifact.PropertyNames.Categ_10;
					ht[Remarks.ToLower()] = _Artifact.PropertyNames.Remarks;
					ht[Ncount.ToLower()] = _Artifact.PropertyNames.Ncount;
					ht[Weight.ToLower()] = _Artifact.PropertyNames.Weight;
					ht[Markings.ToLower()] = _Artifact.PropertyNames.Markings;
					ht[Phase.ToLower()] = _Artifact.PropertyNames.Phase;
					ht[Tpq.ToLower()] = _Artifact.PropertyNames.Tpq;
					ht[Stdycol.ToLower()] = _Artifact.PropertyNames.Stdycol;
					ht[File_name.ToLower()] = _Artifact.PropertyNames.File_name;
					ht[Cat_nbrs.ToLower()] = _Artifact.PropertyNames.Cat_nbrs;
					ht[Aggreg_num.ToLower()] = _Artifact.PropertyNames.Aggreg_num;
					ht[Piece_plt.ToLower()] = _Artifact.PropertyNames.Piece_plt;
					ht[Xmend_type.ToLower()] = _Artifact.PropertyNames.Xmend_type;
					ht[Store_loc.ToLower()] = _Artifact.PropertyNames.Store_loc;
					ht[Conser_sta.ToLower()] = _Artifact.PropertyNames.Conser_sta;
					ht[Conser_flg.ToLower()] = _Artifact.PropertyNames.Conser_flg;
					ht[Check_id.ToLower()] = _Artifact.PropertyNames.Check_id;
					ht[Tpq_base.ToLower()] = _Artifact.PropertyNames.Tpq_base;
					ht[Gis_tag.ToLower()] = _Artifact.PropertyNames.Gis_tag;
					ht[Ycoord.ToLower()] = _Artifact.PropertyNames.Ycoord;
					ht[Xcoord.ToLower()] = _Artifact.PropertyNames.Xcoord;
					ht[Zcoord.ToLower()] = _Artifact.PropertyNames.Zcoord;
					ht[Add_by.ToLower()] = _Artifact.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _Artifact.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _Artifact.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _Artifact.PropertyNames.Change_dte;
					ht[User_1.ToLower()] = _Artifact.PropertyNames.User_1;
					ht[User_2.ToLower()] = _Artifact.PropertyNames.User_2;
					ht[User_3.ToLower()] = _Artifact.PropertyNames.User_3;
					ht[User_4.ToLower()] = _Artifact.PropertyNames.User_4;
					ht[User_5.ToLower()] = _Artifact.PropertyNames.User_5;
					ht[User_6.ToLower()] = _Artifact.PropertyNames.User_6;
					ht[User_7.ToLower()] = _Artifact.PropertyNames.User_7;
					ht[User_8.ToLower()] = _Artifact.PropertyNames.User_8;
					ht[User_9.ToLower()] = _Artifact.PropertyNames.User_9;
					ht[User_10.ToLower()] = _Artifact.PropertyNames.User_10;
					// Mixed-case columns such as Sortable1 lower to keys like sortable1, so
					// callers may pass either spelling.
					ht[Sortable1.ToLower()] = _Artifact.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _Artifact.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _Artifact.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _Artifact.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _Artifact.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _Artifact.PropertyNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Artifact.PropertyNames.RFIstatus;
					// The key for Class is class; as a string key it clashes with nothing.
					ht[Class.ToLower()] = _Artifact.PropertyNames.Class;
					ht[Tech_ware.ToLower()] = _Artifact.PropertyNames.Tech_ware;
					ht[Glaze.ToLower()] = _Artifact.PropertyNames.Glaze;
					ht[Decoratn.ToLower()] = _Artifact.PropertyNames.Decoratn;
					ht[Location.ToLower()] = _Artifact.PropertyNames.Location;
					ht[ItemStatus.ToLower()] = _Artifact.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Artifact.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _Artifact.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _Artifact.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _Artifact.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _Artifact.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _Artifact.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _Artifact.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _Artifact.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _Artifact.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _Artifact.PropertyNames.Sortable15;
					// The key morphology is already lowercase, and the value is the capitalized
					// PropertyNames.Morphology, which is how the two spellings are linked.
					ht[Morphology.ToLower()] = _Artifact.PropertyNames.Morphology;
					ht[Descriptio.ToLower()] = _Artifact.PropertyNames.Descriptio;
					ht[Assoc_id.ToLower()] = _Artifact.PropertyNames.Assoc_id;
					ht[Nmcategory.ToLower()] = _Artifact.PropertyNames.Nmcategory;
					ht[Nmclass.ToLower()] = _Artifact.PropertyNames.Nmclass;
					ht[Nmsubclass.ToLower()] = _Artifact.PropertyNames.Nmsubclass;
					ht[Nmprimary.ToLower()] = _Artifact.PropertyNames.Nmprimary;
					ht[Nmsecondary.ToLower()] = _Artifact.PropertyNames.Nmsecondary;
					ht[Nmtertiary.ToLower()] = _Artifact.PropertyNames.Nmtertiary;
					ht[StdHeightM.ToLower()] = _Artifact.PropertyNames.StdHeightM;
					ht[StdHeightE.ToLower()] = _Artifact.PropertyNames.StdHeightE;
					ht[StdWidthM.ToLower()] = _Artifact.PropertyNames.StdWidthM;
					ht[StdWidthE.ToLower()] = _Artifact.PropertyNames.StdWidthE;
					ht[StdLengthM.ToLower()] = _Artifact.PropertyNames.StdLengthM;
					ht[StdLengthE.ToLower()] = _Artifact.PropertyNames.StdLengthE;
					ht[StdDiamM.ToLower()] = _Artifact.PropertyNames.StdDiamM;
					ht[StdDiamE.ToLower()] = _Artifact.PropertyNames.StdDiamE;
					ht[StdThickM.ToLower()] = _Artifact.PropertyNames.StdThickM;
					ht[StdThickE.ToLower()] = _Artifact.PropertyNames.StdThickE;
					ht[StdWeightM.ToLower()] = _Artifact.PropertyNames.StdWeightM;
					// The final entry; the table is complete only after this line, so every name
					// maps once the first call has run through here.
					ht[StdWeightE.ToLower()] = _Artifact.PropertyNames.StdWeightE;
				}
				// Casting null to string yields null, so a missing key returns null rather than
				// throwing.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table serves every instance; it is filled by the first caller of
			/// ToPropertyName.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Constants for the C# property names, the reverse side of ColumnNames. ToColumnName maps
		/// any casing of a property name to the exact column literal.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// Each value equals the constant's own name, which keeps these usable wherever a
			/// property name string is needed.
			/// </summary>
			public const string Record_id = "Record_id";
			public const string Art_id = "Art_id";
			public const string Site = "Site";
			public const string Area = "Area";
			public const string Context = "Context";
			public const string Master = "Master";
			public const string Fnd_dte = "Fnd_dte";
			public const string Material = "Material";
			public const string Form = "Form";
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
			public const string Remarks = "Remarks";
			public const string Ncount = "Ncount";
			public const string Weight = "Weight";
			public const string Markings = "Markings";
			public const string Phase = "Phase";
			public const string Tpq = "Tpq";
			public const string Stdycol = "Stdycol";
			public const string File_name = "File_name";
			public const string Cat_nbrs = "Cat_nbrs";
			public const string Aggreg_num = "Aggreg_num";
			public const string Piece_plt = "Piece_plt";
			public const string Xmend_type = "Xmend_type";
			public const string Store_loc = "Store_loc";
			public const string Conser_sta = "Conser_sta";
			public const string Conser_flg = "Conser_flg";
			public const string Check_id = "Check_id";
			public const string Tpq_base = "Tpq_base";
			public const string Gis_tag = "Gis_tag";
			public const string Ycoord = "Ycoord";
			public const string Xcoord = "Xcoord";
			public const string Zcoord = "Zcoord";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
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
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string RecStatus = "RecStatus";
			public const string RFIstatus = "RFIstatus";
			public const string Class = "Class";
			public const string Tech_ware = "Tech_ware";
			public const string Glaze = "Glaze";
			public const string Decoratn = "Decoratn";
			public const string Location = "Location";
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
			/// Capitalized here, unlike its column literal morphology.
			/// </summary>
			public const string Morphology = "Morphology";
			public const string Descriptio = "Descriptio";
			public const string Assoc_id = "Assoc_id";
			public const string Nmcategory = "Nmcategory";
			public const string Nmclass = "Nmclass";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			public const string StdHeightM = "StdHeightM";
			public const string StdHeightE = "StdHeightE";
			public const string StdWidthM = "StdWidthM";
			public const string StdWidthE = "StdWidthE";
			public const string StdLengthM = "StdLengthM";
			public const string StdLengthE = "StdLengthE";
			public const string StdDiamM = "StdDiamM";
			public const string StdDiamE = "StdDiamE";
			public const string StdThickM = "StdThickM";
			public const string StdThickE = "StdThickE";
			public const string StdWeightM = "StdWeightM";
			public const string StdWeightE = "StdWeightE";

			/// <summary>
			/// Same lazy table pattern as ToPropertyName, keyed by lowercased property names with
			/// column literals as values. For example, FND_DTE lowers to fnd_dte and returns
			/// fnd_dte, and Morphology returns morphology. Unknown names return null; a null
			/// argument throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys come from the property constants and values from ColumnNames, mirroring
					// the table in ToPropertyName line for line.
					ht[Record_id.ToLower()] = _Artifact.ColumnNames.Record_id;
					ht[Art_id.ToLower()] = _Artifact.ColumnNames.Art_id;
					ht[Site.ToLower()] = _Artifact.ColumnNames.Site;
					ht[Area.ToLower()] = _Artifact.ColumnNames.Area;
					ht[Context.ToLower()] = _Artifact.ColumnNames.Context;
					ht[Master.ToLower()] = _Artifact.ColumnNames.Master;
					ht[Fnd_dte.ToLower()] = _Artifact.ColumnNames.Fnd_dte;
					ht[Material.ToLower()] = _Artifact.ColumnNames.Material;
					ht[Form.ToLower()] = _Artifact.ColumnNames.Form;
					ht[Categ_1.ToLower()] = _Artifact.ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = _Artifact.ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = _Artifact.ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = _Artifact.ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = _Artifact.ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = _Artifact.ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = _Artifact.ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = _Artifact.ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = _Artifact.ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = _Artifact.ColumnNames.Categ_10;
					ht[Remarks.ToLower()] = _Artifact.ColumnNames.Remarks;
					ht[Ncount.ToLower()] = _Artifact.ColumnNames.Ncount;
					ht[Weight.ToLower()] = _Artifact.ColumnNames.Weight;
					ht[Markings.ToLower()] = _Artifact.ColumnNames.Markings;
					ht[Phase.ToLower()] = _Artifact.ColumnNames.Phase;
					ht[Tpq.ToLower()] = _Artifact.ColumnNames.Tpq;
					ht[Stdycol.ToLower()] = _Artifact.ColumnNames.Stdycol;
					ht[File_name.ToLower()] = _Artifact.ColumnNames.File_name;
					ht[Cat_nbrs.ToLower()] = _Artifact.ColumnNames.Cat_nbrs;
					ht[Aggreg_num.ToLower()] = _Artifact.ColumnNames.Aggreg_num;
					ht[Piece_plt.ToLower()] = _Artifact.ColumnNames.Piece_plt;
					ht[Xmend_type.ToLower()] = _Artifact.ColumnNames.Xmend_type;
					ht[Store_loc.ToLower()] = _Artifact.ColumnNames.Store_loc;
					ht[Conser_sta.ToLower()] = _Artifact.ColumnNames.Conser_sta;
					ht[Conser_flg.ToLower()] = _Artifact.ColumnNames.Conser_flg;
					ht[Check_id.ToLower()] = _Artifact.ColumnNames.Check_id;
					ht[Tpq_base.ToLower()] = _Artifact.ColumnNames.Tpq_base;
					ht[Gis_tag.ToLower()] = _Artifact.ColumnNames.Gis_tag;
					ht[Ycoord.ToLower()] = _Artifact.ColumnNames.Ycoord;
					ht[Xcoord.ToLower()] = _Artifact.ColumnNames.Xcoord;
					ht[Zcoord.ToLower()] = _Artifact.ColumnNames.Zcoord;
					ht[Add_by.ToLower()] = _Artifact.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _Artifact.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _Artifact.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _Artifact.ColumnNames.Change_dte;
					ht[User_1.ToLower()] = _Artifact.ColumnNames.User_1;
					ht[User_2.ToLower()] = _Artifact.ColumnNames.User_2;
					ht[User_3.ToLower()] = _Artifact.ColumnNames.User_3;
					ht[User_4.ToLower()] = _Artifact.ColumnNames.User_4;
					ht[User_5.ToLower()] = _Artifact.ColumnNames.User_5;
					ht[User_6.ToLower()] = _Artifact.ColumnNames.User_6;
					ht[User_7.ToLower()] = _Artifact.ColumnNames.User_7;
					ht[User_8.ToLower()] = _Artifact.ColumnNames.User_8;
					ht[User_9.ToLower()] = _Artifact.ColumnNames.User_9;
					ht[User_10.ToLower()] = _Artifact.ColumnNames.User_10;
					ht[Sortable1.ToLower()] = _Artifact.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _Artifact.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _Artifact.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _Artifact.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _Artifact.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _Artifact.ColumnNames.RecStatus;
					ht[RFIstatus.ToLower()] = _Artifact.ColumnNames.RFIstatus;
					ht[Class.ToLower()] = _Artifact.ColumnNames.Class;
					ht[Tech_ware.ToLower()] = _Artifact.ColumnNames.Tech_ware;
					ht[Glaze.ToLower()] = _Artifact.ColumnNames.Glaze;
					ht[Decoratn.ToLower()] = _Artifact.ColumnNames.Decoratn;
					ht[Location.ToLower()] = _Artifact.ColumnNames.Location;
					ht[ItemStatus.ToLower()] = _Artifact.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _Artifact.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _Artifact.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _Artifact.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _Artifact.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _Artifact.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _Artifact.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _Artifact.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _Artifact.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _Artifact.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _Artifact.ColumnNames.Sortable15;
					ht[Morphology.ToLower()] = _Artifact.ColumnNames.Morphology;
					ht[Descriptio.ToLower()] = _Artifact.ColumnNames.Descriptio;
					ht[Assoc_id.ToLower()] = _Artifact.ColumnNames.Assoc_id;
					ht[Nmcategory.ToLower()] = _Artifact.ColumnNames.Nmcategory;
					ht[Nmclass.ToLower()] = _Artifact.ColumnNames.Nmclass;
					ht[Nmsubclass.ToLower()] = _Artifact.ColumnNames.Nmsubclass;
					ht[Nmprimary.ToLower()] = _Artifact.ColumnNames.Nmprimary;
					ht[Nmsecondary.ToLower()] = _Artifact.ColumnNames.Nmsecondary;
					ht[Nmtertiary.ToLower()] = _Artifact.ColumnNames.Nmtertiary;
					ht[StdHeightM.ToLower()] = _Artifact.ColumnNames.StdHeightM;
					ht[StdHeightE.ToLower()] = _Artifact.ColumnNames.StdHeightE;
					ht[StdWidthM.ToLower()] = _Artifact.ColumnNames.StdWidthM;
					ht[StdWidthE.ToLower()] = _Artifact.ColumnNames.StdWidthE;
					ht[StdLengthM.ToLower()] = _Artifact.ColumnNames.StdLengthM;
					ht[StdLengthE.ToLower()] = _Artifact.ColumnNames.StdLengthE;
					ht[StdDiamM.ToLower()] = _Artifact.ColumnNames.StdDiamM;
					ht[StdDiamE.ToLower()] = _Artifact.ColumnNames.StdDiamE;
					ht[StdThickM.ToLower()] = _Artifact.ColumnNames.StdThickM;
					ht[StdThickE.ToLower()] = _Artifact.ColumnNames.StdThickE;
					ht[StdWeightM.ToLower()] = _Artifact.ColumnNames.StdWeightM;
					// Last entry of the reverse table; 98 entries, one per column.
					ht[StdWeightE.ToLower()] = _Artifact.ColumnNames.StdWeightE;
				}
				// Because keys are lowercased, two property names differing only in case would
				// collide on one key; the names in this class stay distinct after lowering.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, filled independently on its own
			/// first use.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string twins, each the property name with an s_ prefix, for code that
		/// binds to or looks up the string versions by name. This class holds only constants and
		/// has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{ 
			/// <summary>
			/// The value is the exact s_ property name; a mismatch would break any name-based
			/// binding that uses it.
			/// </summary>
			public const string Record_id = "s_Record_id";
			public const string Art_id = "s_Art_id";
			public const string Site = "s_Site";
			public const string Area = "s_Area";
			public const string Context = "s_Context";
			public const string Master = "s_Master";
			public const string Fnd_dte = "s_Fnd_dte";
			public const string Material = "s_Material";
			public const string Form = "s_Form";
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
			public const string Remarks = "s_Remarks";
			public const string Ncount = "s_Ncount";
			public const string Weight = "s_Weight";
			public const string Markings = "s_Markings";
			public const string Phase = "s_Phase";
			public const string Tpq = "s_Tpq";
			public const string Stdycol = "s_Stdycol";
			public const string File_name = "s_File_name";
			public const string Cat_nbrs = "s_Cat_nbrs";
			public const string Aggreg_num = "s_Aggreg_num";
			public const string Piece_plt = "s_Piece_plt";
			public const string Xmend_type = "s_Xmend_type";
			public const string Store_loc = "s_Store_loc";
			public const string Conser_sta = "s_Conser_sta";
			public const string Conser_flg = "s_Conser_flg";
			public const string Check_id = "s_Check_id";
			public const string Tpq_base = "s_Tpq_base";
			public const string Gis_tag = "s_Gis_tag";
			public const string Ycoord = "s_Ycoord";
			public const string Xcoord = "s_Xcoord";
			public const string Zcoord = "s_Zcoord";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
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
			public const string Class = "s_Class";
			public const string Tech_ware = "s_Tech_ware";
			public const string Glaze = "s_Glaze";
			public const string Decoratn = "s_Decoratn";
			public const string Location = "s_Location";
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
			public const string Morphology = "s_Morphology";
			public const string Descriptio = "s_Descriptio";
			public const string Assoc_id = "s_Assoc_id";
			public const string Nmcategory = "s_Nmcategory";
			public const string Nmclass = "s_Nmclass";
			public const string Nmsubclass = "s_Nmsubclass";
			public const string Nmprimary = "s_Nmprimary";
			public const string Nmsecondary = "s_Nmsecondary";
			public const string Nmtertiary = "s_Nmtertiary";
			public const string StdHeightM = "s_StdHeightM";
			public const string StdHeightE = "s_StdHeightE";
			public const string StdWidthM = "s_StdWidthM";
			public const string StdWidthE = "s_StdWidthE";
			public const string StdLengthM = "s_StdLengthM";
			public const string StdLengthE = "s_StdLengthE";
			public const string StdDiamM = "s_StdDiamM";
			public const string StdDiamE = "s_StdDiamE";
			public const string StdThickM = "s_StdThickM";
			public const string StdThickE = "s_StdThickE";
			public const string StdWeightM = "s_StdWeightM";
			public const string StdWeightE = "s_StdWeightE";
		}
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Per-entity filter builder. Each named property returns a WhereParameter created through
		/// TearOff on first read, added to the owner's Query at that moment, and cached, so reading
		/// Where.Site twice adds one condition. WhereClauseReset clears the caches and flushes the
		/// Query's where parameters.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owner is typed as BusinessEntity, so only members of that type, such as Query,
			/// are used through it.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates one TearOffWhereParameter bound to this clause and reuses it. Unlike
			/// the cached properties below, its members create and add a new WhereParameter on
			/// every read.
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
			/// Use this when one column needs more than one condition, such as lower and upper
			/// bounds: reading TearOff.Fnd_dte twice adds two separate parameters to the Query. As
			/// a type nested in WhereClause, it can read the clause's private _entity field.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds only the clause; the entity is reached through it on every read, so the
				/// tear-off always targets the clause's current owner.
				/// </summary>
				public TearOffWhereParameter(_Artifact.WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each getter pairs the column literal with a fresh SqlParameter from Parameters,
				/// adds the result to the entity's Query at once and returns it for further setup.
				/// Merely reading the property registers the condition.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", _Artifact.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Art_id
				{
					get
					{
						// The column literal here, art_id, must match the one in the typed
						// property; the SqlParameter supplies the name @Art_id and its size.
						WhereParameter where = new WhereParameter("art_id", _Artifact.Parameters.Art_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Site
				{
					get
					{
						WhereParameter where = new WhereParameter("site", _Artifact.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Area
				{
					get
					{
						WhereParameter where = new WhereParameter("area", _Artifact.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Context
				{
					get
					{
						WhereParameter where = new WhereParameter("context", _Artifact.Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Master
				{
					get
					{
						WhereParameter where = new WhereParameter("master", _Artifact.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Fnd_dte
				{
					get
					{
						// For a date range, read TearOff.Fnd_dte once per bound; the two results
						// are separate objects, both registered on the same Query.
						WhereParameter where = new WhereParameter("fnd_dte", _Artifact.Parameters.Fnd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Material
				{
					get
					{
						WhereParameter where = new WhereParameter("material", _Artifact.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Form
				{
					get
					{
						WhereParameter where = new WhereParameter("form", _Artifact.Parameters.Form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_1
				{
					get
					{
						// Each category tear-off builds its own large NVarChar parameter, so ten
						// conditions on ten categories never share a parameter object.
						WhereParameter where = new WhereParameter("categ_1", _Artifact.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_2", _Artifact.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_3", _Artifact.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_4", _Artifact.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_5", _Artifact.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_6", _Artifact.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_7", _Artifact.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_8", _Artifact.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_9", _Artifact.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_10", _Artifact.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Remarks
				{
					get
					{
						WhereParameter where = new WhereParameter("remarks", _Artifact.Parameters.Remarks);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Ncount
				{
					get
					{
						// An Int parameter, like Record_id's; numeric conditions on ncount use it.
						WhereParameter where = new WhereParameter("ncount", _Artifact.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Weight
				{
					get
					{
						WhereParameter where = new WhereParameter("weight", _Artifact.Parameters.Weight);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Markings
				{
					get
					{
						WhereParameter where = new WhereParameter("markings", _Artifact.Parameters.Markings);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Phase
				{
					get
					{
						WhereParameter where = new WhereParameter("phase", _Artifact.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Tpq
				{
					get
					{
						WhereParameter where = new WhereParameter("tpq", _Artifact.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Stdycol
				{
					get
					{
						WhereParameter where = new WhereParameter("stdycol", _Artifact.Parameters.Stdycol);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						// This condition carries the Char(40) parameter declared for file_name.
						WhereParameter where = new WhereParameter("file_name", _Artifact.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_nbrs
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_nbrs", _Artifact.Parameters.Cat_nbrs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Aggreg_num
				{
					get
					{
						WhereParameter where = new WhereParameter("aggreg_num", _Artifact.Parameters.Aggreg_num);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Piece_plt
				{
					get
					{
						WhereParameter where = new WhereParameter("piece_plt", _Artifact.Parameters.Piece_plt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Xmend_type
				{
					get
					{
						WhereParameter where = new WhereParameter("xmend_type", _Artifact.Parameters.Xmend_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Store_loc
				{
					get
					{
						WhereParameter where = new WhereParameter("store_loc", _Artifact.Parameters.Store_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Conser_sta
				{
					get
					{
						WhereParameter where = new WhereParameter("conser_sta", _Artifact.Parameters.Conser_sta);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Conser_flg
				{
					get
					{
						WhereParameter where = new WhereParameter("conser_flg", _Artifact.Parameters.Conser_flg);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Check_id
				{
					get
					{
						WhereParameter where = new WhereParameter("check_id", _Artifact.Parameters.Check_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Tpq_base
				{
					get
					{
						// Carries the one-character parameter declared for tpq_base.
						WhereParameter where = new WhereParameter("tpq_base", _Artifact.Parameters.Tpq_base);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gis_tag
				{
					get
					{
						WhereParameter where = new WhereParameter("gis_tag", _Artifact.Parameters.Gis_tag);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Ycoord
				{
					get
					{
						WhereParameter where = new WhereParameter("ycoord", _Artifact.Parameters.Ycoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Xcoord
				{
					get
					{
						WhereParameter where = new WhereParameter("xcoord", _Artifact.Parameters.Xcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Zcoord
				{
					get
					{
						WhereParameter where = new WhereParameter("zcoord", _Artifact.Parameters.Zcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter("add_by", _Artifact.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("add_dte", _Artifact.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter("change_by", _Artifact.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("change_dte", _Artifact.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter("user_1", _Artifact.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter("user_2", _Artifact.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter("user_3", _Artifact.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter("user_4", _Artifact.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter("user_5", _Artifact.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_6
				{
					get
					{
						WhereParameter where = new WhereParameter("user_6", _Artifact.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_7
				{
					get
					{
						WhereParameter where = new WhereParameter("user_7", _Artifact.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_8
				{
					get
					{
						WhereParameter where = new WhereParameter("user_8", _Artifact.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_9
				{
					get
					{
						WhereParameter where = new WhereParameter("user_9", _Artifact.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_10
				{
					get
					{
						WhereParameter where = new WhereParameter("user_10", _Artifact.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						// From here the where parameters use mixed-case literals such as
						// Sortable1, identical to the column constants.
						WhereParameter where = new WhereParameter("Sortable1", _Artifact.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable2", _Artifact.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable3", _Artifact.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable4", _Artifact.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable5", _Artifact.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("RecStatus", _Artifact.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter("RFIstatus", _Artifact.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Class
				{
					get
					{
						// The member named Class again relies on C# case-sensitivity; its column
						// literal is Class.
						WhereParameter where = new WhereParameter("Class", _Artifact.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Tech_ware
				{
					get
					{
						WhereParameter where = new WhereParameter("Tech_ware", _Artifact.Parameters.Tech_ware);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Glaze
				{
					get
					{
						WhereParameter where = new WhereParameter("Glaze", _Artifact.Parameters.Glaze);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Decoratn
				{
					get
					{
						WhereParameter where = new WhereParameter("Decoratn", _Artifact.Parameters.Decoratn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter("Location", _Artifact.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("ItemStatus", _Artifact.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable6", _Artifact.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable7", _Artifact.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable8", _Artifact.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable9", _Artifact.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable10", _Artifact.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable11", _Artifact.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable12", _Artifact.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable13", _Artifact.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable14", _Artifact.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable15", _Artifact.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Morphology
				{
					get
					{
						// Uses the lowercase column literal morphology with the capitalized
						// @Morphology parameter name, the same pairing the commands use.
						WhereParameter where = new WhereParameter("morphology", _Artifact.Parameters.Morphology);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Descriptio
				{
					get
					{
						WhereParameter where = new WhereParameter("Descriptio", _Artifact.Parameters.Descriptio);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Assoc_id
				{
					get
					{
						// Carries the VarChar parameter, the only one of that type in this class.
						WhereParameter where = new WhereParameter("Assoc_id", _Artifact.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmcategory
				{
					get
					{
						// The Nm conditions carry NText parameters.
						WhereParameter where = new WhereParameter("Nmcategory", _Artifact.Parameters.Nmcategory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmclass
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmclass", _Artifact.Parameters.Nmclass);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmsubclass
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmsubclass", _Artifact.Parameters.Nmsubclass);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmprimary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmprimary", _Artifact.Parameters.Nmprimary);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmsecondary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmsecondary", _Artifact.Parameters.Nmsecondary);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmtertiary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmtertiary", _Artifact.Parameters.Nmtertiary);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdHeightM
				{
					get
					{
						// The Std conditions carry Decimal parameters built with size 0.
						WhereParameter where = new WhereParameter("StdHeightM", _Artifact.Parameters.StdHeightM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdHeightE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdHeightE", _Artifact.Parameters.StdHeightE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWidthM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWidthM", _Artifact.Parameters.StdWidthM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWidthE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWidthE", _Artifact.Parameters.StdWidthE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdLengthM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdLengthM", _Artifact.Parameters.StdLengthM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdLengthE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdLengthE", _Artifact.Parameters.StdLengthE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdDiamM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdDiamM", _Artifact.Parameters.StdDiamM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdDiamE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdDiamE", _Artifact.Parameters.StdDiamE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdThickM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdThickM", _Artifact.Parameters.StdThickM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdThickE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdThickE", _Artifact.Parameters.StdThickE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWeightM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWeightM", _Artifact.Parameters.StdWeightM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWeightE
				{
					get
					{
						// Last tear-off member; like the others, each read adds a new condition.
						WhereParameter where = new WhereParameter("StdWeightE", _Artifact.Parameters.StdWeightE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back-reference to the clause, fixed in the constructor; it is the only path to
				/// the entity's Query.
				/// </summary>
				private _Artifact.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter's
			/// <summary>
			/// Cached form: the first read goes through TearOff.Record_id, which registers the
			/// parameter on the Query, and the result is kept in _Record_id_W, so later reads
			/// return the same object without adding another condition.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					if(_Record_id_W == null)
					{
						// Going through TearOff keeps a single place where parameters are created
						// and added to the Query.
						_Record_id_W = TearOff.Record_id;
					}

					// Returns the cached object even after the Query has been flushed by other
					// means; only WhereClauseReset clears this cache.
					return _Record_id_W;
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
			/// Returns one Fnd_dte condition at most; a second bound on the same column needs
			/// TearOff.Fnd_dte.
			/// </summary>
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

			/// <summary>
			/// Each category property caches its own parameter, so conditions on categ_1 and
			/// categ_2 are independent.
			/// </summary>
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

			/// <summary>
			/// The ncount condition is created once and reused until a reset.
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

			/// <summary>
			/// Caches the parameter built around the Char(40) declaration.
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
			/// Caches the add_dte condition; a range on add_dte again needs the tear-off.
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
			/// Mixed-case sortable conditions cache in the same way as the lowercase columns.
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

			/// <summary>
			/// Named Class like the typed property; it caches the Class condition.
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

			/// <summary>
			/// The cached Morphology condition targets the lowercase column literal through
			/// TearOff.Morphology.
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
			/// The Assoc_id condition is cached around its VarChar parameter.
			/// </summary>
			public WhereParameter Assoc_id
			{
				get
				{
					if(_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}

					return _Assoc_id_W;
				}
			}

			/// <summary>
			/// The Nm conditions cache NText parameters.
			/// </summary>
			public WhereParameter Nmcategory
			{
				get
				{
					if(_Nmcategory_W == null)
					{
						_Nmcategory_W = TearOff.Nmcategory;
					}

					return _Nmcategory_W;
				}
			}

			public WhereParameter Nmclass
			{
				get
				{
					if(_Nmclass_W == null)
					{
						_Nmclass_W = TearOff.Nmclass;
					}

					return _Nmclass_W;
				}
			}

			public WhereParameter Nmsubclass
			{
				get
				{
					if(_Nmsubclass_W == null)
					{
						_Nmsubclass_W = TearOff.Nmsubclass;
					}

					return _Nmsubclass_W;
				}
			}

			public WhereParameter Nmprimary
			{
				get
				{
					if(_Nmprimary_W == null)
					{
						_Nmprimary_W = TearOff.Nmprimary;
					}

					return _Nmprimary_W;
				}
			}

			public WhereParameter Nmsecondary
			{
				get
				{
					if(_Nmsecondary_W == null)
					{
						_Nmsecondary_W = TearOff.Nmsecondary;
					}

					return _Nmsecondary_W;
				}
			}

			public WhereParameter Nmtertiary
			{
				get
				{
					if(_Nmtertiary_W == null)
					{
						_Nmtertiary_W = TearOff.Nmtertiary;
					}

					return _Nmtertiary_W;
				}
			}

			/// <summary>
			/// The Std conditions cache Decimal parameters.
			/// </summary>
			public WhereParameter StdHeightM
			{
				get
				{
					if(_StdHeightM_W == null)
					{
						_StdHeightM_W = TearOff.StdHeightM;
					}

					return _StdHeightM_W;
				}
			}

			public WhereParameter StdHeightE
			{
				get
				{
					if(_StdHeightE_W == null)
					{
						_StdHeightE_W = TearOff.StdHeightE;
					}

					return _StdHeightE_W;
				}
			}

			public WhereParameter StdWidthM
			{
				get
				{
					if(_StdWidthM_W == null)
					{
						_StdWidthM_W = TearOff.StdWidthM;
					}

					return _StdWidthM_W;
				}
			}

			public WhereParameter StdWidthE
			{
				get
				{
					if(_StdWidthE_W == null)
					{
						_StdWidthE_W = TearOff.StdWidthE;
					}

					return _StdWidthE_W;
				}
			}

			public WhereParameter StdLengthM
			{
				get
				{
					if(_StdLengthM_W == null)
					{
						_StdLengthM_W = TearOff.StdLengthM;
					}

					return _StdLengthM_W;
				}
			}

			public WhereParameter StdLengthE
			{
				get
				{
					if(_StdLengthE_W == null)
					{
						_StdLengthE_W = TearOff.StdLengthE;
					}

					return _StdLengthE_W;
				}
			}

			public WhereParameter StdDiamM
			{
				get
				{
					if(_StdDiamM_W == null)
					{
						_StdDiamM_W = TearOff.StdDiamM;
					}

					return _StdDiamM_W;
				}
			}

			public WhereParameter StdDiamE
			{
				get
				{
					if(_StdDiamE_W == null)
					{
						_StdDiamE_W = TearOff.StdDiamE;
					}

					return _StdDiamE_W;
				}
			}

			public WhereParameter StdThickM
			{
				get
				{
					if(_StdThickM_W == null)
					{
						_StdThickM_W = TearOff.StdThickM;
					}

					return _StdThickM_W;
				}
			}

			public WhereParameter StdThickE
			{
				get
				{
					if(_StdThickE_W == null)
					{
						_StdThickE_W = TearOff.StdThickE;
					}

					return _StdThickE_W;
				}
			}

			public WhereParameter StdWeightM
			{
				get
				{
					if(_StdWeightM_W == null)
					{
						_StdWeightM_W = TearOff.StdWeightM;
					}

					return _StdWeightM_W;
				}
			}

			/// <summary>
			/// Last cached condition; its slot is cleared by the final assignment in
			/// WhereClauseReset.
			/// </summary>
			public WhereParameter StdWeightE
			{
				get
				{
					if(_StdWeightE_W == null)
					{
						_StdWeightE_W = TearOff.StdWeightE;
					}

					return _StdWeightE_W;
				}
			}

			/// <summary>
			/// One cache slot per column for the properties above; null means no parameter has been
			/// registered through this clause since construction or the last WhereClauseReset.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Art_id_W = null;
			private WhereParameter _Site_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Context_W = null;
			private WhereParameter _Master_W = null;
			private WhereParameter _Fnd_dte_W = null;
			private WhereParameter _Material_W = null;
			private WhereParameter _Form_W = null;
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
			private WhereParameter _Remarks_W = null;
			private WhereParameter _Ncount_W = null;
			private WhereParameter _Weight_W = null;
			private WhereParameter _Markings_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Tpq_W = null;
			private WhereParameter _Stdycol_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Cat_nbrs_W = null;
			private WhereParameter _Aggreg_num_W = null;
			private WhereParameter _Piece_plt_W = null;
			private WhereParameter _Xmend_type_W = null;
			private WhereParameter _Store_loc_W = null;
			private WhereParameter _Conser_sta_W = null;
			private WhereParameter _Conser_flg_W = null;
			private WhereParameter _Check_id_W = null;
			private WhereParameter _Tpq_base_W = null;
			private WhereParameter _Gis_tag_W = null;
			private WhereParameter _Ycoord_W = null;
			private WhereParameter _Xcoord_W = null;
			private WhereParameter _Zcoord_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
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
			private WhereParameter _Class_W = null;
			private WhereParameter _Tech_ware_W = null;
			private WhereParameter _Glaze_W = null;
			private WhereParameter _Decoratn_W = null;
			private WhereParameter _Location_W = null;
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
			private WhereParameter _Morphology_W = null;
			private WhereParameter _Descriptio_W = null;
			private WhereParameter _Assoc_id_W = null;
			private WhereParameter _Nmcategory_W = null;
			private WhereParameter _Nmclass_W = null;
			private WhereParameter _Nmsubclass_W = null;
			private WhereParameter _Nmprimary_W = null;
			private WhereParameter _Nmsecondary_W = null;
			private WhereParameter _Nmtertiary_W = null;
			private WhereParameter _StdHeightM_W = null;
			private WhereParameter _StdHeightE_W = null;
			private WhereParameter _StdWidthM_W = null;
			private WhereParameter _StdWidthE_W = null;
			private WhereParameter _StdLengthM_W = null;
			private WhereParameter _StdLengthE_W = null;
			private WhereParameter _StdDiamM_W = null;
			private WhereParameter _StdDiamE_W = null;
			private WhereParameter _StdThickM_W = null;
			private WhereParameter _StdThickE_W = null;
			private WhereParameter _StdWeightM_W = null;
			private WhereParameter _StdWeightE_W = null;
			#endregion
			
		    /// <summary>
		    /// Clears every cached WhereParameter and then flushes the Query's where parameters, so
		    /// the next Where read creates and registers a new parameter instead of returning one
		    /// already removed from the Query.
		    /// </summary>
		    public void WhereClauseReset()
		    {
				// Every slot is nulled; a column added to this clause without a line here would
				// keep returning its old parameter after a reset.
				_Record_id_W = null;
				_Art_id_W = null;
				_Site_W = null;
				_Area_W = null;
				_Context_W = null;
				_Master_W = null;
				_Fnd_dte_W = null;
				_Material_W = null;
				_Form_W = null;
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
				_Remarks_W = null;
				_Ncount_W = null;
				_Weight_W = null;
				_Markings_W = null;
				_Phase_W = null;
				_Tpq_W = null;
				_Stdycol_W = null;
				_File_name_W = null;
				_Cat_nbrs_W = null;
				_Aggreg_num_W = null;
				_Piece_plt_W = null;
				_Xmend_type_W = null;
				_Store_loc_W = null;
				_Conser_sta_W = null;
				_Conser_flg_W = null;
				_Check_id_W = null;
				_Tpq_base_W = null;
				_Gis_tag_W = null;
				_Ycoord_W = null;
				_Xcoord_W = null;
				_Zcoord_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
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
				_Class_W = null;
				_Tech_ware_W = null;
				_Glaze_W = null;
				_Decoratn_W = null;
				_Location_W = null;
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
				_Morphology_W = null;
				_Descriptio_W = null;
				_Assoc_id_W = null;
				_Nmcategory_W = null;
				_Nmclass_W = null;
				_Nmsubclass_W = null;
				_Nmprimary_W = null;
				_Nmsecondary_W = null;
				_Nmtertiary_W = null;
				_StdHeightM_W = null;
				_StdHeightE_W = null;
				_StdWidthM_W = null;
				_StdWidthE_W = null;
				_StdLengthM_W = null;
				_StdLengthE_W = null;
				_StdDiamM_W = null;
				_StdDiamE_W = null;
				_StdThickM_W = null;
				_StdThickE_W = null;
				_StdWeightM_W = null;
				_StdWeightE_W = null;
				// Both halves are needed. Clearing only the caches would leave earlier parameters
				// on the Query; flushing only the Query would leave the properties returning
				// parameters no longer attached to it.
				this._entity.Query.FlushWhereParameters();
			}
						
			/// <summary>
			/// Owner whose Query receives the parameters; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first use by TearOff; one per clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		#endregion

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// StoredProcedure makes CommandText a procedure name rather than SQL text, so the
			// bracketed name below must be the whole command text.
			cmd.CommandType = CommandType.StoredProcedure;
			// The name follows the same bracket and prefix pattern as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArtifactInsert]";
			CreateParameters(cmd);
			SqlParameter p; 
			// The parameter is found by name. Parameters.Record_id is read only to get its
			// ParameterName, @Record_id, and the object it builds is discarded; the one changed is
			// the instance CreateParameters put in the collection.
			p = cmd.Parameters[_Artifact.Parameters.Record_id.ParameterName];
			// Must come after CreateParameters, because before that call the collection holds no
			// @Record_id to find.
			p.Direction = ParameterDirection.Output; 
			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArtifactUpdate]";
			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArtifactDelete]";
			SqlParameter p; 
			
			// Added directly rather than through CreateParameters, because the delete procedure
			// takes only the key.
			p = cmd.Parameters.Add(_Artifact.Parameters.Record_id);
			p.SourceColumn = "record_id"; 
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column, in the order of the constants, with SourceColumn
		/// set to the column literal and SourceVersion to Current, so an adapter fills each
		/// parameter from the row's current value. The command is changed in place and also
		/// returned; both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p; 
			
			// Add receives a freshly built SqlParameter and returns that same object, which is
			// then adjusted through p.
			p = cmd.Parameters.Add(_Artifact.Parameters.Record_id);
			// SourceColumn must equal the DataTable column name, record_id here, for the adapter
			// to copy the row's value into this parameter.
			p.SourceColumn = "record_id"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Art_id);
			p.SourceColumn = "art_id"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Site);
			p.SourceColumn = "site"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Area);
			p.SourceColumn = "area"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Context);
			p.SourceColumn = "context"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Master);
			p.SourceColumn = "master"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// The date columns are bound like any other, with no conversion in this method.
			p = cmd.Parameters.Add(_Artifact.Parameters.Fnd_dte);
			p.SourceColumn = "fnd_dte"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Material);
			p.SourceColumn = "material"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Form);
			p.SourceColumn = "form"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_1);
			p.SourceColumn = "categ_1"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_2);
			p.SourceColumn = "categ_2"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_3);
			p.SourceColumn = "categ_3"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_4);
			p.SourceColumn = "categ_4"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_5);
			p.SourceColumn = "categ_5"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_6);
			p.SourceColumn = "categ_6"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_7);
			p.SourceColumn = "categ_7"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_8);
			p.SourceColumn = "categ_8"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_9);
			p.SourceColumn = "categ_9"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Categ_10);
			p.SourceColumn = "categ_10"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Remarks);
			p.SourceColumn = "remarks"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// Bound with the same Current row version as the key, as an input only.
			p = cmd.Parameters.Add(_Artifact.Parameters.Ncount);
			p.SourceColumn = "ncount"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Weight);
			p.SourceColumn = "weight"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Markings);
			p.SourceColumn = "markings"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Phase);
			p.SourceColumn = "phase"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Tpq);
			p.SourceColumn = "tpq"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Stdycol);
			p.SourceColumn = "stdycol"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// SourceColumn file_name links the Char(40) parameter to the row.
			p = cmd.Parameters.Add(_Artifact.Parameters.File_name);
			p.SourceColumn = "file_name"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Cat_nbrs);
			p.SourceColumn = "cat_nbrs"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Aggreg_num);
			p.SourceColumn = "aggreg_num"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Piece_plt);
			p.SourceColumn = "piece_plt"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Xmend_type);
			p.SourceColumn = "xmend_type"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Store_loc);
			p.SourceColumn = "store_loc"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Conser_sta);
			p.SourceColumn = "conser_sta"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Conser_flg);
			p.SourceColumn = "conser_flg"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Check_id);
			p.SourceColumn = "check_id"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Tpq_base);
			p.SourceColumn = "tpq_base"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Gis_tag);
			p.SourceColumn = "gis_tag"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Ycoord);
			p.SourceColumn = "ycoord"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Xcoord);
			p.SourceColumn = "xcoord"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Zcoord);
			p.SourceColumn = "zcoord"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Add_by);
			p.SourceColumn = "add_by"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Add_dte);
			p.SourceColumn = "add_dte"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Change_by);
			p.SourceColumn = "change_by"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Change_dte);
			p.SourceColumn = "change_dte"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_1);
			p.SourceColumn = "user_1"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_2);
			p.SourceColumn = "user_2"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_3);
			p.SourceColumn = "user_3"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_4);
			p.SourceColumn = "user_4"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_5);
			p.SourceColumn = "user_5"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_6);
			p.SourceColumn = "user_6"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_7);
			p.SourceColumn = "user_7"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_8);
			p.SourceColumn = "user_8"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_9);
			p.SourceColumn = "user_9"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.User_10);
			p.SourceColumn = "user_10"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// Mixed-case SourceColumn values from here on must match the DataTable columns exactly
			// as spelled in ColumnNames.
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable1);
			p.SourceColumn = "Sortable1"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable2);
			p.SourceColumn = "Sortable2"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable3);
			p.SourceColumn = "Sortable3"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable4);
			p.SourceColumn = "Sortable4"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable5);
			p.SourceColumn = "Sortable5"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.RecStatus);
			p.SourceColumn = "RecStatus"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.RFIstatus);
			p.SourceColumn = "RFIstatus"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Class);
			p.SourceColumn = "Class"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Tech_ware);
			p.SourceColumn = "Tech_ware"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Glaze);
			p.SourceColumn = "Glaze"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Decoratn);
			p.SourceColumn = "Decoratn"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Location);
			p.SourceColumn = "Location"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.ItemStatus);
			p.SourceColumn = "ItemStatus"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable6);
			p.SourceColumn = "Sortable6"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable7);
			p.SourceColumn = "Sortable7"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable8);
			p.SourceColumn = "Sortable8"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable9);
			p.SourceColumn = "Sortable9"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable10);
			p.SourceColumn = "Sortable10"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable11);
			p.SourceColumn = "Sortable11"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable12);
			p.SourceColumn = "Sortable12"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable13);
			p.SourceColumn = "Sortable13"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable14);
			p.SourceColumn = "Sortable14"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Sortable15);
			p.SourceColumn = "Sortable15"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// The SourceColumn is the lowercase morphology, while the parameter added is
			// @Morphology.
			p = cmd.Parameters.Add(_Artifact.Parameters.Morphology);
			p.SourceColumn = "morphology"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Descriptio);
			p.SourceColumn = "Descriptio"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// Binds the VarChar parameter to the Assoc_id column.
			p = cmd.Parameters.Add(_Artifact.Parameters.Assoc_id);
			p.SourceColumn = "Assoc_id"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// The six Nm parameters are NText inputs bound to their columns.
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmcategory);
			p.SourceColumn = "Nmcategory"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmclass);
			p.SourceColumn = "Nmclass"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmsubclass);
			p.SourceColumn = "Nmsubclass"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmprimary);
			p.SourceColumn = "Nmprimary"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmsecondary);
			p.SourceColumn = "Nmsecondary"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.Nmtertiary);
			p.SourceColumn = "Nmtertiary"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// The Std parameters are Decimal inputs bound to their Std columns.
			p = cmd.Parameters.Add(_Artifact.Parameters.StdHeightM);
			p.SourceColumn = "StdHeightM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdHeightE);
			p.SourceColumn = "StdHeightE"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdWidthM);
			p.SourceColumn = "StdWidthM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdWidthE);
			p.SourceColumn = "StdWidthE"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdLengthM);
			p.SourceColumn = "StdLengthM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdLengthE);
			p.SourceColumn = "StdLengthE"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdDiamM);
			p.SourceColumn = "StdDiamM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdDiamE);
			p.SourceColumn = "StdDiamE"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdThickM);
			p.SourceColumn = "StdThickM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdThickE);
			p.SourceColumn = "StdThickE"; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Artifact.Parameters.StdWeightM);
			p.SourceColumn = "StdWeightM"; 
			p.SourceVersion = DataRowVersion.Current;
			
			// Last binding; the update and insert commands therefore carry 98 parameters, one per
			// column.
			p = cmd.Parameters.Add(_Artifact.Parameters.StdWeightE);
			p.SourceColumn = "StdWeightE"; 
			p.SourceVersion = DataRowVersion.Current;
			// Returns the same command it received; the callers already hold that reference.
			return cmd;
		}
		
	}
}
