/*
 * Maps rows of the lexicon source to a dOOdads entity that can be loaded and filtered but builds
 * no insert, update or delete commands of its own. Each column is exposed twice: a typed property
 * that reads and writes the current row by column name, and an s_ string property that turns null
 * into an empty string and back. Filters are built through Where, whose per-column parameters are
 * added to the same base Query object that LoadAll later runs. Nested name classes keep column
 * names, property names and string-property names side by side, and two lazily filled tables
 * translate between the first two without regard to case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Implements the mapping-lookup interface through ColumnNameToPropertyName and
	/// PropertyNameToColumnName below; all row access goes through the column-keyed getters and
	/// setters of the base entity.
	/// </summary>
	public class _lexicon : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first read of Where and dropped by FlushData, so the cached filter parameters
		/// live only as long as the current data.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// Points both the query source and the mapping name at lexicon; the base Query reads from
		/// QuerySource, so changing it changes where rows come from.
		/// </summary>
		public _lexicon()
		{
			this.QuerySource = "lexicon";
			this.MappingName = "lexicon";
		}
		/// <summary>
		/// Runs the entity's shared Query object and returns what Query.Load reports; where
		/// parameters added earlier through Where or TearOff are held by that same object, so they
		/// travel with this load unless WhereClauseReset is called first.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		/// <summary>
		/// Drops the cached WhereClause before the base flush, so the next read of Where starts
		/// with no cached parameters instead of handing back ones tied to the flushed state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Typed columns read and write the current row through the base Get and Set methods keyed
		/// by the column name; each key string must match its ColumnNames constant, because the
		/// lookup tables and where parameters use those constants instead of these literals.
		/// </summary>
		public virtual Int32 Term1 
		{ 
			get
			{
				return base.Getint("term1");
			}
			
			set
			{
				base.Setint("term1", value);
			}
			
		}
		public virtual Int32 Term2 
		{ 
			get
			{
				return base.Getint("term2");
			}
			
			set
			{
				base.Setint("term2", value);
			}
			
		}
		public virtual String Relation 
		{ 
			get
			{
				return base.Getstring("relation");
			}
			
			set
			{
				base.Setstring("relation", value);
			}
			
		}
		public virtual String Class 
		{ 
			get
			{
				return base.Getstring("class");
			}
			
			set
			{
				base.Setstring("class", value);
			}
			
		}
		public virtual String Lexicon 
		{ 
			get
			{
				return base.Getstring("lexicon");
			}
			
			set
			{
				base.Setstring("lexicon", value);
			}
			
		}
		public virtual String Term 
		{ 
			get
			{
				return base.Getstring("term");
			}
			
			set
			{
				base.Setstring("term", value);
			}
			
		}
		public virtual Int32 Term_id 
		{ 
			get
			{
				return base.Getint("term_id");
			}
			
			set
			{
				base.Setint("term_id", value);
			}
			
		}
		/// <summary>
		/// Column keys keep the source's mixed casing, such as AltTerm and Expr1 next to lower-case
		/// term1; the accessors pass them exactly as written, while the name tables below compare
		/// in lower case.
		/// </summary>
		public virtual String AltTerm 
		{ 
			get
			{
				return base.Getstring("AltTerm");
			}
			
			set
			{
				base.Setstring("AltTerm", value);
			}
			
		}
		public virtual Int32 Expr1 
		{ 
			get
			{
				return base.Getint("Expr1");
			}
			
			set
			{
				base.Setint("Expr1", value);
			}
			
		}
		public virtual String Cn1 
		{ 
			get
			{
				return base.Getstring("cn1");
			}
			
			set
			{
				base.Setstring("cn1", value);
			}
			
		}
		public virtual String Cn2 
		{ 
			get
			{
				return base.Getstring("cn2");
			}
			
			set
			{
				base.Setstring("cn2", value);
			}
			
		}
		public virtual String Scope_note 
		{ 
			get
			{
				return base.Getstring("scope_note");
			}
			
			set
			{
				base.Setstring("scope_note", value);
			}
			
		}
		public virtual String Altscope_note 
		{ 
			get
			{
				return base.Getstring("Altscope_note");
			}
			
			set
			{
				base.Setstring("Altscope_note", value);
			}
			
		}
		public virtual String Altlexicon 
		{ 
			get
			{
				return base.Getstring("Altlexicon");
			}
			
			set
			{
				base.Setstring("Altlexicon", value);
			}
			
		}
		/// <summary>
		/// Boolean columns use Getbool and Setbool; the matching Parameters entries are typed as
		/// Bit.
		/// </summary>
		public virtual Boolean Appr_term 
		{ 
			get
			{
				return base.Getbool("appr_term");
			}
			
			set
			{
				base.Setbool("appr_term", value);
			}
			
		}
		public virtual Boolean Expr2 
		{ 
			get
			{
				return base.Getbool("Expr2");
			}
			
			set
			{
				base.Setbool("Expr2", value);
			}
			
		}
		/// <summary>
		/// String views of the columns: the getter returns string.Empty when the column is null and
		/// otherwise the base text form of the value. The setter treats exactly string.Empty as a
		/// request to store null; any other value goes to SetintAsString and the converted result
		/// is assigned through Term1. Example: setting "" marks term1 null and reading s_Term1 then
		/// gives ""; setting "42" stores 42 and reading gives the base text for 42.
		/// </summary>
		public virtual string s_Term1 
		{ 
			get
			{
				return this.IsColumnNull("term1") ? string.Empty : base.GetintAsString("term1");
			}
			
			set
			{
				// Compares by equality with String.Empty, so a null value does not take this
				// branch and is handed to the converter instead.
				if(String.Empty == value)
				{
					this.SetColumnNull("term1");
				}
				else
				{
					// Assigning through the virtual typed property rather than a raw set means an
					// override of Term1 in a derived class also sees values that arrive as text.
					this.Term1 = base.SetintAsString("term1", value);
				}
			}
			
		}
		public virtual string s_Term2 
		{ 
			get
			{
				return this.IsColumnNull("term2") ? string.Empty : base.GetintAsString("term2");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("term2");
				}
				else
				{
					this.Term2 = base.SetintAsString("term2", value);
				}
			}
			
		}
		/// <summary>
		/// String columns take the same path with GetstringAsString and SetstringAsString, so an
		/// empty text always becomes a null column and never an empty stored value.
		/// </summary>
		public virtual string s_Relation 
		{ 
			get
			{
				return this.IsColumnNull("relation") ? string.Empty : base.GetstringAsString("relation");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("relation");
				}
				else
				{
					this.Relation = base.SetstringAsString("relation", value);
				}
			}
			
		}
		public virtual string s_Class 
		{ 
			get
			{
				return this.IsColumnNull("class") ? string.Empty : base.GetstringAsString("class");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("class");
				}
				else
				{
					this.Class = base.SetstringAsString("class", value);
				}
			}
			
		}
		public virtual string s_Lexicon 
		{ 
			get
			{
				return this.IsColumnNull("lexicon") ? string.Empty : base.GetstringAsString("lexicon");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("lexicon");
				}
				else
				{
					this.Lexicon = base.SetstringAsString("lexicon", value);
				}
			}
			
		}
		public virtual string s_Term 
		{ 
			get
			{
				return this.IsColumnNull("term") ? string.Empty : base.GetstringAsString("term");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("term");
				}
				else
				{
					this.Term = base.SetstringAsString("term", value);
				}
			}
			
		}
		public virtual string s_Term_id 
		{ 
			get
			{
				return this.IsColumnNull("term_id") ? string.Empty : base.GetintAsString("term_id");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("term_id");
				}
				else
				{
					this.Term_id = base.SetintAsString("term_id", value);
				}
			}
			
		}
		public virtual string s_AltTerm 
		{ 
			get
			{
				return this.IsColumnNull("AltTerm") ? string.Empty : base.GetstringAsString("AltTerm");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("AltTerm");
				}
				else
				{
					this.AltTerm = base.SetstringAsString("AltTerm", value);
				}
			}
			
		}
		public virtual string s_Expr1 
		{ 
			get
			{
				return this.IsColumnNull("Expr1") ? string.Empty : base.GetintAsString("Expr1");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Expr1");
				}
				else
				{
					this.Expr1 = base.SetintAsString("Expr1", value);
				}
			}
			
		}
		public virtual string s_Cn1 
		{ 
			get
			{
				return this.IsColumnNull("cn1") ? string.Empty : base.GetstringAsString("cn1");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cn1");
				}
				else
				{
					this.Cn1 = base.SetstringAsString("cn1", value);
				}
			}
			
		}
		public virtual string s_Cn2 
		{ 
			get
			{
				return this.IsColumnNull("cn2") ? string.Empty : base.GetstringAsString("cn2");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cn2");
				}
				else
				{
					this.Cn2 = base.SetstringAsString("cn2", value);
				}
			}
			
		}
		public virtual string s_Scope_note 
		{ 
			get
			{
				return this.IsColumnNull("scope_note") ? string.Empty : base.GetstringAsString("scope_note");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("scope_note");
				}
				else
				{
					this.Scope_note = base.SetstringAsString("scope_note", value);
				}
			}
			
		}
		public virtual string s_Altscope_note 
		{ 
			get
			{
				return this.IsColumnNull("Altscope_note") ? string.Empty : base.GetstringAsString("Altscope_note");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Altscope_note");
				}
				else
				{
					this.Altscope_note = base.SetstringAsString("Altscope_note", value);
				}
			}
			
		}
		public virtual string s_Altlexicon 
		{ 
			get
			{
				return this.IsColumnNull("Altlexicon") ? string.Empty : base.GetstringAsString("Altlexicon");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Altlexicon");
				}
				else
				{
					this.Altlexicon = base.SetstringAsString("Altlexicon", value);
				}
			}
			
		}
		/// <summary>
		/// Boolean text goes through GetboolAsString and SetboolAsString; an empty string here
		/// still means null, not false.
		/// </summary>
		public virtual string s_Appr_term 
		{ 
			get
			{
				return this.IsColumnNull("appr_term") ? string.Empty : base.GetboolAsString("appr_term");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("appr_term");
				}
				else
				{
					this.Appr_term = base.SetboolAsString("appr_term", value);
				}
			}
			
		}
		public virtual string s_Expr2 
		{ 
			get
			{
				return this.IsColumnNull("Expr2") ? string.Empty : base.GetboolAsString("Expr2");
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Expr2");
				}
				else
				{
					this.Expr2 = base.SetboolAsString("Expr2", value);
				}
			}
			
		}
		/// <summary>
		/// Created once on first read and reused until FlushData clears the field; every filter
		/// added through it lands on this entity's Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				return this._whereClause;
			}
		}
		/// <summary>
		/// Case-insensitive lookup through ColumnNames.ToPropertyName: term_id or TERM_ID both give
		/// Term_id. A name not in the table gives null, and a null argument throws when ToLower is
		/// called on it.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		/// <summary>
		/// Reverse of the lookup above through PropertyNames.ToColumnName: ALTTERM gives AltTerm
		/// and Cn1 gives cn1; unknown names give null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		/// <summary>
		/// All three command factories return null, so this class supplies no insert, update or
		/// delete command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#region Parameters
		/// <summary>
		/// Factory for typed SqlParameters, one per column; each getter builds a new object on
		/// every read, so a value set on one returned parameter never carries into another query.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// Fixed-size types such as Int and Bit pass size 0; the character types carry their
			/// column width.
			/// </summary>
			public static SqlParameter Term1 
			{ 
				get
				{
					return new SqlParameter("@Term1", SqlDbType.Int, 0);
				}
			} 
			public static SqlParameter Term2 
			{ 
				get
				{
					return new SqlParameter("@Term2", SqlDbType.Int, 0);
				}
			} 
			public static SqlParameter Relation 
			{ 
				get
				{
					// Relation is declared as one fixed character and Class as sixteen, while
					// Lexicon and Altlexicon are variable up to fifty.
					return new SqlParameter("@Relation", SqlDbType.Char, 1);
				}
			} 
			public static SqlParameter Class 
			{ 
				get
				{
					return new SqlParameter("@Class", SqlDbType.Char, 16);
				}
			} 
			public static SqlParameter Lexicon 
			{ 
				get
				{
					return new SqlParameter("@Lexicon", SqlDbType.VarChar, 50);
				}
			} 
			public static SqlParameter Term 
			{ 
				get
				{
					// Term and AltTerm are the only NVarChar (Unicode) columns here, up to one
					// hundred characters each.
					return new SqlParameter("@Term", SqlDbType.NVarChar, 100);
				}
			} 
			public static SqlParameter Term_id 
			{ 
				get
				{
					return new SqlParameter("@Term_id", SqlDbType.Int, 0);
				}
			} 
			public static SqlParameter AltTerm 
			{ 
				get
				{
					return new SqlParameter("@AltTerm", SqlDbType.NVarChar, 100);
				}
			} 
			public static SqlParameter Expr1 
			{ 
				get
				{
					return new SqlParameter("@Expr1", SqlDbType.Int, 0);
				}
			} 
			public static SqlParameter Cn1 
			{ 
				get
				{
					return new SqlParameter("@Cn1", SqlDbType.VarChar, 200);
				}
			} 
			public static SqlParameter Cn2 
			{ 
				get
				{
					return new SqlParameter("@Cn2", SqlDbType.VarChar, 200);
				}
			} 
			public static SqlParameter Scope_note 
			{ 
				get
				{
					// Text columns pass Int32.MaxValue, 2147483647, as their size because the type
					// has no fixed width.
					return new SqlParameter("@Scope_note", SqlDbType.Text, 2147483647);
				}
			} 
			public static SqlParameter Altscope_note 
			{ 
				get
				{
					return new SqlParameter("@Altscope_note", SqlDbType.Text, 2147483647);
				}
			} 
			public static SqlParameter Altlexicon 
			{ 
				get
				{
					return new SqlParameter("@Altlexicon", SqlDbType.VarChar, 50);
				}
			} 
			public static SqlParameter Appr_term 
			{ 
				get
				{
					return new SqlParameter("@Appr_term", SqlDbType.Bit, 0);
				}
			} 
			public static SqlParameter Expr2 
			{ 
				get
				{
					return new SqlParameter("@Expr2", SqlDbType.Bit, 0);
				}
			} 
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column names as used by the row accessors, TearOff and the lookup tables; renaming a
		/// constant here without changing the matching accessor key makes the two disagree.
		/// </summary>
		public class ColumnNames
		{
			public const string Term1 = "term1";
			public const string Term2 = "term2";
			public const string Relation = "relation";
			public const string Class = "class";
			public const string Lexicon = "lexicon";
			public const string Term = "term";
			public const string Term_id = "term_id";
			public const string AltTerm = "AltTerm";
			public const string Expr1 = "Expr1";
			public const string Cn1 = "cn1";
			public const string Cn2 = "cn2";
			public const string Scope_note = "scope_note";
			public const string Altscope_note = "Altscope_note";
			public const string Altlexicon = "Altlexicon";
			public const string Appr_term = "appr_term";
			public const string Expr2 = "Expr2";
			/// <summary>
			/// Fills a static Hashtable on first call, keyed by the lower-cased column name and
			/// holding the property name, then answers by lower-casing the argument. Example:
			/// Altscope_note is stored under altscope_note, so ALTSCOPE_NOTE and altscope_note both
			/// return Altscope_note. A missing key makes the Hashtable indexer return null, and the
			/// cast passes that null back.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[Term1.ToLower()] = _lexicon.PropertyNames.Term1;
					ht[Term2.ToLower()] = _lexicon.PropertyNames.Term2;
					ht[Relation.ToLower()] = _lexicon.PropertyNames.Relation;
					ht[Class.ToLower()] = _lexicon.PropertyNames.Class;
					ht[Lexicon.ToLower()] = _lexicon.PropertyNames.Lexicon;
					ht[Term.ToLower()] = _lexicon.PropertyNames.Term;
					ht[Term_id.ToLower()] = _lexicon.PropertyNames.Term_id;
					ht[AltTerm.ToLower()] = _lexicon.PropertyNames.AltTerm;
					ht[Expr1.ToLower()] = _lexicon.PropertyNames.Expr1;
					ht[Cn1.ToLower()] = _lexicon.PropertyNames.Cn1;
					ht[Cn2.ToLower()] = _lexicon.PropertyNames.Cn2;
					ht[Scope_note.ToLower()] = _lexicon.PropertyNames.Scope_note;
					ht[Altscope_note.ToLower()] = _lexicon.PropertyNames.Altscope_note;
					ht[Altlexicon.ToLower()] = _lexicon.PropertyNames.Altlexicon;
					ht[Appr_term.ToLower()] = _lexicon.PropertyNames.Appr_term;
					ht[Expr2.ToLower()] = _lexicon.PropertyNames.Expr2;
				}
				return (string)ht[columnName.ToLower()];
			}
			/// <summary>
			/// Shared by every _lexicon instance; null until the first ToPropertyName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Each constant equals the name of the typed property above, which the reverse table maps
		/// back to its column name.
		/// </summary>
		public class PropertyNames
		{
			public const string Term1 = "Term1";
			public const string Term2 = "Term2";
			public const string Relation = "Relation";
			public const string Class = "Class";
			public const string Lexicon = "Lexicon";
			public const string Term = "Term";
			public const string Term_id = "Term_id";
			public const string AltTerm = "AltTerm";
			public const string Expr1 = "Expr1";
			public const string Cn1 = "Cn1";
			public const string Cn2 = "Cn2";
			public const string Scope_note = "Scope_note";
			public const string Altscope_note = "Altscope_note";
			public const string Altlexicon = "Altlexicon";
			public const string Appr_term = "Appr_term";
			public const string Expr2 = "Expr2";
			/// <summary>
			/// Same pattern as ToPropertyName in the other direction: the table is filled once,
			/// keyed by lower-cased property name. Example: Term_id is stored as term_id and
			/// returns term_id; Scope_note returns scope_note.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[Term1.ToLower()] = _lexicon.ColumnNames.Term1;
					ht[Term2.ToLower()] = _lexicon.ColumnNames.Term2;
					ht[Relation.ToLower()] = _lexicon.ColumnNames.Relation;
					ht[Class.ToLower()] = _lexicon.ColumnNames.Class;
					ht[Lexicon.ToLower()] = _lexicon.ColumnNames.Lexicon;
					ht[Term.ToLower()] = _lexicon.ColumnNames.Term;
					ht[Term_id.ToLower()] = _lexicon.ColumnNames.Term_id;
					ht[AltTerm.ToLower()] = _lexicon.ColumnNames.AltTerm;
					ht[Expr1.ToLower()] = _lexicon.ColumnNames.Expr1;
					ht[Cn1.ToLower()] = _lexicon.ColumnNames.Cn1;
					ht[Cn2.ToLower()] = _lexicon.ColumnNames.Cn2;
					ht[Scope_note.ToLower()] = _lexicon.ColumnNames.Scope_note;
					ht[Altscope_note.ToLower()] = _lexicon.ColumnNames.Altscope_note;
					ht[Altlexicon.ToLower()] = _lexicon.ColumnNames.Altlexicon;
					ht[Appr_term.ToLower()] = _lexicon.ColumnNames.Appr_term;
					ht[Expr2.ToLower()] = _lexicon.ColumnNames.Expr2;
				}
				return (string)ht[propertyName.ToLower()];
			}
			/// <summary>
			/// Separate from the ColumnNames table and also static, so each direction is built on
			/// its own first use.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, one per column under the same member name as the
		/// typed property.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Term1 = "s_Term1";
			public const string Term2 = "s_Term2";
			public const string Relation = "s_Relation";
			public const string Class = "s_Class";
			public const string Lexicon = "s_Lexicon";
			public const string Term = "s_Term";
			public const string Term_id = "s_Term_id";
			public const string AltTerm = "s_AltTerm";
			public const string Expr1 = "s_Expr1";
			public const string Cn1 = "s_Cn1";
			public const string Cn2 = "s_Cn2";
			public const string Scope_note = "s_Scope_note";
			public const string Altscope_note = "s_Altscope_note";
			public const string Altlexicon = "s_Altlexicon";
			public const string Appr_term = "s_Appr_term";
			public const string Expr2 = "s_Expr2";
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity; reading a property such
		/// as Term1 adds its parameter to the entity's Query only the first time, until
		/// WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity because only its Query object is used; _lexicon passes
			/// itself from the Where getter.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
						
			/// <summary>
			/// Created lazily and reused; unlike the cached properties below, its members add a new
			/// parameter on every read.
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
			/// Each getter builds a WhereParameter from the ColumnNames constant and a fresh
			/// SqlParameter, registers it with the entity's Query, and returns it for the caller to
			/// fill in. Reading the same member twice registers two parameters, so two separate
			/// conditions can be placed on one column, such as a lower and an upper bound on
			/// Term_id.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Term1
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Term1, _lexicon.Parameters.Term1);
						// Reaches the private _entity of the enclosing WhereClause, which C#
						// allows for nested classes; registration happens before the caller sets
						// anything on the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Term2
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Term2, _lexicon.Parameters.Term2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Relation
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Relation, _lexicon.Parameters.Relation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Class
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Class, _lexicon.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Lexicon
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Lexicon, _lexicon.Parameters.Lexicon);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Term
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Term, _lexicon.Parameters.Term);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Term_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Term_id, _lexicon.Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter AltTerm
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.AltTerm, _lexicon.Parameters.AltTerm);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Expr1
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Expr1, _lexicon.Parameters.Expr1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cn1
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Cn1, _lexicon.Parameters.Cn1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cn2
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Cn2, _lexicon.Parameters.Cn2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Scope_note
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Scope_note, _lexicon.Parameters.Scope_note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Altscope_note
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Altscope_note, _lexicon.Parameters.Altscope_note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Altlexicon
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Altlexicon, _lexicon.Parameters.Altlexicon);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Appr_term
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Appr_term, _lexicon.Parameters.Appr_term);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Expr2
				{
					get
					{
						WhereParameter where = new WhereParameter(_lexicon.ColumnNames.Expr2, _lexicon.Parameters.Expr2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The clause whose entity receives every parameter this object creates.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached column conditions: the first read delegates to TearOff, which registers the
			/// parameter, and later reads return the same object without adding another. Example:
			/// setting Term1's value twice only changes the one condition already in the query.
			/// </summary>
			public WhereParameter Term1
			{
				get
				{
					if(_Term1_W == null)
					{
						_Term1_W = TearOff.Term1;
					}
					return _Term1_W;
				}
			}
		
			public WhereParameter Term2
			{
				get
				{
					if(_Term2_W == null)
					{
						_Term2_W = TearOff.Term2;
					}
					return _Term2_W;
				}
			}
		
			public WhereParameter Relation
			{
				get
				{
					if(_Relation_W == null)
					{
						_Relation_W = TearOff.Relation;
					}
					return _Relation_W;
				}
			}
		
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
		
			public WhereParameter Lexicon
			{
				get
				{
					if(_Lexicon_W == null)
					{
						_Lexicon_W = TearOff.Lexicon;
					}
					return _Lexicon_W;
				}
			}
		
			public WhereParameter Term
			{
				get
				{
					if(_Term_W == null)
					{
						_Term_W = TearOff.Term;
					}
					return _Term_W;
				}
			}
		
			public WhereParameter Term_id
			{
				get
				{
					if(_Term_id_W == null)
					{
						_Term_id_W = TearOff.Term_id;
					}
					return _Term_id_W;
				}
			}
		
			public WhereParameter AltTerm
			{
				get
				{
					if(_AltTerm_W == null)
					{
						_AltTerm_W = TearOff.AltTerm;
					}
					return _AltTerm_W;
				}
			}
		
			public WhereParameter Expr1
			{
				get
				{
					if(_Expr1_W == null)
					{
						_Expr1_W = TearOff.Expr1;
					}
					return _Expr1_W;
				}
			}
		
			public WhereParameter Cn1
			{
				get
				{
					if(_Cn1_W == null)
					{
						_Cn1_W = TearOff.Cn1;
					}
					return _Cn1_W;
				}
			}
		
			public WhereParameter Cn2
			{
				get
				{
					if(_Cn2_W == null)
					{
						_Cn2_W = TearOff.Cn2;
					}
					return _Cn2_W;
				}
			}
		
			public WhereParameter Scope_note
			{
				get
				{
					if(_Scope_note_W == null)
					{
						_Scope_note_W = TearOff.Scope_note;
					}
					return _Scope_note_W;
				}
			}
		
			public WhereParameter Altscope_note
			{
				get
				{
					if(_Altscope_note_W == null)
					{
						_Altscope_note_W = TearOff.Altscope_note;
					}
					return _Altscope_note_W;
				}
			}
		
			public WhereParameter Altlexicon
			{
				get
				{
					if(_Altlexicon_W == null)
					{
						_Altlexicon_W = TearOff.Altlexicon;
					}
					return _Altlexicon_W;
				}
			}
		
			public WhereParameter Appr_term
			{
				get
				{
					if(_Appr_term_W == null)
					{
						_Appr_term_W = TearOff.Appr_term;
					}
					return _Appr_term_W;
				}
			}
		
			public WhereParameter Expr2
			{
				get
				{
					if(_Expr2_W == null)
					{
						_Expr2_W = TearOff.Expr2;
					}
					return _Expr2_W;
				}
			}
		
			/// <summary>
			/// Clears both sides together: the cached fields are nulled and the Query's where
			/// parameters are flushed. Nulling alone would leave old conditions in the query and
			/// the next read would add a second copy; flushing alone would leave cached properties
			/// pointing at parameters no longer in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				this._Term1_W = null;
				this._Term2_W = null;
				this._Relation_W = null;
				this._Class_W = null;
				this._Lexicon_W = null;
				this._Term_W = null;
				this._Term_id_W = null;
				this._AltTerm_W = null;
				this._Expr1_W = null;
				this._Cn1_W = null;
				this._Cn2_W = null;
				this._Scope_note_W = null;
				this._Altscope_note_W = null;
				this._Altlexicon_W = null;
				this._Appr_term_W = null;
				this._Expr2_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Null until the matching property is first read; cleared only by WhereClauseReset.
			/// </summary>
			private WhereParameter _Term1_W = null;
			private WhereParameter _Term2_W = null;
			private WhereParameter _Relation_W = null;
			private WhereParameter _Class_W = null;
			private WhereParameter _Lexicon_W = null;
			private WhereParameter _Term_W = null;
			private WhereParameter _Term_id_W = null;
			private WhereParameter _AltTerm_W = null;
			private WhereParameter _Expr1_W = null;
			private WhereParameter _Cn1_W = null;
			private WhereParameter _Cn2_W = null;
			private WhereParameter _Scope_note_W = null;
			private WhereParameter _Altscope_note_W = null;
			private WhereParameter _Altlexicon_W = null;
			private WhereParameter _Appr_term_W = null;
			private WhereParameter _Expr2_W = null;
						
			/// <summary>
			/// Entity whose Query collects every parameter created through this clause or its
			/// TearOff.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first TearOff read and kept for the life of the clause; WhereClauseReset
			/// leaves it alone, since it caches no parameters itself.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	}
}
