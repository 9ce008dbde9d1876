/*
 * Maps rows of the taxonomic_units table onto a dOOdads SqlClientEntity. Typed properties read and
 * write the current row's columns through base-class getters and setters, and the s_ properties do
 * the same through strings, treating an empty string as a database null. Nested name classes keep
 * column names, property names and s_ property names aligned, with lazy lookup tables between the
 * first two. Loads run stored procedures named from SchemaStoredProcedure, insert and update
 * commands bind one parameter per column to the row, and the Where property builds per-column
 * filters on the entity's Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so only a subclass can be instantiated. Every column accessor is
	/// virtual, and each s_ setter stores its converted value through the matching typed property.
	/// A subclass override of a typed setter therefore also runs when the value arrives as a
	/// string.
	/// </summary>
	public abstract class _taxonomic_units : SqlClientEntity
	{
		/// <summary>
		/// Points both the query source and the mapping name at the same table name. The base class
		/// uses these when it builds queries and maps results back onto this entity.
		/// </summary>
		public _taxonomic_units()
		{
			// The same literal is used in both assignments, so a table rename must change both
			// lines together.
			this.QuerySource = "taxonomic_units";
			this.MappingName = "taxonomic_units";
		}

		/// <summary>
		/// Adds nothing beyond the base call. It is kept as a virtual override, so subclasses can
		/// extend new-row creation without touching the base class.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Clears the cached where clause before the base flush. The next read of Where then builds
		/// a fresh WhereClause, and its WhereParameter objects from before the flush are not
		/// reused.
		/// </summary>
		public override void FlushData()
		{
			// Without this reset, the old WhereClause would keep returning its cached parameters
			// after the data has been flushed.
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  public Function LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The parameter list is left null because the procedure call builds no arguments here.
			ListDictionary parameters = null;
			
			// The procedure name is built as an opening bracket, the schema prefix, the fixed
			// procedure name and a closing bracket. For example, with SchemaStoredProcedure "dbo."
			// the text becomes "[dbo.proc_taxonomic_unitsLoadAll]". The bool result is whatever
			// LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_taxonomic_unitsLoadAll]", parameters);
		}
		
		//=================================================================
		// public Overridable Function LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey()
		{
			// The method is virtual, so a subclass can replace it with a version that supplies its
			// own arguments.
			ListDictionary parameters = new ListDictionary();

			// The name follows the same bracketed pattern as LoadAll, here ending in
			// "proc_taxonomic_unitsLoadByPrimaryKey".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_taxonomic_unitsLoadByPrimaryKey]", parameters);
		}
		
			
		#region Parameters	
		/// <summary>
		/// Each property builds a new SqlParameter on every read instead of returning a shared one.
		/// An SqlParameter can belong to only one SqlParameterCollection at a time, so fresh
		/// instances let the insert command, the update command and each where filter attach their
		/// own copy. Names carry the "@" prefix that SqlClient uses, followed by the property-style
		/// spelling of the column.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Tsn
			{
				get
				{
					// A size of 0 is passed for the Int, SmallInt and DateTime parameters, because
					// those SQL types have a fixed width of their own.
					return new SqlParameter("@Tsn", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Unit_ind1
			{
				get
				{
					// This is declared Char of length 1, while Unit_ind3 and Unit_ind4 are VarChar
					// of length 7. The four indicator parameters are not interchangeable.
					return new SqlParameter("@Unit_ind1", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Unit_name1
			{
				get
				{
					// Unit_name1 is Char 35, whereas Unit_name2, Unit_name3 and Unit_name4 are
					// VarChar 35. Only the first name is sent as fixed-length text.
					return new SqlParameter("@Unit_name1", SqlDbType.Char, 35);
				}
			}
			
			public static SqlParameter Unit_ind2
			{
				get
				{
					return new SqlParameter("@Unit_ind2", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Unit_name2
			{
				get
				{
					return new SqlParameter("@Unit_name2", SqlDbType.VarChar, 35);
				}
			}
			
			public static SqlParameter Unit_ind3
			{
				get
				{
					// VarChar 7 here, against Char 1 for the first two indicators.
					return new SqlParameter("@Unit_ind3", SqlDbType.VarChar, 7);
				}
			}
			
			public static SqlParameter Unit_name3
			{
				get
				{
					return new SqlParameter("@Unit_name3", SqlDbType.VarChar, 35);
				}
			}
			
			public static SqlParameter Unit_ind4
			{
				get
				{
					return new SqlParameter("@Unit_ind4", SqlDbType.VarChar, 7);
				}
			}
			
			public static SqlParameter Unit_name4
			{
				get
				{
					return new SqlParameter("@Unit_name4", SqlDbType.VarChar, 35);
				}
			}
			
			public static SqlParameter Unnamed_taxon_ind
			{
				get
				{
					return new SqlParameter("@Unnamed_taxon_ind", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Usage
			{
				get
				{
					// For the VarChar and Char parameters, the size argument is the declared
					// maximum length in characters. Here Usage allows up to 12.
					return new SqlParameter("@Usage", SqlDbType.VarChar, 12);
				}
			}
			
			public static SqlParameter Unaccept_reason
			{
				get
				{
					return new SqlParameter("@Unaccept_reason", SqlDbType.VarChar, 50);
				}
			}
			
			public static SqlParameter Credibility_rtng
			{
				get
				{
					// Credibility_rtng is VarChar 40, while Completeness_rtng and Currency_rating
					// below are fixed-length Char.
					return new SqlParameter("@Credibility_rtng", SqlDbType.VarChar, 40);
				}
			}
			
			public static SqlParameter Completeness_rtng
			{
				get
				{
					return new SqlParameter("@Completeness_rtng", SqlDbType.Char, 10);
				}
			}
			
			public static SqlParameter Currency_rating
			{
				get
				{
					return new SqlParameter("@Currency_rating", SqlDbType.Char, 7);
				}
			}
			
			public static SqlParameter Phylo_sort_seq
			{
				get
				{
					// SmallInt matches the short type of the Phylo_sort_seq property, as it does
					// for Kingdom_id and Rank_id.
					return new SqlParameter("@Phylo_sort_seq", SqlDbType.SmallInt, 0);
				}
			}
			
			public static SqlParameter Initial_time_stamp
			{
				get
				{
					// DateTime matches the DateTime properties Initial_time_stamp and Update_date.
					return new SqlParameter("@Initial_time_stamp", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Parent_tsn
			{
				get
				{
					// Parent_tsn uses the same Int type as Tsn.
					return new SqlParameter("@Parent_tsn", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Taxon_author_id
			{
				get
				{
					return new SqlParameter("@Taxon_author_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Hybrid_author_id
			{
				get
				{
					return new SqlParameter("@Hybrid_author_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Kingdom_id
			{
				get
				{
					return new SqlParameter("@Kingdom_id", SqlDbType.SmallInt, 0);
				}
			}
			
			public static SqlParameter Rank_id
			{
				get
				{
					return new SqlParameter("@Rank_id", SqlDbType.SmallInt, 0);
				}
			}
			
			public static SqlParameter Update_date
			{
				get
				{
					return new SqlParameter("@Update_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Uncertain_prnt_ind
			{
				get
				{
					// Char 3 is the only three-character fixed-length parameter in the set.
					return new SqlParameter("@Uncertain_prnt_ind", SqlDbType.Char, 3);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// These are the database column names, all lower case. They are the keys passed to the
		/// base Get and Set calls, to IsColumnNull and SetColumnNull, to SourceColumn and to each
		/// WhereParameter. Renaming a constant changes which column every one of those touches.
		/// </summary>
		public class ColumnNames
		{
			public const string Tsn = "tsn";
			public const string Unit_ind1 = "unit_ind1";
			public const string Unit_name1 = "unit_name1";
			public const string Unit_ind2 = "unit_ind2";
			public const string Unit_name2 = "unit_name2";
			public const string Unit_ind3 = "unit_ind3";
			public const string Unit_name3 = "unit_name3";
			public const string Unit_ind4 = "unit_ind4";
			public const string Unit_name4 = "unit_name4";
			public const string Unnamed_taxon_ind = "unnamed_taxon_ind";
			public const string Usage = "usage";
			public const string Unaccept_reason = "unaccept_reason";
			public const string Credibility_rtng = "credibility_rtng";
			public const string Completeness_rtng = "completeness_rtng";
			public const string Currency_rating = "currency_rating";
			public const string Phylo_sort_seq = "phylo_sort_seq";
			public const string Initial_time_stamp = "initial_time_stamp";
			public const string Parent_tsn = "parent_tsn";
			public const string Taxon_author_id = "taxon_author_id";
			public const string Hybrid_author_id = "hybrid_author_id";
			public const string Kingdom_id = "kingdom_id";
			public const string Rank_id = "rank_id";
			public const string Update_date = "update_date";
			public const string Uncertain_prnt_ind = "uncertain_prnt_ind";
			
			/// <summary>
			/// Returns the property name for a column name, for example "parent_tsn" gives
			/// "Parent_tsn". The lookup is case-sensitive, so "PARENT_TSN" gives null. Any name not
			/// in the table also gives null rather than throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on first use only, then kept for every later call. The check
				// and the fill are not locked.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each entry pairs a ColumnNames constant with the PropertyNames constant of
					// the same identifier. Adding a column means adding one line here and one in
					// ToColumnName.
					ht[Tsn] = _taxonomic_units.PropertyNames.Tsn;
					ht[Unit_ind1] = _taxonomic_units.PropertyNames.Unit_ind1;
					ht[Unit_name1] = _taxonomic_units.PropertyNames.Unit_name1;
					ht[Unit_ind2] = _taxonomic_units.PropertyNames.Unit_ind2;
					ht[Unit_name2] = _taxonomic_units.PropertyNames.Unit_name2;
					ht[Unit_ind3] = _taxonomic_units.PropertyNames.Unit_ind3;
					ht[Unit_name3] = _taxonomic_units.PropertyNames.Unit_name3;
					ht[Unit_ind4] = _taxonomic_units.PropertyNames.Unit_ind4;
					ht[Unit_name4] = _taxonomic_units.PropertyNames.Unit_name4;
					ht[Unnamed_taxon_ind] = _taxonomic_units.PropertyNames.Unnamed_taxon_ind;
					ht[Usage] = _taxonomic_units.PropertyNames.Usage;
					ht[Unaccept_reason] = _taxonomic_units.PropertyNames.Unaccept_reason;
					ht[Credibility_rtng] = _taxonomic_units.PropertyNames.Credibility_rtng;
					ht[Completeness_rtng] = _taxonomic_units.PropertyNames.Completeness_rtng;
					ht[Currency_rating] = _taxonomic_units.PropertyNames.Currency_rating;
					ht[Phylo_sort_seq] = _taxonomic_units.PropertyNames.Phylo_sort_seq;
					ht[Initial_time_stamp] = _taxonomic_units.PropertyNames.Initial_time_stamp;
					ht[Parent_tsn] = _taxonomic_units.PropertyNames.Parent_tsn;
					ht[Taxon_author_id] = _taxonomic_units.PropertyNames.Taxon_author_id;
					ht[Hybrid_author_id] = _taxonomic_units.PropertyNames.Hybrid_author_id;
					ht[Kingdom_id] = _taxonomic_units.PropertyNames.Kingdom_id;
					ht[Rank_id] = _taxonomic_units.PropertyNames.Rank_id;
					ht[Update_date] = _taxonomic_units.PropertyNames.Update_date;
					ht[Uncertain_prnt_ind] = _taxonomic_units.PropertyNames.Uncertain_prnt_ind;
				}
				// A Hashtable indexer returns null for a missing key, and casting null to string
				// is allowed. An unknown name therefore comes back as null, not as an exception.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// This field is static, so one table is shared by all instances. It is separate from
			/// the table inside PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
	 	}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Holds the C# property names, which match the column names apart from the upper-case
		/// first letter, for example "tsn" and "Tsn".
		/// </summary>
		public class PropertyNames
		{
			public const string Tsn = "Tsn";
			public const string Unit_ind1 = "Unit_ind1";
			public const string Unit_name1 = "Unit_name1";
			public const string Unit_ind2 = "Unit_ind2";
			public const string Unit_name2 = "Unit_name2";
			public const string Unit_ind3 = "Unit_ind3";
			public const string Unit_name3 = "Unit_name3";
			public const string Unit_ind4 = "Unit_ind4";
			public const string Unit_name4 = "Unit_name4";
			public const string Unnamed_taxon_ind = "Unnamed_taxon_ind";
			public const string Usage = "Usage";
			public const string Unaccept_reason = "Unaccept_reason";
			public const string Credibility_rtng = "Credibility_rtng";
			public const string Completeness_rtng = "Completeness_rtng";
			public const string Currency_rating = "Currency_rating";
			public const string Phylo_sort_seq = "Phylo_sort_seq";
			public const string Initial_time_stamp = "Initial_time_stamp";
			public const string Parent_tsn = "Parent_tsn";
			public const string Taxon_author_id = "Taxon_author_id";
			public const string Hybrid_author_id = "Hybrid_author_id";
			public const string Kingdom_id = "Kingdom_id";
			public const string Rank_id = "Rank_id";
			public const string Update_date = "Update_date";
			public const string Uncertain_prnt_ind = "Uncertain_prnt_ind";
	
			/// <summary>
			/// The reverse of ToPropertyName. For example, "Rank_id" gives "rank_id", and any
			/// unknown or differently cased name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled lazily on the first call, exactly like the table in ColumnNames.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Tsn] = _taxonomic_units.ColumnNames.Tsn;
					ht[Unit_ind1] = _taxonomic_units.ColumnNames.Unit_ind1;
					ht[Unit_name1] = _taxonomic_units.ColumnNames.Unit_name1;
					ht[Unit_ind2] = _taxonomic_units.ColumnNames.Unit_ind2;
					ht[Unit_name2] = _taxonomic_units.ColumnNames.Unit_name2;
					ht[Unit_ind3] = _taxonomic_units.ColumnNames.Unit_ind3;
					ht[Unit_name3] = _taxonomic_units.ColumnNames.Unit_name3;
					ht[Unit_ind4] = _taxonomic_units.ColumnNames.Unit_ind4;
					ht[Unit_name4] = _taxonomic_units.ColumnNames.Unit_name4;
					ht[Unnamed_taxon_ind] = _taxonomic_units.ColumnNames.Unnamed_taxon_ind;
					ht[Usage] = _taxonomic_units.ColumnNames.Usage;
					ht[Unaccept_reason] = _taxonomic_units.ColumnNames.Unaccept_reason;
					ht[Credibility_rtng] = _taxonomic_units.ColumnNames.Credibility_rtng;
					ht[Completeness_rtng] = _taxonomic_units.ColumnNames.Completeness_rtng;
					ht[Currency_rating] = _taxonomic_units.ColumnNames.Currency_rating;
					ht[Phylo_sort_seq] = _taxonomic_units.ColumnNames.Phylo_sort_seq;
					ht[Initial_time_stamp] = _taxonomic_units.ColumnNames.Initial_time_stamp;
					ht[Parent_tsn] = _taxonomic_units.ColumnNames.Parent_tsn;
					ht[Taxon_author_id] = _taxonomic_units.ColumnNames.Taxon_author_id;
					ht[Hybrid_author_id] = _taxonomic_units.ColumnNames.Hybrid_author_id;
					ht[Kingdom_id] = _taxonomic_units.ColumnNames.Kingdom_id;
					ht[Rank_id] = _taxonomic_units.ColumnNames.Rank_id;
					ht[Update_date] = _taxonomic_units.ColumnNames.Update_date;
					ht[Uncertain_prnt_ind] = _taxonomic_units.ColumnNames.Uncertain_prnt_ind;
				}
				// Returns null when propertyName is not one of the 24 keys.
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// This is a static table of its own, independent of ColumnNames.ht.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Lists the names of the s_ string properties, each of which is "s_" plus the property
		/// name. Unlike the two classes above, there is no lookup method here.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Tsn = "s_Tsn";
			public const string Unit_ind1 = "s_Unit_ind1";
			public const string Unit_name1 = "s_Unit_name1";
			public const string Unit_ind2 = "s_Unit_ind2";
			public const string Unit_name2 = "s_Unit_name2";
			public const string Unit_ind3 = "s_Unit_ind3";
			public const string Unit_name3 = "s_Unit_name3";
			public const string Unit_ind4 = "s_Unit_ind4";
			public const string Unit_name4 = "s_Unit_name4";
			public const string Unnamed_taxon_ind = "s_Unnamed_taxon_ind";
			public const string Usage = "s_Usage";
			public const string Unaccept_reason = "s_Unaccept_reason";
			public const string Credibility_rtng = "s_Credibility_rtng";
			public const string Completeness_rtng = "s_Completeness_rtng";
			public const string Currency_rating = "s_Currency_rating";
			public const string Phylo_sort_seq = "s_Phylo_sort_seq";
			public const string Initial_time_stamp = "s_Initial_time_stamp";
			public const string Parent_tsn = "s_Parent_tsn";
			public const string Taxon_author_id = "s_Taxon_author_id";
			public const string Hybrid_author_id = "s_Hybrid_author_id";
			public const string Kingdom_id = "s_Kingdom_id";
			public const string Rank_id = "s_Rank_id";
			public const string Update_date = "s_Update_date";
			public const string Uncertain_prnt_ind = "s_Uncertain_prnt_ind";
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed properties below all follow this pattern. The getter and setter pass the
		/// column name to the base class accessor for the declared type: int, string, short or
		/// DateTime. How a null column reads through the typed getter is left to the base class, so
		/// the s_ properties are the ones that check for null first.
		/// </summary>
		public virtual int Tsn
		{
			get
			{
				// Reads the tsn column of the current row through the base int accessor.
				return base.Getint(ColumnNames.Tsn);
			}
			
			set
			{
				base.Setint(ColumnNames.Tsn, value);
			}
		}
		
		/// <summary>
		/// The string columns use Getstring and Setstring, whether their parameter is declared Char
		/// or VarChar.
		/// </summary>
		public virtual string Unit_ind1
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_ind1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_ind1, value);
			}
		}
		
		public virtual string Unit_name1
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_name1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_name1, value);
			}
		}
		
		public virtual string Unit_ind2
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_ind2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_ind2, value);
			}
		}
		
		public virtual string Unit_name2
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_name2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_name2, value);
			}
		}
		
		public virtual string Unit_ind3
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_ind3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_ind3, value);
			}
		}
		
		public virtual string Unit_name3
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_name3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_name3, value);
			}
		}
		
		public virtual string Unit_ind4
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_ind4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_ind4, value);
			}
		}
		
		public virtual string Unit_name4
		{
			get
			{
				return base.Getstring(ColumnNames.Unit_name4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unit_name4, value);
			}
		}
		
		public virtual string Unnamed_taxon_ind
		{
			get
			{
				return base.Getstring(ColumnNames.Unnamed_taxon_ind);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unnamed_taxon_ind, value);
			}
		}
		
		public virtual string Usage
		{
			get
			{
				return base.Getstring(ColumnNames.Usage);
			}
			
			set
			{
				base.Setstring(ColumnNames.Usage, value);
			}
		}
		
		public virtual string Unaccept_reason
		{
			get
			{
				return base.Getstring(ColumnNames.Unaccept_reason);
			}
			
			set
			{
				base.Setstring(ColumnNames.Unaccept_reason, value);
			}
		}
		
		public virtual string Credibility_rtng
		{
			get
			{
				return base.Getstring(ColumnNames.Credibility_rtng);
			}
			
			set
			{
				base.Setstring(ColumnNames.Credibility_rtng, value);
			}
		}
		
		public virtual string Completeness_rtng
		{
			get
			{
				return base.Getstring(ColumnNames.Completeness_rtng);
			}
			
			set
			{
				base.Setstring(ColumnNames.Completeness_rtng, value);
			}
		}
		
		public virtual string Currency_rating
		{
			get
			{
				return base.Getstring(ColumnNames.Currency_rating);
			}
			
			set
			{
				base.Setstring(ColumnNames.Currency_rating, value);
			}
		}
		
		/// <summary>
		/// The short-typed properties are Phylo_sort_seq, Kingdom_id and Rank_id. Each pairs with a
		/// SmallInt parameter.
		/// </summary>
		public virtual short Phylo_sort_seq
		{
			get
			{
				return base.Getshort(ColumnNames.Phylo_sort_seq);
			}
			
			set
			{
				base.Setshort(ColumnNames.Phylo_sort_seq, value);
			}
		}
		
		/// <summary>
		/// A DateTime column read through the base DateTime accessor.
		/// </summary>
		public virtual DateTime Initial_time_stamp
		{
			get
			{
				return base.GetDateTime(ColumnNames.Initial_time_stamp);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Initial_time_stamp, value);
			}
		}
		
		/// <summary>
		/// Parent_tsn has the same int type as Tsn, so values can be copied between the two without
		/// conversion.
		/// </summary>
		public virtual int Parent_tsn
		{
			get
			{
				return base.Getint(ColumnNames.Parent_tsn);
			}
			
			set
			{
				base.Setint(ColumnNames.Parent_tsn, value);
			}
		}
		
		public virtual int Taxon_author_id
		{
			get
			{
				return base.Getint(ColumnNames.Taxon_author_id);
			}
			
			set
			{
				base.Setint(ColumnNames.Taxon_author_id, value);
			}
		}
		
		public virtual int Hybrid_author_id
		{
			get
			{
				return base.Getint(ColumnNames.Hybrid_author_id);
			}
			
			set
			{
				base.Setint(ColumnNames.Hybrid_author_id, value);
			}
		}
		
		/// <summary>
		/// Kingdom_id is a short, matching its SmallInt parameter.
		/// </summary>
		public virtual short Kingdom_id
		{
			get
			{
				return base.Getshort(ColumnNames.Kingdom_id);
			}
			
			set
			{
				base.Setshort(ColumnNames.Kingdom_id, value);
			}
		}
		
		public virtual short Rank_id
		{
			get
			{
				return base.Getshort(ColumnNames.Rank_id);
			}
			
			set
			{
				base.Setshort(ColumnNames.Rank_id, value);
			}
		}
		
		/// <summary>
		/// Update_date is the second DateTime column, read and written exactly like
		/// Initial_time_stamp.
		/// </summary>
		public virtual DateTime Update_date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Update_date);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Update_date, value);
			}
		}
		
		/// <summary>
		/// This is the last of the 24 typed properties. Its order matches the constants and
		/// CreateParameters.
		/// </summary>
		public virtual string Uncertain_prnt_ind
		{
			get
			{
				return base.Getstring(ColumnNames.Uncertain_prnt_ind);
			}
			
			set
			{
				base.Setstring(ColumnNames.Uncertain_prnt_ind, value);
			}
		}
		
		
		
		//=================================================================
		//	string s_ Properties 
		//  These function properties will return empty string 
		//  if the value is null
		//	They have set aceessors that will set the value if what is 
		//  in the same format the the 'get' would return.
		//  Ex. "$50,000.24" is what is returned, and then returned back to the
		//  the string property
		//=================================================================
		public virtual string s_Tsn
		{
			// Each s_ getter checks for null before converting, so a null column always reads as
			// string.Empty. The base int-to-string conversion then runs only on non-null values.
			get
			{
				if(this.IsColumnNull(ColumnNames.Tsn))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Tsn);
			}
			
			// Only a value equal to string.Empty nulls the column. A value of " " or null fails
			// the equality test and goes to the else branch, where SetintAsString converts it. The
			// converted int is then assigned through the virtual Tsn property rather than written
			// directly.
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tsn);
				else
					this.Tsn = base.SetintAsString(ColumnNames.Tsn, value);
			}
		}
		
		public virtual string s_Unit_ind1
		{
			get
			{
				// The string columns still go through the same null check, so a null unit_ind1
				// reads as string.Empty rather than null.
				if(this.IsColumnNull(ColumnNames.Unit_ind1))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_ind1);
			}
			
			set
			{
				// Assigning string.Empty clears the column to null instead of storing an empty
				// string. As a result, an empty Unit_ind1 cannot be saved through this property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_ind1);
				else
					this.Unit_ind1 = base.SetstringAsString(ColumnNames.Unit_ind1, value);
			}
		}
		
		public virtual string s_Unit_name1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_name1))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_name1);
			}
			
			set
			{
				// A caller that wants to store an empty name must use the typed Unit_name1
				// property. Here, string.Empty becomes a null column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_name1);
				else
					this.Unit_name1 = base.SetstringAsString(ColumnNames.Unit_name1, value);
			}
		}
		
		public virtual string s_Unit_ind2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_ind2))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_ind2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_ind2);
				else
					this.Unit_ind2 = base.SetstringAsString(ColumnNames.Unit_ind2, value);
			}
		}
		
		public virtual string s_Unit_name2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_name2))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_name2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_name2);
				else
					this.Unit_name2 = base.SetstringAsString(ColumnNames.Unit_name2, value);
			}
		}
		
		public virtual string s_Unit_ind3
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_ind3))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_ind3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_ind3);
				else
					this.Unit_ind3 = base.SetstringAsString(ColumnNames.Unit_ind3, value);
			}
		}
		
		public virtual string s_Unit_name3
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_name3))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_name3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_name3);
				else
					this.Unit_name3 = base.SetstringAsString(ColumnNames.Unit_name3, value);
			}
		}
		
		public virtual string s_Unit_ind4
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_ind4))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_ind4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_ind4);
				else
					this.Unit_ind4 = base.SetstringAsString(ColumnNames.Unit_ind4, value);
			}
		}
		
		public virtual string s_Unit_name4
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unit_name4))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unit_name4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unit_name4);
				else
					this.Unit_name4 = base.SetstringAsString(ColumnNames.Unit_name4, value);
			}
		}
		
		public virtual string s_Unnamed_taxon_ind
		{
			get
			{
				// Reads through GetstringAsString only after the null check has passed.
				if(this.IsColumnNull(ColumnNames.Unnamed_taxon_ind))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unnamed_taxon_ind);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unnamed_taxon_ind);
				else
					this.Unnamed_taxon_ind = base.SetstringAsString(ColumnNames.Unnamed_taxon_ind, value);
			}
		}
		
		public virtual string s_Usage
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Usage))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Usage);
			}
			
			set
			{
				// As with the other s_ setters, only string.Empty clears the column. Any other
				// text is converted and then stored through Usage.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Usage);
				else
					this.Usage = base.SetstringAsString(ColumnNames.Usage, value);
			}
		}
		
		public virtual string s_Unaccept_reason
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Unaccept_reason))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Unaccept_reason);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Unaccept_reason);
				else
					this.Unaccept_reason = base.SetstringAsString(ColumnNames.Unaccept_reason, value);
			}
		}
		
		public virtual string s_Credibility_rtng
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Credibility_rtng))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Credibility_rtng);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Credibility_rtng);
				else
					this.Credibility_rtng = base.SetstringAsString(ColumnNames.Credibility_rtng, value);
			}
		}
		
		public virtual string s_Completeness_rtng
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Completeness_rtng))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Completeness_rtng);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Completeness_rtng);
				else
					this.Completeness_rtng = base.SetstringAsString(ColumnNames.Completeness_rtng, value);
			}
		}
		
		public virtual string s_Currency_rating
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Currency_rating))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Currency_rating);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Currency_rating);
				else
					this.Currency_rating = base.SetstringAsString(ColumnNames.Currency_rating, value);
			}
		}
		
		public virtual string s_Phylo_sort_seq
		{
			get
			{
				// The short columns use GetshortAsString and SetshortAsString, so text such as
				// "120" round-trips to a short value of 120 and back.
				if(this.IsColumnNull(ColumnNames.Phylo_sort_seq))
					return string.Empty;
				return base.GetshortAsString(ColumnNames.Phylo_sort_seq);
			}
			
			set
			{
				// Text that is not string.Empty is converted by SetshortAsString, and the result
				// goes through the virtual Phylo_sort_seq setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Phylo_sort_seq);
				else
					this.Phylo_sort_seq = base.SetshortAsString(ColumnNames.Phylo_sort_seq, value);
			}
		}
		
		public virtual string s_Initial_time_stamp
		{
			get
			{
				// A null timestamp reads as string.Empty. Otherwise, the base class formats the
				// DateTime as text.
				if(this.IsColumnNull(ColumnNames.Initial_time_stamp))
					return string.Empty;
				return base.GetDateTimeAsString(ColumnNames.Initial_time_stamp);
			}
			
			set
			{
				// Text is parsed by SetDateTimeAsString and stored through Initial_time_stamp.
				// Passing back the text the getter produced stores the same date again.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Initial_time_stamp);
				else
					this.Initial_time_stamp = base.SetDateTimeAsString(ColumnNames.Initial_time_stamp, value);
			}
		}
		
		public virtual string s_Parent_tsn
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Parent_tsn))
					return string.Empty;
				// The int columns other than tsn (parent_tsn, taxon_author_id and
				// hybrid_author_id) share this int-to-string path.
				return base.GetintAsString(ColumnNames.Parent_tsn);
			}
			
			set
			{
				// Assigning string.Empty here makes parent_tsn null. That differs from assigning 0
				// through Parent_tsn, which stores the number 0.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Parent_tsn);
				else
					this.Parent_tsn = base.SetintAsString(ColumnNames.Parent_tsn, value);
			}
		}
		
		public virtual string s_Taxon_author_id
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Taxon_author_id))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Taxon_author_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Taxon_author_id);
				else
					this.Taxon_author_id = base.SetintAsString(ColumnNames.Taxon_author_id, value);
			}
		}
		
		public virtual string s_Hybrid_author_id
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Hybrid_author_id))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Hybrid_author_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Hybrid_author_id);
				else
					this.Hybrid_author_id = base.SetintAsString(ColumnNames.Hybrid_author_id, value);
			}
		}
		
		public virtual string s_Kingdom_id
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Kingdom_id))
					return string.Empty;
				// Same short conversion as s_Phylo_sort_seq, applied to kingdom_id.
				return base.GetshortAsString(ColumnNames.Kingdom_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Kingdom_id);
				else
					this.Kingdom_id = base.SetshortAsString(ColumnNames.Kingdom_id, value);
			}
		}
		
		public virtual string s_Rank_id
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Rank_id))
					return string.Empty;
				return base.GetshortAsString(ColumnNames.Rank_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rank_id);
				else
					this.Rank_id = base.SetshortAsString(ColumnNames.Rank_id, value);
			}
		}
		
		public virtual string s_Update_date
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Update_date))
					return string.Empty;
				// Uses the same DateTime-to-string conversion as s_Initial_time_stamp.
				return base.GetDateTimeAsString(ColumnNames.Update_date);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Update_date);
				else
					this.Update_date = base.SetDateTimeAsString(ColumnNames.Update_date, value);
			}
		}
		
		public virtual string s_Uncertain_prnt_ind
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Uncertain_prnt_ind))
					return string.Empty;
				// This is the last s_ property. Its null check and conversion follow the same
				// pattern as every string column above.
				return base.GetstringAsString(ColumnNames.Uncertain_prnt_ind);
			}
			
			set
			{
				// string.Empty nulls uncertain_prnt_ind. Any other value, including null, is
				// passed to SetstringAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Uncertain_prnt_ind);
				else
					this.Uncertain_prnt_ind = base.SetstringAsString(ColumnNames.Uncertain_prnt_ind, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filters for the owning entity. Each property creates a WhereParameter for one
		/// column and adds it to the entity's Query. The first read of a column is cached, while
		/// the TearOff route adds a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity as a BusinessEntity, because only its Query is needed to register
			/// parameters.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the tear-off helper on first access and reuses it afterwards. Every
			/// WhereClause property obtains its parameter through this helper.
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
			/// Each property here builds a new WhereParameter on every read and adds it to the
			/// query. Reading the same property twice therefore adds two independent conditions on
			/// one column, such as a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Tsn
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Tsn, _taxonomic_units.Parameters.Tsn);
						// Registration happens inside the getter, so merely reading this property
						// adds a condition, even if the caller never sets a value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_ind1
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_ind1, _taxonomic_units.Parameters.Unit_ind1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_name1
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_name1, _taxonomic_units.Parameters.Unit_name1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_ind2
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_ind2, _taxonomic_units.Parameters.Unit_ind2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_name2
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_name2, _taxonomic_units.Parameters.Unit_name2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_ind3
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_ind3, _taxonomic_units.Parameters.Unit_ind3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_name3
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_name3, _taxonomic_units.Parameters.Unit_name3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_ind4
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_ind4, _taxonomic_units.Parameters.Unit_ind4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unit_name4
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unit_name4, _taxonomic_units.Parameters.Unit_name4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unnamed_taxon_ind
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unnamed_taxon_ind, _taxonomic_units.Parameters.Unnamed_taxon_ind);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Usage
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Usage, _taxonomic_units.Parameters.Usage);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Unaccept_reason
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Unaccept_reason, _taxonomic_units.Parameters.Unaccept_reason);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Credibility_rtng
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Credibility_rtng, _taxonomic_units.Parameters.Credibility_rtng);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Completeness_rtng
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Completeness_rtng, _taxonomic_units.Parameters.Completeness_rtng);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Currency_rating
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Currency_rating, _taxonomic_units.Parameters.Currency_rating);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Phylo_sort_seq
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Phylo_sort_seq, _taxonomic_units.Parameters.Phylo_sort_seq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Initial_time_stamp
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Initial_time_stamp, _taxonomic_units.Parameters.Initial_time_stamp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filters on parent_tsn with an Int parameter, and adds a new condition on every
				/// read like every tear-off property.
				/// </summary>
				public WhereParameter Parent_tsn
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Parent_tsn, _taxonomic_units.Parameters.Parent_tsn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Taxon_author_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Taxon_author_id, _taxonomic_units.Parameters.Taxon_author_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Hybrid_author_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Hybrid_author_id, _taxonomic_units.Parameters.Hybrid_author_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Kingdom_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Kingdom_id, _taxonomic_units.Parameters.Kingdom_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Rank_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Rank_id, _taxonomic_units.Parameters.Rank_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Update_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Update_date, _taxonomic_units.Parameters.Update_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// This is the last tear-off. Like the others, it adds its parameter to the query
				/// before returning it.
				/// </summary>
				public WhereParameter Uncertain_prnt_ind
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxonomic_units.ColumnNames.Uncertain_prnt_ind, _taxonomic_units.Parameters.Uncertain_prnt_ind);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				
				/// <summary>
				/// A back reference to the owning clause, used to reach the entity's Query.
				/// </summary>
				private _taxonomic_units.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read gets a parameter from TearOff.Tsn, which adds it to the query. Later
			/// reads return that same object without adding another.
			/// </summary>
			public WhereParameter Tsn
			{
				get
				{
					// Caching here means repeated Where.Tsn reads, for example setting Value and
					// then Operator, all change one condition instead of piling up new ones.
					if(_Tsn_W == null)
					{
						_Tsn_W = TearOff.Tsn;
					}
					return _Tsn_W;
				}
			}
	
			public WhereParameter Unit_ind1
			{
				get
				{
					if(_Unit_ind1_W == null)
					{
						_Unit_ind1_W = TearOff.Unit_ind1;
					}
					return _Unit_ind1_W;
				}
			}
	
			public WhereParameter Unit_name1
			{
				get
				{
					if(_Unit_name1_W == null)
					{
						_Unit_name1_W = TearOff.Unit_name1;
					}
					return _Unit_name1_W;
				}
			}
	
			public WhereParameter Unit_ind2
			{
				get
				{
					if(_Unit_ind2_W == null)
					{
						_Unit_ind2_W = TearOff.Unit_ind2;
					}
					return _Unit_ind2_W;
				}
			}
	
			public WhereParameter Unit_name2
			{
				get
				{
					if(_Unit_name2_W == null)
					{
						_Unit_name2_W = TearOff.Unit_name2;
					}
					return _Unit_name2_W;
				}
			}
	
			public WhereParameter Unit_ind3
			{
				get
				{
					if(_Unit_ind3_W == null)
					{
						_Unit_ind3_W = TearOff.Unit_ind3;
					}
					return _Unit_ind3_W;
				}
			}
	
			public WhereParameter Unit_name3
			{
				get
				{
					if(_Unit_name3_W == null)
					{
						_Unit_name3_W = TearOff.Unit_name3;
					}
					return _Unit_name3_W;
				}
			}
	
			public WhereParameter Unit_ind4
			{
				get
				{
					if(_Unit_ind4_W == null)
					{
						_Unit_ind4_W = TearOff.Unit_ind4;
					}
					return _Unit_ind4_W;
				}
			}
	
			public WhereParameter Unit_name4
			{
				get
				{
					if(_Unit_name4_W == null)
					{
						_Unit_name4_W = TearOff.Unit_name4;
					}
					return _Unit_name4_W;
				}
			}
	
			public WhereParameter Unnamed_taxon_ind
			{
				get
				{
					if(_Unnamed_taxon_ind_W == null)
					{
						_Unnamed_taxon_ind_W = TearOff.Unnamed_taxon_ind;
					}
					return _Unnamed_taxon_ind_W;
				}
			}
	
			public WhereParameter Usage
			{
				get
				{
					if(_Usage_W == null)
					{
						_Usage_W = TearOff.Usage;
					}
					return _Usage_W;
				}
			}
	
			public WhereParameter Unaccept_reason
			{
				get
				{
					if(_Unaccept_reason_W == null)
					{
						_Unaccept_reason_W = TearOff.Unaccept_reason;
					}
					return _Unaccept_reason_W;
				}
			}
	
			public WhereParameter Credibility_rtng
			{
				get
				{
					if(_Credibility_rtng_W == null)
					{
						_Credibility_rtng_W = TearOff.Credibility_rtng;
					}
					return _Credibility_rtng_W;
				}
			}
	
			public WhereParameter Completeness_rtng
			{
				get
				{
					if(_Completeness_rtng_W == null)
					{
						_Completeness_rtng_W = TearOff.Completeness_rtng;
					}
					return _Completeness_rtng_W;
				}
			}
	
			public WhereParameter Currency_rating
			{
				get
				{
					if(_Currency_rating_W == null)
					{
						_Currency_rating_W = TearOff.Currency_rating;
					}
					return _Currency_rating_W;
				}
			}
	
			public WhereParameter Phylo_sort_seq
			{
				get
				{
					if(_Phylo_sort_seq_W == null)
					{
						_Phylo_sort_seq_W = TearOff.Phylo_sort_seq;
					}
					return _Phylo_sort_seq_W;
				}
			}
	
			public WhereParameter Initial_time_stamp
			{
				get
				{
					if(_Initial_time_stamp_W == null)
					{
						_Initial_time_stamp_W = TearOff.Initial_time_stamp;
					}
					return _Initial_time_stamp_W;
				}
			}
	
			/// <summary>
			/// Cached like Tsn. Only the first read of Where.Parent_tsn adds a condition to the
			/// query.
			/// </summary>
			public WhereParameter Parent_tsn
			{
				get
				{
					if(_Parent_tsn_W == null)
					{
						_Parent_tsn_W = TearOff.Parent_tsn;
					}
					return _Parent_tsn_W;
				}
			}
	
			public WhereParameter Taxon_author_id
			{
				get
				{
					if(_Taxon_author_id_W == null)
					{
						_Taxon_author_id_W = TearOff.Taxon_author_id;
					}
					return _Taxon_author_id_W;
				}
			}
	
			public WhereParameter Hybrid_author_id
			{
				get
				{
					if(_Hybrid_author_id_W == null)
					{
						_Hybrid_author_id_W = TearOff.Hybrid_author_id;
					}
					return _Hybrid_author_id_W;
				}
			}
	
			public WhereParameter Kingdom_id
			{
				get
				{
					if(_Kingdom_id_W == null)
					{
						_Kingdom_id_W = TearOff.Kingdom_id;
					}
					return _Kingdom_id_W;
				}
			}
	
			public WhereParameter Rank_id
			{
				get
				{
					if(_Rank_id_W == null)
					{
						_Rank_id_W = TearOff.Rank_id;
					}
					return _Rank_id_W;
				}
			}
	
			public WhereParameter Update_date
			{
				get
				{
					if(_Update_date_W == null)
					{
						_Update_date_W = TearOff.Update_date;
					}
					return _Update_date_W;
				}
			}
	
			public WhereParameter Uncertain_prnt_ind
			{
				get
				{
					if(_Uncertain_prnt_ind_W == null)
					{
						_Uncertain_prnt_ind_W = TearOff.Uncertain_prnt_ind;
					}
					// Returns the cached parameter. It is cleared only by WhereClauseReset, or
					// dropped with the whole clause when FlushData runs.
					return _Uncertain_prnt_ind_W;
				}
			}
	
			/// <summary>
			/// Clears all 24 cached parameters and then empties the query's where list. Both steps
			/// are needed. Clearing only the query would leave the caches pointing at parameters no
			/// longer in it, so later reads would change conditions the query ignores. Clearing
			/// only the caches would leave the old conditions in the query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// After this reset, the next Where.Tsn read goes back through TearOff and
				// registers a new parameter.
				this._Tsn_W = null;
			
				this._Unit_ind1_W = null;
			
				this._Unit_name1_W = null;
			
				this._Unit_ind2_W = null;
			
				this._Unit_name2_W = null;
			
				this._Unit_ind3_W = null;
			
				this._Unit_name3_W = null;
			
				this._Unit_ind4_W = null;
			
				this._Unit_name4_W = null;
			
				this._Unnamed_taxon_ind_W = null;
			
				this._Usage_W = null;
			
				this._Unaccept_reason_W = null;
			
				this._Credibility_rtng_W = null;
			
				this._Completeness_rtng_W = null;
			
				this._Currency_rating_W = null;
			
				this._Phylo_sort_seq_W = null;
			
				this._Initial_time_stamp_W = null;
			
				this._Parent_tsn_W = null;
			
				this._Taxon_author_id_W = null;
			
				this._Hybrid_author_id_W = null;
			
				this._Kingdom_id_W = null;
			
				this._Rank_id_W = null;
			
				this._Update_date_W = null;
			
				this._Uncertain_prnt_ind_W = null;
			
				// Removes every registered where parameter from the query, including any added
				// directly through TearOff.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache field per column, all starting at null. A null field means the next read
			/// registers a new parameter.
			/// </summary>
			private WhereParameter _Tsn_W = null;
	
			private WhereParameter _Unit_ind1_W = null;
	
			private WhereParameter _Unit_name1_W = null;
	
			private WhereParameter _Unit_ind2_W = null;
	
			private WhereParameter _Unit_name2_W = null;
	
			private WhereParameter _Unit_ind3_W = null;
	
			private WhereParameter _Unit_name3_W = null;
	
			private WhereParameter _Unit_ind4_W = null;
	
			private WhereParameter _Unit_name4_W = null;
	
			private WhereParameter _Unnamed_taxon_ind_W = null;
	
			private WhereParameter _Usage_W = null;
	
			private WhereParameter _Unaccept_reason_W = null;
	
			private WhereParameter _Credibility_rtng_W = null;
	
			private WhereParameter _Completeness_rtng_W = null;
	
			private WhereParameter _Currency_rating_W = null;
	
			private WhereParameter _Phylo_sort_seq_W = null;
	
			private WhereParameter _Initial_time_stamp_W = null;
	
			private WhereParameter _Parent_tsn_W = null;
	
			private WhereParameter _Taxon_author_id_W = null;
	
			private WhereParameter _Hybrid_author_id_W = null;
	
			private WhereParameter _Kingdom_id_W = null;
	
			private WhereParameter _Rank_id_W = null;
	
			private WhereParameter _Update_date_W = null;
	
			private WhereParameter _Uncertain_prnt_ind_W = null;
	
			/// <summary>
			/// The entity whose Query receives every parameter built by this clause and its
			/// tear-off.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// This is not cleared by WhereClauseReset. The tear-off holds only the clause
			/// reference and no per-column state, so nothing stale survives in it.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Creates the clause on first access and keeps it in _whereClause until FlushData sets the
		/// field to null.
		/// </summary>
		public WhereClause Where
		{
			get 
			{
				if(_whereClause == null)
				{
					// Passes this entity, so all filters built through the clause land on this
					// entity's Query.
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read. It is reset to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region SqlClientEntity Overrides
		
		/// <summary>
		/// Builds a stored-procedure command for inserts, named with the same bracketed schema
		/// pattern as the load methods. The command ends up carrying all 24 column parameters bound
		/// to the row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// For example, with SchemaStoredProcedure "dbo." the text is
			// "[dbo.proc_taxonomic_unitsInsert]".
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxonomic_unitsInsert]";
			// The return value is ignored, because CreateParameters adds the parameters to cmd
			// itself and returns that same object.
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Builds the update command the same way as the insert command, with the same parameter
		/// set, differing only in the procedure name.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxonomic_unitsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Builds the delete command with the bracketed "proc_taxonomic_unitsDelete" name.
		/// CreateParameters is not called here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// For example, with SchemaStoredProcedure "dbo." this gives
			// "[dbo.proc_taxonomic_unitsDelete]".
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxonomic_unitsDelete]";
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, in the same order as the ColumnNames constants, and
		/// returns the command it was given. Each parameter is a fresh instance from Parameters, so
		/// the insert and update commands never share one.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
		
			SqlParameter param;

			// Add returns the parameter it was passed, so param is the same object that now sits
			// in cmd.Parameters.
			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Tsn);
			// SourceColumn names the DataRow column whose value fills this parameter when a data
			// adapter runs the command for a row.
			param.SourceColumn = ColumnNames.Tsn;
			// With DataRowVersion.Current, the row's edited values are sent rather than the values
			// it held when loaded. For example, a tsn changed from 10 to 11 is sent as 11.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_ind1);
			param.SourceColumn = ColumnNames.Unit_ind1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_name1);
			param.SourceColumn = ColumnNames.Unit_name1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_ind2);
			param.SourceColumn = ColumnNames.Unit_ind2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_name2);
			param.SourceColumn = ColumnNames.Unit_name2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_ind3);
			param.SourceColumn = ColumnNames.Unit_ind3;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_name3);
			param.SourceColumn = ColumnNames.Unit_name3;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_ind4);
			param.SourceColumn = ColumnNames.Unit_ind4;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unit_name4);
			param.SourceColumn = ColumnNames.Unit_name4;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unnamed_taxon_ind);
			param.SourceColumn = ColumnNames.Unnamed_taxon_ind;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Usage);
			param.SourceColumn = ColumnNames.Usage;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Unaccept_reason);
			param.SourceColumn = ColumnNames.Unaccept_reason;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Credibility_rtng);
			param.SourceColumn = ColumnNames.Credibility_rtng;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Completeness_rtng);
			param.SourceColumn = ColumnNames.Completeness_rtng;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Currency_rating);
			param.SourceColumn = ColumnNames.Currency_rating;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Phylo_sort_seq);
			param.SourceColumn = ColumnNames.Phylo_sort_seq;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Initial_time_stamp);
			param.SourceColumn = ColumnNames.Initial_time_stamp;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Parent_tsn);
			param.SourceColumn = ColumnNames.Parent_tsn;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Taxon_author_id);
			param.SourceColumn = ColumnNames.Taxon_author_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Hybrid_author_id);
			param.SourceColumn = ColumnNames.Hybrid_author_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Kingdom_id);
			param.SourceColumn = ColumnNames.Kingdom_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Rank_id);
			param.SourceColumn = ColumnNames.Rank_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Update_date);
			param.SourceColumn = ColumnNames.Update_date;
			param.SourceVersion = DataRowVersion.Current;

			// This is the 24th and last parameter, which completes the set matching the 24 typed
			// properties.
			param = cmd.Parameters.Add(_taxonomic_units.Parameters.Uncertain_prnt_ind);
			param.SourceColumn = ColumnNames.Uncertain_prnt_ind;
			param.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given, already holding all the parameters.
			return cmd;
		}
		
		#endregion
	}
}
