/*
 * Maps the base1996 table onto a dOOdads SqlClientEntity, with typed and text-typed column
 * properties, stored-procedure commands and a where-clause builder. Loads go through LoadAll or
 * LoadByPrimaryKey, which pass a procedure name and a ListDictionary of parameters to LoadFromSql.
 * Saves use the insert, update and delete commands built here, each bound by SourceColumn to the
 * current values of the row. The nested Parameters, ColumnNames, PropertyNames and
 * StringPropertyNames classes hold the per-column names and SQL types that every other part
 * reuses, so a changed column has to be changed in each of them, in CreateParameters, in the
 * properties and in the tear-offs. The Where property builds a WhereClause on first use, which
 * adds WhereParameter objects to the entity's Query; FlushData drops that clause so the next query
 * starts with a new one.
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
	/// Abstract, so callers create a subclass rather than this class. It meets
	/// IBusinessEntityMappingLookups by forwarding both name lookups to the static tables in
	/// ColumnNames and PropertyNames, so every instance shares the same maps.
	/// </summary>
	public abstract class _base1996 : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Every instance starts with the query source and the mapping name both set to base1996. A
		/// subclass constructor runs after this one, so it can overwrite either value before any
		/// load or query is made.
		/// </summary>
		public _base1996()
		{
			this.QuerySource = "base1996";
			this.MappingName = "base1996";
		}
		
		/// <summary>
		/// Adds nothing to the base behaviour. Because it stays virtual, subclasses of this
		/// abstract class can override it in turn and still reach the base version through this
		/// one.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		//=================================================================
		//  public override void FlushData()
		//=================================================================
		//	Call this to clear out the data from the internal variables.
		//	Note that this is an override.
		//=================================================================
		public override void FlushData()
		{
			// The cached where clause is dropped before the base flush. The next read of Where
			// then builds a new WhereClause instead of handing back one whose cached
			// WhereParameter objects were made for the earlier query.
			_whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//	public Boolean LoadAll()
		//=================================================================
		//	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The load-all procedure takes no filter, so no dictionary is built and null is passed
			// on as the parameter set.
			ListDictionary parameters = null;
						
			// The command text is the schema prefix followed by proc_base1996LoadAll, with the
			// whole string wrapped in a single pair of square brackets. The bool that LoadFromSql
			// gives back is returned unchanged to the caller.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_base1996LoadAll]", parameters);
		}
			
		//=================================================================
		//	public Boolean LoadByPrimaryKey()
		//=================================================================
		//	Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			// The dictionary key is a fresh SqlParameter named @Id of type Int from the Parameters
			// class, and the value is the id to match. LoadFromSql receives both, so the key
			// object carries the name and type and the entry carries the value.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(Parameters.Id, Id);

			// Same naming pattern as LoadAll, with proc_base1996LoadByPrimaryKey as the procedure.
			// Only the Id argument is sent, so the procedure sees one parameter.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_base1996LoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property builds a new SqlParameter on every read instead of caching one. In ADO.NET
		/// a parameter can belong to only one command's collection at a time, so the load, insert,
		/// update, delete and where paths can each take Parameters.Id without conflict. The name,
		/// type and size here must match what the stored procedures declare.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Acronym
			{
				get
				{
					return new SqlParameter("@Acronym", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Fackey
			{
				get
				{
					// The integer columns (Id, Fackey, The_cost, Last_year, Est_cost, Pct_correc)
					// all use SqlDbType.Int with size 0. Their typed properties below are int, and
					// their text forms go through GetintAsString and SetintAsString.
					return new SqlParameter("@Fackey", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Category
			{
				get
				{
					// Category and Subcat share a length of 5, and Catnam and Subcatnam share a
					// length of 50. These lengths are set only on the parameters and are not
					// checked by the setters of the properties.
					return new SqlParameter("@Category", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter Catnam
			{
				get
				{
					return new SqlParameter("@Catnam", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Subcat
			{
				get
				{
					return new SqlParameter("@Subcat", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter Subcatnam
			{
				get
				{
					return new SqlParameter("@Subcatnam", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Question
			{
				get
				{
					// The six NText parameters (Question, Condition, Action, Comments, Deficiency
					// and History) all use 1073741823, which is 2 to the 30th power minus 1, as
					// their size. Their properties are plain strings with no length check.
					return new SqlParameter("@Question", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Condition
			{
				get
				{
					return new SqlParameter("@Condition", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Costnyn
			{
				get
				{
					// Costnyn is the only column with a length of 1, so it holds a single
					// character.
					return new SqlParameter("@Costnyn", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Fiscal
			{
				get
				{
					// Fiscal and Secnr share a length of 4 characters, and Nr has a length of 3.
					return new SqlParameter("@Fiscal", SqlDbType.NVarChar, 4);
				}
			}
			
			public static SqlParameter The_cost
			{
				get
				{
					return new SqlParameter("@The_cost", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Last_year
			{
				get
				{
					return new SqlParameter("@Last_year", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Est_cost
			{
				get
				{
					return new SqlParameter("@Est_cost", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Pct_correc
			{
				get
				{
					return new SqlParameter("@Pct_correc", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Nr
			{
				get
				{
					return new SqlParameter("@Nr", SqlDbType.NVarChar, 3);
				}
			}
			
			public static SqlParameter Action
			{
				get
				{
					return new SqlParameter("@Action", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Comments
			{
				get
				{
					return new SqlParameter("@Comments", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Deficiency
			{
				get
				{
					return new SqlParameter("@Deficiency", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter History
			{
				get
				{
					return new SqlParameter("@History", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Yesnona
			{
				get
				{
					return new SqlParameter("@Yesnona", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter Secnr
			{
				get
				{
					return new SqlParameter("@Secnr", SqlDbType.NVarChar, 4);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by share a length of 6 characters.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					// Add_dte and Change_dte are the two DateTime parameters. The matching
					// properties are the only ones typed as DateTime.
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Other_q
			{
				get
				{
					// Other_q is the last parameter defined, with a length of 10. CreateParameters
					// adds it last as well.
					return new SqlParameter("@Other_q", SqlDbType.NVarChar, 10);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names in lower case. Every typed property, tear-off and command
		/// parameter refers to a column through these constants, so the string that addresses a
		/// column lives in one place.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Acronym = "acronym";
			public const string Fackey = "fackey";
			public const string Category = "category";
			public const string Catnam = "catnam";
			public const string Subcat = "subcat";
			public const string Subcatnam = "subcatnam";
			public const string Question = "question";
			public const string Condition = "condition";
			public const string Costnyn = "costnyn";
			public const string Fiscal = "fiscal";
			public const string The_cost = "the_cost";
			public const string Last_year = "last_year";
			public const string Est_cost = "est_cost";
			public const string Pct_correc = "pct_correc";
			public const string Nr = "nr";
			public const string Action = "action";
			public const string Comments = "comments";
			public const string Deficiency = "deficiency";
			public const string History = "history";
			public const string Yesnona = "yesnona";
			public const string Secnr = "secnr";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string Other_q = "other_q";
	
			/// <summary>
			/// The lookup table is built on the first call and reused after that. The input is
			/// lowered before the lookup, so "ADD_DTE" and "add_dte" both give "Add_dte". A name
			/// with no entry gets null back from the Hashtable indexer, and a null columnName
			/// throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht starts as null at its declaration and is set inside this block, so later
				// calls skip straight to the lookup below.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// The constants are already lower case, so ToLower leaves these keys
					// unchanged. It keeps the keys in the same form as the lowered lookup key,
					// which matters if a constant is ever written with capitals.
					ht[Id.ToLower()] = "Id";
					ht[Acronym.ToLower()] = "Acronym";
					ht[Fackey.ToLower()] = "Fackey";
					ht[Category.ToLower()] = "Category";
					ht[Catnam.ToLower()] = "Catnam";
					ht[Subcat.ToLower()] = "Subcat";
					ht[Subcatnam.ToLower()] = "Subcatnam";
					ht[Question.ToLower()] = "Question";
					ht[Condition.ToLower()] = "Condition";
					ht[Costnyn.ToLower()] = "Costnyn";
					ht[Fiscal.ToLower()] = "Fiscal";
					ht[The_cost.ToLower()] = "The_cost";
					ht[Last_year.ToLower()] = "Last_year";
					ht[Est_cost.ToLower()] = "Est_cost";
					ht[Pct_correc.ToLower()] = "Pct_correc";
					ht[Nr.ToLower()] = "Nr";
					ht[Action.ToLower()] = "Action";
					ht[Comments.ToLower()] = "Comments";
					ht[Deficiency.ToLower()] = "Deficiency";
					ht[History.ToLower()] = "History";
					ht[Yesnona.ToLower()] = "Yesnona";
					ht[Secnr.ToLower()] = "Secnr";
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Change_by.ToLower()] = "Change_by";
					ht[Change_dte.ToLower()] = "Change_dte";
					ht[Other_q.ToLower()] = "Other_q";

				}
				// The stored values are strings, so the cast only unboxes the Hashtable's object.
				// For a missing key the cast of null still succeeds and null is returned.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table is shared across all instances of every subclass. It stays null
			/// until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed C# properties. Each one differs from its column name only in letter
		/// case, for example Change_dte and change_dte, which is why both lookup tables can match
		/// on lowered keys.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Acronym = "Acronym";
			public const string Fackey = "Fackey";
			public const string Category = "Category";
			public const string Catnam = "Catnam";
			public const string Subcat = "Subcat";
			public const string Subcatnam = "Subcatnam";
			public const string Question = "Question";
			public const string Condition = "Condition";
			public const string Costnyn = "Costnyn";
			public const string Fiscal = "Fiscal";
			public const string The_cost = "The_cost";
			public const string Last_year = "Last_year";
			public const string Est_cost = "Est_cost";
			public const string Pct_correc = "Pct_correc";
			public const string Nr = "Nr";
			public const string Action = "Action";
			public const string Comments = "Comments";
			public const string Deficiency = "Deficiency";
			public const string History = "History";
			public const string Yesnona = "Yesnona";
			public const string Secnr = "Secnr";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Other_q = "Other_q";

			/// <summary>
			/// Works like ToPropertyName in reverse. The keys are the lowered property names, so
			/// ToColumnName("The_Cost") looks up "the_cost" and returns "the_cost". Because the two
			/// spellings differ only in case, every known name returns its own lower-case form, and
			/// an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are built by lowering the property constants, for example "Id" becomes
					// "id", matching the lowering applied to the argument below.
					ht[Id.ToLower()] = "id";
					ht[Acronym.ToLower()] = "acronym";
					ht[Fackey.ToLower()] = "fackey";
					ht[Category.ToLower()] = "category";
					ht[Catnam.ToLower()] = "catnam";
					ht[Subcat.ToLower()] = "subcat";
					ht[Subcatnam.ToLower()] = "subcatnam";
					ht[Question.ToLower()] = "question";
					ht[Condition.ToLower()] = "condition";
					ht[Costnyn.ToLower()] = "costnyn";
					ht[Fiscal.ToLower()] = "fiscal";
					ht[The_cost.ToLower()] = "the_cost";
					ht[Last_year.ToLower()] = "last_year";
					ht[Est_cost.ToLower()] = "est_cost";
					ht[Pct_correc.ToLower()] = "pct_correc";
					ht[Nr.ToLower()] = "nr";
					ht[Action.ToLower()] = "action";
					ht[Comments.ToLower()] = "comments";
					ht[Deficiency.ToLower()] = "deficiency";
					ht[History.ToLower()] = "history";
					ht[Yesnona.ToLower()] = "yesnona";
					ht[Secnr.ToLower()] = "secnr";
					ht[Add_by.ToLower()] = "add_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Change_by.ToLower()] = "change_by";
					ht[Change_dte.ToLower()] = "change_dte";
					ht[Other_q.ToLower()] = "other_q";
				}
				// A null propertyName throws at ToLower, the same as in ToPropertyName.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, filled the first time
			/// ToColumnName is called.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ properties further down, each being the property name with an s_ prefix.
		/// They are constants only and are used in no lookup inside this class.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string Acronym = "s_Acronym";
			public const string Fackey = "s_Fackey";
			public const string Category = "s_Category";
			public const string Catnam = "s_Catnam";
			public const string Subcat = "s_Subcat";
			public const string Subcatnam = "s_Subcatnam";
			public const string Question = "s_Question";
			public const string Condition = "s_Condition";
			public const string Costnyn = "s_Costnyn";
			public const string Fiscal = "s_Fiscal";
			public const string The_cost = "s_The_cost";
			public const string Last_year = "s_Last_year";
			public const string Est_cost = "s_Est_cost";
			public const string Pct_correc = "s_Pct_correc";
			public const string Nr = "s_Nr";
			public const string Action = "s_Action";
			public const string Comments = "s_Comments";
			public const string Deficiency = "s_Deficiency";
			public const string History = "s_History";
			public const string Yesnona = "s_Yesnona";
			public const string Secnr = "s_Secnr";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Other_q = "s_Other_q";
		}
		#endregion		
	
		#region Properties
				
		/// <summary>
		/// Typed access to the id column through the base class's Getint and Setint. The column is
		/// addressed by its ColumnNames constant, not by the property name, so renaming the
		/// property does not change which column it reads.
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
		/// String columns go through Getstring and Setstring. The length of each column appears
		/// only in its Parameters entry, and nothing here checks it.
		/// </summary>
		public virtual string Acronym
		{
			get
			{
				return base.Getstring(ColumnNames.Acronym);
			}
			
			set
			{
				base.Setstring(ColumnNames.Acronym, value);
			}
		}
		
		/// <summary>
		/// Int columns such as Fackey follow the same Getint and Setint pattern as Id.
		/// </summary>
		public virtual int Fackey
		{
			get
			{
				return base.Getint(ColumnNames.Fackey);
			}
			
			set
			{
				base.Setint(ColumnNames.Fackey, value);
			}
		}
		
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
		
		public virtual string Catnam
		{
			get
			{
				return base.Getstring(ColumnNames.Catnam);
			}
			
			set
			{
				base.Setstring(ColumnNames.Catnam, value);
			}
		}
		
		public virtual string Subcat
		{
			get
			{
				return base.Getstring(ColumnNames.Subcat);
			}
			
			set
			{
				base.Setstring(ColumnNames.Subcat, value);
			}
		}
		
		public virtual string Subcatnam
		{
			get
			{
				return base.Getstring(ColumnNames.Subcatnam);
			}
			
			set
			{
				base.Setstring(ColumnNames.Subcatnam, value);
			}
		}
		
		/// <summary>
		/// An NText column exposed as an ordinary string, the same as the NVarChar columns.
		/// </summary>
		public virtual string Question
		{
			get
			{
				return base.Getstring(ColumnNames.Question);
			}
			
			set
			{
				base.Setstring(ColumnNames.Question, value);
			}
		}
		
		public virtual string Condition
		{
			get
			{
				return base.Getstring(ColumnNames.Condition);
			}
			
			set
			{
				base.Setstring(ColumnNames.Condition, value);
			}
		}
		
		public virtual string Costnyn
		{
			get
			{
				return base.Getstring(ColumnNames.Costnyn);
			}
			
			set
			{
				base.Setstring(ColumnNames.Costnyn, value);
			}
		}
		
		public virtual string Fiscal
		{
			get
			{
				return base.Getstring(ColumnNames.Fiscal);
			}
			
			set
			{
				base.Setstring(ColumnNames.Fiscal, value);
			}
		}
		
		/// <summary>
		/// The_cost, Last_year, Est_cost and Pct_correc are all int properties over Int parameters.
		/// </summary>
		public virtual int The_cost
		{
			get
			{
				return base.Getint(ColumnNames.The_cost);
			}
			
			set
			{
				base.Setint(ColumnNames.The_cost, value);
			}
		}
		
		public virtual int Last_year
		{
			get
			{
				return base.Getint(ColumnNames.Last_year);
			}
			
			set
			{
				base.Setint(ColumnNames.Last_year, value);
			}
		}
		
		public virtual int Est_cost
		{
			get
			{
				return base.Getint(ColumnNames.Est_cost);
			}
			
			set
			{
				base.Setint(ColumnNames.Est_cost, value);
			}
		}
		
		public virtual int Pct_correc
		{
			get
			{
				return base.Getint(ColumnNames.Pct_correc);
			}
			
			set
			{
				base.Setint(ColumnNames.Pct_correc, value);
			}
		}
		
		public virtual string Nr
		{
			get
			{
				return base.Getstring(ColumnNames.Nr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Nr, value);
			}
		}
		
		public virtual string Action
		{
			get
			{
				return base.Getstring(ColumnNames.Action);
			}
			
			set
			{
				base.Setstring(ColumnNames.Action, value);
			}
		}
		
		public virtual string Comments
		{
			get
			{
				return base.Getstring(ColumnNames.Comments);
			}
			
			set
			{
				base.Setstring(ColumnNames.Comments, value);
			}
		}
		
		public virtual string Deficiency
		{
			get
			{
				return base.Getstring(ColumnNames.Deficiency);
			}
			
			set
			{
				base.Setstring(ColumnNames.Deficiency, value);
			}
		}
		
		public virtual string History
		{
			get
			{
				return base.Getstring(ColumnNames.History);
			}
			
			set
			{
				base.Setstring(ColumnNames.History, value);
			}
		}
		
		public virtual string Yesnona
		{
			get
			{
				return base.Getstring(ColumnNames.Yesnona);
			}
			
			set
			{
				base.Setstring(ColumnNames.Yesnona, value);
			}
		}
		
		public virtual string Secnr
		{
			get
			{
				return base.Getstring(ColumnNames.Secnr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Secnr, value);
			}
		}
		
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
		/// One of the two DateTime properties, read and written through GetDateTime and
		/// SetDateTime.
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
		/// The second DateTime column. It uses the same accessors as Add_dte.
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
		/// The last typed property. It is mapped to the other_q column like the rest.
		/// </summary>
		public virtual string Other_q
		{
			get
			{
				return base.Getstring(ColumnNames.Other_q);
			}
			
			set
			{
				base.Setstring(ColumnNames.Other_q, value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// Each s_ property shows its column as text. The getter returns an empty string when the
		/// column is null, and otherwise asks the base class for the value formatted as a string. A
		/// database null and an empty text field therefore read back the same.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only the exact empty string clears the column to null. Any other text, including
				// a single space, goes to SetintAsString, and the value that comes back is stored
				// through the typed Id property. A null reference does not equal string.Empty in
				// this comparison, so it takes the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// String columns use the same pattern through GetstringAsString and SetstringAsString.
		/// Setting s_Acronym to "" therefore stores a null in the column, not an empty string, and
		/// reading it back gives "".
		/// </summary>
		public virtual string s_Acronym
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Acronym) ? string.Empty : base.GetstringAsString(ColumnNames.Acronym);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Acronym);
				else
					this.Acronym = base.SetstringAsString(ColumnNames.Acronym, value);
			}
		}
		
		public virtual string s_Fackey
		{
			get
			{
				// Worked case: after s_Fackey = "" the column is null, IsColumnNull is true, and
				// s_Fackey reads "". Any other text is converted by SetintAsString and then stored
				// through Fackey.
				return this.IsColumnNull(ColumnNames.Fackey) ? string.Empty : base.GetintAsString(ColumnNames.Fackey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Fackey);
				else
					this.Fackey = base.SetintAsString(ColumnNames.Fackey, value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Category) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Category);
				else
					this.Category = base.SetstringAsString(ColumnNames.Category, value);
			}
		}
		
		public virtual string s_Catnam
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Catnam) ? string.Empty : base.GetstringAsString(ColumnNames.Catnam);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Catnam);
				else
					this.Catnam = base.SetstringAsString(ColumnNames.Catnam, value);
			}
		}
		
		public virtual string s_Subcat
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Subcat) ? string.Empty : base.GetstringAsString(ColumnNames.Subcat);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Subcat);
				else
					this.Subcat = base.SetstringAsString(ColumnNames.Subcat, value);
			}
		}
		
		public virtual string s_Subcatnam
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Subcatnam) ? string.Empty : base.GetstringAsString(ColumnNames.Subcatnam);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Subcatnam);
				else
					this.Subcatnam = base.SetstringAsString(ColumnNames.Subcatnam, value);
			}
		}
		
		public virtual string s_Question
		{
			get
			{
				// For the NText columns an empty string also becomes null, so an empty Question
				// can never be stored through s_Question as an empty string.
				return this.IsColumnNull(ColumnNames.Question) ? string.Empty : base.GetstringAsString(ColumnNames.Question);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Question);
				else
					this.Question = base.SetstringAsString(ColumnNames.Question, value);
			}
		}
		
		public virtual string s_Condition
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Condition) ? string.Empty : base.GetstringAsString(ColumnNames.Condition);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Condition);
				else
					this.Condition = base.SetstringAsString(ColumnNames.Condition, value);
			}
		}
		
		public virtual string s_Costnyn
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Costnyn) ? string.Empty : base.GetstringAsString(ColumnNames.Costnyn);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Costnyn);
				else
					this.Costnyn = base.SetstringAsString(ColumnNames.Costnyn, value);
			}
		}
		
		public virtual string s_Fiscal
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Fiscal) ? string.Empty : base.GetstringAsString(ColumnNames.Fiscal);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Fiscal);
				else
					this.Fiscal = base.SetstringAsString(ColumnNames.Fiscal, value);
			}
		}
		
		public virtual string s_The_cost
		{
			get
			{
				// Same int-to-text handling as s_Id. A null cost reads as "", not as "0".
				return this.IsColumnNull(ColumnNames.The_cost) ? string.Empty : base.GetintAsString(ColumnNames.The_cost);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.The_cost);
				else
					this.The_cost = base.SetintAsString(ColumnNames.The_cost, value);
			}
		}
		
		public virtual string s_Last_year
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Last_year) ? string.Empty : base.GetintAsString(ColumnNames.Last_year);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Last_year);
				else
					this.Last_year = base.SetintAsString(ColumnNames.Last_year, value);
			}
		}
		
		public virtual string s_Est_cost
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Est_cost) ? string.Empty : base.GetintAsString(ColumnNames.Est_cost);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Est_cost);
				else
					this.Est_cost = base.SetintAsString(ColumnNames.Est_cost, value);
			}
		}
		
		public virtual string s_Pct_correc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pct_correc) ? string.Empty : base.GetintAsString(ColumnNames.Pct_correc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pct_correc);
				else
					this.Pct_correc = base.SetintAsString(ColumnNames.Pct_correc, value);
			}
		}
		
		public virtual string s_Nr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Nr) ? string.Empty : base.GetstringAsString(ColumnNames.Nr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Nr);
				else
					this.Nr = base.SetstringAsString(ColumnNames.Nr, value);
			}
		}
		
		public virtual string s_Action
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Action) ? string.Empty : base.GetstringAsString(ColumnNames.Action);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Action);
				else
					this.Action = base.SetstringAsString(ColumnNames.Action, value);
			}
		}
		
		public virtual string s_Comments
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Comments) ? string.Empty : base.GetstringAsString(ColumnNames.Comments);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Comments);
				else
					this.Comments = base.SetstringAsString(ColumnNames.Comments, value);
			}
		}
		
		public virtual string s_Deficiency
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Deficiency) ? string.Empty : base.GetstringAsString(ColumnNames.Deficiency);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Deficiency);
				else
					this.Deficiency = base.SetstringAsString(ColumnNames.Deficiency, value);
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
		
		public virtual string s_Yesnona
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Yesnona) ? string.Empty : base.GetstringAsString(ColumnNames.Yesnona);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Yesnona);
				else
					this.Yesnona = base.SetstringAsString(ColumnNames.Yesnona, value);
			}
		}
		
		public virtual string s_Secnr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Secnr) ? string.Empty : base.GetstringAsString(ColumnNames.Secnr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Secnr);
				else
					this.Secnr = base.SetstringAsString(ColumnNames.Secnr, value);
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
		/// The date columns use GetDateTimeAsString and SetDateTimeAsString for their text form, so
		/// the date format and parsing rules are those of the base class.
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
		
		public virtual string s_Change_dte
		{
			get
			{
				// Same as s_Add_dte: an empty string maps to a null column, and other text is
				// converted by the base class and then stored through Change_dte.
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
		
		public virtual string s_Other_q
		{
			get
			{
				// The last of the s_ properties. It follows the string pattern used for Acronym.
				return this.IsColumnNull(ColumnNames.Other_q) ? string.Empty : base.GetstringAsString(ColumnNames.Other_q);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Other_q);
				else
					this.Other_q = base.SetstringAsString(ColumnNames.Other_q, value);
			}
		}
		#endregion

		#endregion

		#region Where Clause
		/// <summary>
		/// Created on first read and then reused, so repeated reads of Where.Id return the same
		/// cached WhereParameter. FlushData sets the field back to null, which forces a new clause
		/// on the next read.
		/// </summary>
		public _base1996.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _base1996.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Holds the clause for this entity only. It is null until Where is first read and again
		/// after FlushData.
		/// </summary>
		private _base1996.WhereClause _whereClause = null;
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Interface member. It forwards to the shared static table, so the result is the same for
		/// any instance.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _base1996.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The reverse interface lookup. For known names it returns the lowered input, and for
		/// unknown ones it returns null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _base1996.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region SqlClientEntity Overrides
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			
			cmd.CommandType = CommandType.StoredProcedure;
			// Named like the load procedures: a bracketed string made of the schema prefix and
			// proc_base1996Insert.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_base1996Insert]";
			CreateParameters(cmd);
						
			SqlParameter p;
			// Parameters.Id here is a new instance read only for its name, @Id. The parameter that
			// actually changes is the one CreateParameters already added to cmd, which is why this
			// lookup must come after that call.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			// With SourceColumn set to id, the value the procedure returns in @Id is tied to the
			// id column of the row being saved.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_base1996Update]";
			CreateParameters(cmd);
		
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			
			SqlCommand cmd = new SqlCommand();
			
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_base1996Delete]";
			// Declares the variable and adds a new @Id parameter to the command on the same line.
			// Add returns that parameter, so the settings below apply to the added instance.
			SqlParameter param;			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
						
			return cmd;
			
		}
		
		/// <summary>
		/// Adds one input parameter per column to the command passed in, in the same order as
		/// ColumnNames, and returns that same command; the callers keep working with their own cmd
		/// reference. Each parameter takes its value from the DataRow column named in SourceColumn,
		/// using the Current version, which is the edited value rather than the one first loaded.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			// Parameters.Id returns a new SqlParameter, so the collection receives its own object.
			// Setting SourceColumn and SourceVersion on it does not affect any other command.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Acronym);
			param.SourceColumn = ColumnNames.Acronym;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Fackey);
			param.SourceColumn = ColumnNames.Fackey;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Category);
			param.SourceColumn = ColumnNames.Category;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Catnam);
			param.SourceColumn = ColumnNames.Catnam;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Subcat);
			param.SourceColumn = ColumnNames.Subcat;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Subcatnam);
			param.SourceColumn = ColumnNames.Subcatnam;
			param.SourceVersion = DataRowVersion.Current;
			// The NText columns are bound the same way. Their size was already set in Parameters.
			param = cmd.Parameters.Add(Parameters.Question);
			param.SourceColumn = ColumnNames.Question;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Condition);
			param.SourceColumn = ColumnNames.Condition;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Costnyn);
			param.SourceColumn = ColumnNames.Costnyn;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Fiscal);
			param.SourceColumn = ColumnNames.Fiscal;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.The_cost);
			param.SourceColumn = ColumnNames.The_cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Last_year);
			param.SourceColumn = ColumnNames.Last_year;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Est_cost);
			param.SourceColumn = ColumnNames.Est_cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Pct_correc);
			param.SourceColumn = ColumnNames.Pct_correc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Nr);
			param.SourceColumn = ColumnNames.Nr;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Action);
			param.SourceColumn = ColumnNames.Action;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Deficiency);
			param.SourceColumn = ColumnNames.Deficiency;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.History);
			param.SourceColumn = ColumnNames.History;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Yesnona);
			param.SourceColumn = ColumnNames.Yesnona;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Secnr);
			param.SourceColumn = ColumnNames.Secnr;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Add_by);
			param.SourceColumn = ColumnNames.Add_by;
			param.SourceVersion = DataRowVersion.Current;
			// The two date parameters are bound like the others. Their values come from the
			// DateTime columns of the row.
			param = cmd.Parameters.Add(Parameters.Add_dte);
			param.SourceColumn = ColumnNames.Add_dte;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Change_by);
			param.SourceColumn = ColumnNames.Change_by;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Change_dte);
			param.SourceColumn = ColumnNames.Change_dte;
			param.SourceVersion = DataRowVersion.Current;
			// Other_q is the last of the column parameters. A new column would need its own Add
			// and binding here, or it would never reach the insert and update procedures.
			param = cmd.Parameters.Add(Parameters.Other_q);
			param.SourceColumn = ColumnNames.Other_q;
			param.SourceVersion = DataRowVersion.Current;
						
			// Returns the command it was given, now holding one parameter per column.
			return cmd;
		}
		#endregion	
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Offers two ways to add a condition. The cached properties such as Id add the
		/// WhereParameter for a column once and then reuse it, while TearOff adds a new one on
		/// every read, which is how the same column can carry two separate conditions, for example
		/// two on Add_dte.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Only stores the entity. Its Query is first read when a where parameter is requested.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The TearOffWhereParameter holds no state for a query, only its reference back to
			/// this clause. One instance, created on first use, therefore serves for the whole life
			/// of the clause, and WhereClauseReset leaves it in place.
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
			/// Exposes one property per column. Each read makes and registers a new condition, so
			/// it has no cache of its own.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each read creates a WhereParameter that pairs the column name with a fresh typed
				/// SqlParameter and registers it on the entity's Query before returning it. Reading
				/// Where.TearOff.Id twice therefore adds two parameters.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Reaches the entity through the clause's private _entity field, which a
						// nested class is allowed to read. Registration happens here, before the
						// caller has set any value on the returned parameter.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Acronym
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acronym, Parameters.Acronym);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Fackey
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fackey, Parameters.Fackey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Category, Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Catnam
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Catnam, Parameters.Catnam);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Subcat
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Subcat, Parameters.Subcat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Subcatnam
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Subcatnam, Parameters.Subcatnam);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Question
				{
					get
					{
						// Conditions on NText columns carry the same NText parameter, of size 2 to
						// the 30th power minus 1, that the save commands use.
						WhereParameter where = new WhereParameter(ColumnNames.Question, Parameters.Question);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Condition, Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Costnyn
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Costnyn, Parameters.Costnyn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Fiscal
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fiscal, Parameters.Fiscal);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter The_cost
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.The_cost, Parameters.The_cost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Last_year
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Last_year, Parameters.Last_year);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Est_cost
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Est_cost, Parameters.Est_cost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Pct_correc
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pct_correc, Parameters.Pct_correc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Nr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Nr, Parameters.Nr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Action
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Action, Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Comments
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Comments, Parameters.Comments);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Deficiency
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Deficiency, Parameters.Deficiency);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter History
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.History, Parameters.History);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Yesnona
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Yesnona, Parameters.Yesnona);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Secnr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Secnr, Parameters.Secnr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_by, Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_dte
				{
					get
					{
						// Each read adds another Add_dte condition, which is the way to place more
						// than one condition on this column.
						WhereParameter where = new WhereParameter(ColumnNames.Add_dte, Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Change_by, Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Change_dte, Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Other_q
				{
					get
					{
						// The last tear-off. It follows the same create-then-register pattern as
						// Id.
						WhereParameter where = new WhereParameter(ColumnNames.Other_q, Parameters.Other_q);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The back reference to the owning clause, used only to reach its entity's Query.
				/// </summary>
				private _base1996.WhereClause _clause;
			}
			#endregion
		
			#region Where Parameters
			/// <summary>
			/// The first read takes a parameter from TearOff, which also registers it on the Query,
			/// and stores it in _Id_W. Later reads return that same object without registering it
			/// again, so Where.Id read three times still adds only one condition.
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
			
			public WhereParameter Acronym
			{
				get
				{
					if(_Acronym_W == null)
					{
						// Same caching as Id. A second condition on Acronym has to go through
						// TearOff.
						_Acronym_W = TearOff.Acronym;
					}
					
					return _Acronym_W;
				}
			}
			
			public WhereParameter Fackey
			{
				get
				{
					if(_Fackey_W == null)
					{
						_Fackey_W = TearOff.Fackey;
					}
					
					return _Fackey_W;
				}
			}
			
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
			
			public WhereParameter Catnam
			{
				get
				{
					if(_Catnam_W == null)
					{
						_Catnam_W = TearOff.Catnam;
					}
					
					return _Catnam_W;
				}
			}
			
			public WhereParameter Subcat
			{
				get
				{
					if(_Subcat_W == null)
					{
						_Subcat_W = TearOff.Subcat;
					}
					
					return _Subcat_W;
				}
			}
			
			public WhereParameter Subcatnam
			{
				get
				{
					if(_Subcatnam_W == null)
					{
						_Subcatnam_W = TearOff.Subcatnam;
					}
					
					return _Subcatnam_W;
				}
			}
			
			public WhereParameter Question
			{
				get
				{
					if(_Question_W == null)
					{
						_Question_W = TearOff.Question;
					}
					
					return _Question_W;
				}
			}
			
			public WhereParameter Condition
			{
				get
				{
					if(_Condition_W == null)
					{
						_Condition_W = TearOff.Condition;
					}
					
					return _Condition_W;
				}
			}
			
			public WhereParameter Costnyn
			{
				get
				{
					if(_Costnyn_W == null)
					{
						_Costnyn_W = TearOff.Costnyn;
					}
					
					return _Costnyn_W;
				}
			}
			
			public WhereParameter Fiscal
			{
				get
				{
					if(_Fiscal_W == null)
					{
						_Fiscal_W = TearOff.Fiscal;
					}
					
					return _Fiscal_W;
				}
			}
			
			public WhereParameter The_cost
			{
				get
				{
					if(_The_cost_W == null)
					{
						_The_cost_W = TearOff.The_cost;
					}
					
					return _The_cost_W;
				}
			}
			
			public WhereParameter Last_year
			{
				get
				{
					if(_Last_year_W == null)
					{
						_Last_year_W = TearOff.Last_year;
					}
					
					return _Last_year_W;
				}
			}
			
			public WhereParameter Est_cost
			{
				get
				{
					if(_Est_cost_W == null)
					{
						_Est_cost_W = TearOff.Est_cost;
					}
					
					return _Est_cost_W;
				}
			}
			
			public WhereParameter Pct_correc
			{
				get
				{
					if(_Pct_correc_W == null)
					{
						_Pct_correc_W = TearOff.Pct_correc;
					}
					
					return _Pct_correc_W;
				}
			}
			
			public WhereParameter Nr
			{
				get
				{
					if(_Nr_W == null)
					{
						_Nr_W = TearOff.Nr;
					}
					
					return _Nr_W;
				}
			}
			
			public WhereParameter Action
			{
				get
				{
					if(_Action_W == null)
					{
						_Action_W = TearOff.Action;
					}
					
					return _Action_W;
				}
			}
			
			public WhereParameter Comments
			{
				get
				{
					if(_Comments_W == null)
					{
						_Comments_W = TearOff.Comments;
					}
					
					return _Comments_W;
				}
			}
			
			public WhereParameter Deficiency
			{
				get
				{
					if(_Deficiency_W == null)
					{
						_Deficiency_W = TearOff.Deficiency;
					}
					
					return _Deficiency_W;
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
			
			public WhereParameter Yesnona
			{
				get
				{
					if(_Yesnona_W == null)
					{
						_Yesnona_W = TearOff.Yesnona;
					}
					
					return _Yesnona_W;
				}
			}
			
			public WhereParameter Secnr
			{
				get
				{
					if(_Secnr_W == null)
					{
						_Secnr_W = TearOff.Secnr;
					}
					
					return _Secnr_W;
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
			/// The cached date condition. Any further condition on Add_dte has to come from
			/// TearOff.Add_dte.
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
			
			/// <summary>
			/// The last cached property. It is cleared by WhereClauseReset like the rest.
			/// </summary>
			public WhereParameter Other_q
			{
				get
				{
					if(_Other_q_W == null)
					{
						_Other_q_W = TearOff.Other_q;
					}
					
					return _Other_q_W;
				}
			}
			
			/// <summary>
			/// One cache slot per column, null until the matching property is first read.
			/// WhereClauseReset clears all of them together.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Acronym_W = null;
			private WhereParameter _Fackey_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Catnam_W = null;
			private WhereParameter _Subcat_W = null;
			private WhereParameter _Subcatnam_W = null;
			private WhereParameter _Question_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Costnyn_W = null;
			private WhereParameter _Fiscal_W = null;
			private WhereParameter _The_cost_W = null;
			private WhereParameter _Last_year_W = null;
			private WhereParameter _Est_cost_W = null;
			private WhereParameter _Pct_correc_W = null;
			private WhereParameter _Nr_W = null;
			private WhereParameter _Action_W = null;
			private WhereParameter _Comments_W = null;
			private WhereParameter _Deficiency_W = null;
			private WhereParameter _History_W = null;
			private WhereParameter _Yesnona_W = null;
			private WhereParameter _Secnr_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			/// <summary>
			/// A new column needs a slot here, a property above and a line in WhereClauseReset, or
			/// its cached condition would outlive a reset.
			/// </summary>
			private WhereParameter _Other_q_W = null;
			#endregion
		
			/// <summary>
			/// Clears both sides of the state at once: the parameters cached here and the
			/// parameters already added to the entity's Query. Clearing only the caches would leave
			/// the old conditions in the Query. Flushing only the Query would leave the properties
			/// returning cached parameters that are no longer in it and would not be added again.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
				
				_Acronym_W = null;
				
				_Fackey_W = null;
				
				_Category_W = null;
				
				_Catnam_W = null;
				
				_Subcat_W = null;
				
				_Subcatnam_W = null;
				
				_Question_W = null;
				
				_Condition_W = null;
				
				_Costnyn_W = null;
				
				_Fiscal_W = null;
				
				_The_cost_W = null;
				
				_Last_year_W = null;
				
				_Est_cost_W = null;
				
				_Pct_correc_W = null;
				
				_Nr_W = null;
				
				_Action_W = null;
				
				_Comments_W = null;
				
				_Deficiency_W = null;
				
				_History_W = null;
				
				_Yesnona_W = null;
				
				_Secnr_W = null;
				
				_Add_by_W = null;
				
				_Add_dte_W = null;
				
				_Change_by_W = null;
				
				_Change_dte_W = null;
				
				_Other_q_W = null;
				
				
				// Empties the Query's where list through the library's FlushWhereParameters,
				// matching the cache slots cleared above.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Created by the TearOff getter on first use. It is kept for the whole life of the
			/// clause because it holds nothing tied to one query.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
			
			/// <summary>
			/// Set once by the constructor. Every tear-off registers its conditions on this
			/// entity's Query.
			/// </summary>
			private BusinessEntity _entity = null;
		}
		#endregion
	}
}
