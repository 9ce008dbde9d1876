/*
 * Maps rows of net_term onto a dOOdads SqlClientEntity. Typed properties read and write the
 * columns of the entity's current row, and their s_ string twins convert to and from text, with an
 * empty string standing for database null. Nested name classes translate between column names,
 * property names and SqlParameter templates. Loading runs stored procedures named proc_net_term…
 * with the SchemaStoredProcedure prefix, and the three command overrides build insert, update and
 * delete commands whose parameters are bound to row columns by SourceColumn. Filters go through
 * the Where property, which lazily builds one WhereClause per entity and registers each used
 * column on the entity's Query; FlushData drops that clause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using MyGeneration;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so callers work with a derived type. It meets the mapping-lookup
	/// interface through ColumnNameToPropertyName and PropertyNameToColumnName at the end of the
	/// class.
	/// </summary>
	public abstract class _net_term : SqlClientEntity , Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping name are set to "net_term", the same name embedded
		/// in every stored procedure name below.
		/// </summary>
		public _net_term()
		{
			this.QuerySource = "net_term";
			this.MappingName = "net_term";
		}

		/// <summary>
		/// This override sets no column values of its own, so every field, Term_id included, stays
		/// whatever the base leaves until a caller assigns it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}

		/// <summary>
		/// Clears the cached WhereClause before the base flush. The next Where access then builds a
		/// fresh clause instead of handing back WhereParameter objects cached earlier.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}

		//=================================================================
		//  		public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// No parameters are passed. The procedure name is wrapped in brackets with the
			// SchemaStoredProcedure prefix placed inside them, and the bool from LoadFromSql is
			// returned unchanged.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_net_termLoadAll]", parameters);
		}

		//=================================================================
		// public Overridable Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Term_id)
		{
			// The dictionary key is a fresh SqlParameter template named @Term_id of type Int, and
			// the value is the id to look up. The proc_net_termLoadByPrimaryKey call uses the same
			// bracketed prefix scheme as LoadAll.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_net_term.Parameters.Term_id, Term_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_net_termLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Every property builds a new SqlParameter on each access. Each command or dictionary that
		/// adds one therefore gets its own instance, and setting Direction or SourceColumn on one
		/// never changes another. Sizes are character lengths for NVarChar; 0 is passed for
		/// fixed-size types such as Int, Bit, UniqueIdentifier and DateTime.
		/// </summary>
		public class Parameters 
		{ 

			public static SqlParameter Term
			{
				get
				{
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
			public static SqlParameter Scope_note
			{
				get
				{
					// NText parameters use 1073741823, which is 2^30 − 1, the largest ntext
					// length.
					return new SqlParameter("@Scope_note", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Appr_term
			{
				get
				{
					return new SqlParameter("@Appr_term", SqlDbType.Bit, 0);
				}
			}
			public static SqlParameter See_ref
			{
				get
				{
					return new SqlParameter("@See_ref", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Cn
			{
				get
				{
					// Cn is the widest NVarChar here at 400 characters; Term allows 100, and
					// Lexicon, Department and Language allow 50.
					return new SqlParameter("@Cn", SqlDbType.NVarChar, 400);
				}
			}
			public static SqlParameter Lexicon
			{
				get
				{
					return new SqlParameter("@Lexicon", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter See_also
			{
				get
				{
					return new SqlParameter("@See_also", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Department
			{
				get
				{
					return new SqlParameter("@Department", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Language
			{
				get
				{
					return new SqlParameter("@Language", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Record
			{
				get
				{
					// Record is a UniqueIdentifier, read and written as System.Guid by the Record
					// property.
					return new SqlParameter("@Record", SqlDbType.UniqueIdentifier, 0);
				}
			}
			public static SqlParameter Note
			{
				get
				{
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Addedby
			{
				get
				{
					// Addedby and Changedby are sized at 6 characters, the narrowest text
					// parameters in this set.
					return new SqlParameter("@Addedby", SqlDbType.NVarChar, 6);
				}
			}
			public static SqlParameter Addeddate
			{
				get
				{
					return new SqlParameter("@Addeddate", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Changedby
			{
				get
				{
					return new SqlParameter("@Changedby", SqlDbType.NVarChar, 6);
				}
			}
			public static SqlParameter Changeddate
			{
				get
				{
					return new SqlParameter("@Changeddate", SqlDbType.DateTime, 0);
				}
			}
		}
		#endregion
		
		#region ColumnNames

		/// <summary>
		/// These lowercase names serve three roles: DataRow column names in the typed properties,
		/// SourceColumn bindings in CreateParameters, and column names in WhereParameter. Renaming
		/// one affects all three.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Term = "term";
            public const string Term_id = "term_id";
            public const string Scope_note = "scope_note";
            public const string Appr_term = "appr_term";
            public const string See_ref = "see_ref";
            public const string Cn = "cn";
            public const string Lexicon = "lexicon";
            public const string See_also = "see_also";
            public const string Department = "department";
            public const string Language = "language";
            public const string Record = "record";
            public const string Note = "note";
            public const string Addedby = "addedby";
            public const string Addeddate = "addeddate";
            public const string Changedby = "changedby";
            public const string Changeddate = "changeddate";

			/// <summary>
			/// Looks up case-insensitively. The table is built on the first call with lowercased
			/// keys, and the argument is lowercased as well, so "TERM_ID" becomes "term_id" and
			/// returns "Term_id". An unknown name finds no key; the Hashtable indexer yields null
			/// and the cast passes it through. A null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term.ToLower()] = _net_term.PropertyNames.Term;
					ht[Term_id.ToLower()] = _net_term.PropertyNames.Term_id;
					ht[Scope_note.ToLower()] = _net_term.PropertyNames.Scope_note;
					ht[Appr_term.ToLower()] = _net_term.PropertyNames.Appr_term;
					ht[See_ref.ToLower()] = _net_term.PropertyNames.See_ref;
					ht[Cn.ToLower()] = _net_term.PropertyNames.Cn;
					ht[Lexicon.ToLower()] = _net_term.PropertyNames.Lexicon;
					ht[See_also.ToLower()] = _net_term.PropertyNames.See_also;
					ht[Department.ToLower()] = _net_term.PropertyNames.Department;
					ht[Language.ToLower()] = _net_term.PropertyNames.Language;
					ht[Record.ToLower()] = _net_term.PropertyNames.Record;
					ht[Note.ToLower()] = _net_term.PropertyNames.Note;
					ht[Addedby.ToLower()] = _net_term.PropertyNames.Addedby;
					ht[Addeddate.ToLower()] = _net_term.PropertyNames.Addeddate;
					ht[Changedby.ToLower()] = _net_term.PropertyNames.Changedby;
					ht[Changeddate.ToLower()] = _net_term.PropertyNames.Changeddate;
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Filled by ToPropertyName on its first call and kept for the life of the AppDomain.
			/// It is a separate field from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	
		
		#region PropertyNames

		/// <summary>
		/// Property names as exposed on the entity. ToColumnName is the inverse of
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Term = "Term";
            public const string Term_id = "Term_id";
            public const string Scope_note = "Scope_note";
            public const string Appr_term = "Appr_term";
            public const string See_ref = "See_ref";
            public const string Cn = "Cn";
            public const string Lexicon = "Lexicon";
            public const string See_also = "See_also";
            public const string Department = "Department";
            public const string Language = "Language";
            public const string Record = "Record";
            public const string Note = "Note";
            public const string Addedby = "Addedby";
            public const string Addeddate = "Addeddate";
            public const string Changedby = "Changedby";
            public const string Changeddate = "Changeddate";

			/// <summary>
			/// Works the same way in the other direction. "APPR_TERM" lowercases to "appr_term" and
			/// returns the column name "appr_term". Unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term.ToLower()] = _net_term.ColumnNames.Term;
					ht[Term_id.ToLower()] = _net_term.ColumnNames.Term_id;
					ht[Scope_note.ToLower()] = _net_term.ColumnNames.Scope_note;
					ht[Appr_term.ToLower()] = _net_term.ColumnNames.Appr_term;
					ht[See_ref.ToLower()] = _net_term.ColumnNames.See_ref;
					ht[Cn.ToLower()] = _net_term.ColumnNames.Cn;
					ht[Lexicon.ToLower()] = _net_term.ColumnNames.Lexicon;
					ht[See_also.ToLower()] = _net_term.ColumnNames.See_also;
					ht[Department.ToLower()] = _net_term.ColumnNames.Department;
					ht[Language.ToLower()] = _net_term.ColumnNames.Language;
					ht[Record.ToLower()] = _net_term.ColumnNames.Record;
					ht[Note.ToLower()] = _net_term.ColumnNames.Note;
					ht[Addedby.ToLower()] = _net_term.ColumnNames.Addedby;
					ht[Addeddate.ToLower()] = _net_term.ColumnNames.Addeddate;
					ht[Changedby.ToLower()] = _net_term.ColumnNames.Changedby;
					ht[Changeddate.ToLower()] = _net_term.ColumnNames.Changeddate;
				}
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties below, each being the property name with an "s_"
		/// prefix. Nothing in this class reads them.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Term = "s_Term";
            public const string Term_id = "s_Term_id";
            public const string Scope_note = "s_Scope_note";
            public const string Appr_term = "s_Appr_term";
            public const string See_ref = "s_See_ref";
            public const string Cn = "s_Cn";
            public const string Lexicon = "s_Lexicon";
            public const string See_also = "s_See_also";
            public const string Department = "s_Department";
            public const string Language = "s_Language";
            public const string Record = "s_Record";
            public const string Note = "s_Note";
            public const string Addedby = "s_Addedby";
            public const string Addeddate = "s_Addeddate";
            public const string Changedby = "s_Changedby";
            public const string Changeddate = "s_Changeddate";
		}
		#endregion		

		#region Properties	
			
			/// <summary>
			/// Each typed accessor reads or writes the named column of the current row through the
			/// base Get/Set pair for its type. No null check is made here; the s_ twins below call
			/// IsColumnNull first when a DB null has to be told apart.
			/// </summary>
			public virtual System.String Term
			{
				get
				{
					return base.Getstring(ColumnNames.Term);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Term, value);
				}
			}
			
			/// <summary>
			/// Term_id identifies the row for LoadByPrimaryKey, and it is the only column bound in
			/// the delete command.
			/// </summary>
			public virtual System.Int32 Term_id
			{
				get
				{
					return base.Getint(ColumnNames.Term_id);
				}
				
				set
				{
					 base.Setint(ColumnNames.Term_id, value);
				}
			}
			
			public virtual System.String Scope_note
			{
				get
				{
					return base.Getstring(ColumnNames.Scope_note);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Scope_note, value);
				}
			}
			
			/// <summary>
			/// Appr_term maps a Bit column to bool.
			/// </summary>
			public virtual System.Boolean Appr_term
			{
				get
				{
					return base.Getbool(ColumnNames.Appr_term);
				}
				
				set
				{
					 base.Setbool(ColumnNames.Appr_term, value);
				}
			}
			
			public virtual System.String See_ref
			{
				get
				{
					return base.Getstring(ColumnNames.See_ref);
				}
				
				set
				{
					 base.Setstring(ColumnNames.See_ref, value);
				}
			}
			
			public virtual System.String Cn
			{
				get
				{
					return base.Getstring(ColumnNames.Cn);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Cn, value);
				}
			}
			
			public virtual System.String Lexicon
			{
				get
				{
					return base.Getstring(ColumnNames.Lexicon);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Lexicon, value);
				}
			}
			
			public virtual System.String See_also
			{
				get
				{
					return base.Getstring(ColumnNames.See_also);
				}
				
				set
				{
					 base.Setstring(ColumnNames.See_also, value);
				}
			}
			
			public virtual System.String Department
			{
				get
				{
					return base.Getstring(ColumnNames.Department);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Department, value);
				}
			}
			
			public virtual System.String Language
			{
				get
				{
					return base.Getstring(ColumnNames.Language);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Language, value);
				}
			}
			
			/// <summary>
			/// Record goes through GetGuid and SetGuid, matching the UniqueIdentifier parameter
			/// type.
			/// </summary>
			public virtual System.Guid Record
			{
				get
				{
					return base.GetGuid(ColumnNames.Record);
				}
				
				set
				{
					 base.SetGuid(ColumnNames.Record, value);
				}
			}
			
			public virtual System.String Note
			{
				get
				{
					return base.Getstring(ColumnNames.Note);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Note, value);
				}
			}
			
			public virtual System.String Addedby
			{
				get
				{
					return base.Getstring(ColumnNames.Addedby);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Addedby, value);
				}
			}
			
			/// <summary>
			/// Addeddate and Changeddate map DateTime columns. Nothing in this class fills them, so
			/// callers assign them before saving.
			/// </summary>
			public virtual System.DateTime Addeddate
			{
				get
				{
					return base.GetDateTime(ColumnNames.Addeddate);
				}
				
				set
				{
					 base.SetDateTime(ColumnNames.Addeddate, value);
				}
			}
			
			public virtual System.String Changedby
			{
				get
				{
					return base.Getstring(ColumnNames.Changedby);
				}
				
				set
				{
					 base.Setstring(ColumnNames.Changedby, value);
				}
			}
			
			public virtual System.DateTime Changeddate
			{
				get
				{
					return base.GetDateTime(ColumnNames.Changeddate);
				}
				
				set
				{
					 base.SetDateTime(ColumnNames.Changeddate, value);
				}
			}
			

			protected override IDbCommand GetInsertCommand()
			{		
                SqlCommand cmd = new SqlCommand();

                // InsertingAlvavikTerm selects between two insert procedures. The Alvavik path
                // leaves @Term_id as an input parameter, so the caller must set Term_id before
                // saving; the other path turns it into an output so the database assigns the key
                // and it is written back to the row.
                if (this.InsertingAlvavikTerm)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_net_termAlvavikInsert]";
                    CreateParameters(cmd);
                }
                else
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_net_termInsert]";
                    CreateParameters(cmd);

                    // Override the output parameter created in CreateParameters
                    // because this is an auto-numbered column
                    SqlParameter param = cmd.Parameters[_net_term.Parameters.Term_id.ParameterName];
                    param.Direction = ParameterDirection.Output;
                }
					
                // The command has no connection or transaction here; it is returned for the base
                // to run.
                return cmd;
		
            }

            /// <summary>
            /// Read each time GetInsertCommand builds a command, so set it before saving. As an
            /// auto-property bool it starts false, which selects the proc_net_termInsert path.
            /// </summary>
            public bool InsertingAlvavikTerm
            {
                get;
                set;
            }
			
			/// <summary>
			/// The update sends every column with its current value, Term_id included as an input.
			/// It reuses the insert parameter list, and only the procedure name differs.
			/// </summary>
			protected override IDbCommand GetUpdateCommand()
			{
				SqlCommand cmd = new SqlCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_net_termUpdate]";
				CreateParameters(cmd);
				return cmd;		
            }
			
			protected override IDbCommand GetDeleteCommand()
			{			
				SqlCommand cmd = new SqlCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText =  "[" + this.SchemaStoredProcedure + "proc_net_termDelete]";
				SqlParameter p;
				p = cmd.Parameters.Add(_net_term.Parameters.Term_id);
				p.SourceColumn = ColumnNames.Term_id;
				p.SourceVersion = DataRowVersion.Current;
				return cmd;		
			}
			
			private IDbCommand CreateParameters(SqlCommand cmd)
			{
			

				SqlParameter p;
				p = cmd.Parameters.Add(_net_term.Parameters.Term);
				p.SourceColumn = ColumnNames.Term;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Term_id);
				p.SourceColumn = ColumnNames.Term_id;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Scope_note);
				p.SourceColumn = ColumnNames.Scope_note;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Appr_term);
				p.SourceColumn = ColumnNames.Appr_term;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.See_ref);
				p.SourceColumn = ColumnNames.See_ref;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Cn);
				p.SourceColumn = ColumnNames.Cn;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Lexicon);
				p.SourceColumn = ColumnNames.Lexicon;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.See_also);
				p.SourceColumn = ColumnNames.See_also;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Department);
				p.SourceColumn = ColumnNames.Department;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Language);
				p.SourceColumn = ColumnNames.Language;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Record);
				p.SourceColumn = ColumnNames.Record;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Note);
				p.SourceColumn = ColumnNames.Note;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Addedby);
				p.SourceColumn = ColumnNames.Addedby;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Addeddate);
				p.SourceColumn = ColumnNames.Addeddate;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Changedby);
				p.SourceColumn = ColumnNames.Changedby;
				p.SourceVersion = DataRowVersion.Current;

				p = cmd.Parameters.Add(_net_term.Parameters.Changeddate);
				p.SourceColumn = ColumnNames.Changeddate;
				p.SourceVersion = DataRowVersion.Current;

			
				return cmd;
			}
			
		#endregion
		
		#region String Properties

                        /// <summary>
                        /// The getter returns string.Empty for a DB null column; otherwise it
                        /// returns the base's text form of the value. The setter treats
                        /// string.Empty as a request to store DB null. Any other value, null
                        /// included since null is not equal to string.Empty, is converted by the
                        /// base SetxxxAsString call and assigned through the typed property.
                        /// </summary>
                        public virtual System.String s_Term
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Term))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Term);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Term);
				else
					this.Term = base.SetstringAsString(ColumnNames.Term, value);
			}
		}
		/// <summary>
		/// For example, setting s_Term_id = "" stores DB null in term_id. Any other text goes
		/// through SetintAsString, and its int result is stored through Term_id.
		/// </summary>
		public virtual System.String s_Term_id
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Term_id))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Term_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Term_id);
				else
					this.Term_id = base.SetintAsString(ColumnNames.Term_id, value);
			}
		}
		public virtual System.String s_Scope_note
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Scope_note))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Scope_note);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Scope_note);
				else
					this.Scope_note = base.SetstringAsString(ColumnNames.Scope_note, value);
			}
		}
		/// <summary>
		/// An empty string sets appr_term to DB null rather than false.
		/// </summary>
		public virtual System.String s_Appr_term
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Appr_term))
					return string.Empty;
				return base.GetboolAsString(ColumnNames.Appr_term);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_term);
				else
					this.Appr_term = base.SetboolAsString(ColumnNames.Appr_term, value);
			}
		}
		public virtual System.String s_See_ref
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.See_ref))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.See_ref);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.See_ref);
				else
					this.See_ref = base.SetstringAsString(ColumnNames.See_ref, value);
			}
		}
		public virtual System.String s_Cn
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Cn))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Cn);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cn);
				else
					this.Cn = base.SetstringAsString(ColumnNames.Cn, value);
			}
		}
		public virtual System.String s_Lexicon
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Lexicon))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Lexicon);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lexicon);
				else
					this.Lexicon = base.SetstringAsString(ColumnNames.Lexicon, value);
			}
		}
		public virtual System.String s_See_also
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.See_also))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.See_also);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.See_also);
				else
					this.See_also = base.SetstringAsString(ColumnNames.See_also, value);
			}
		}
		public virtual System.String s_Department
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Department))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Department);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Department);
				else
					this.Department = base.SetstringAsString(ColumnNames.Department, value);
			}
		}
		public virtual System.String s_Language
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Language))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Language);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Language);
				else
					this.Language = base.SetstringAsString(ColumnNames.Language, value);
			}
		}
		/// <summary>
		/// Record text is converted by SetGuidAsString; an empty string stores DB null instead of a
		/// Guid.
		/// </summary>
		public virtual System.String s_Record
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Record))
					return string.Empty;
				return base.GetGuidAsString(ColumnNames.Record);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record);
				else
					this.Record = base.SetGuidAsString(ColumnNames.Record, value);
			}
		}
		public virtual System.String s_Note
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Note))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Note);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Note);
				else
					this.Note = base.SetstringAsString(ColumnNames.Note, value);
			}
		}
		public virtual System.String s_Addedby
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Addedby))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Addedby);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Addedby);
				else
					this.Addedby = base.SetstringAsString(ColumnNames.Addedby, value);
			}
		}
		/// <summary>
		/// Date text is produced and parsed by GetDateTimeAsString and SetDateTimeAsString, so the
		/// format is whatever the base applies.
		/// </summary>
		public virtual System.String s_Addeddate
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Addeddate))
					return string.Empty;
				return base.GetDateTimeAsString(ColumnNames.Addeddate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Addeddate);
				else
					this.Addeddate = base.SetDateTimeAsString(ColumnNames.Addeddate, value);
			}
		}
		public virtual System.String s_Changedby
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Changedby))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Changedby);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Changedby);
				else
					this.Changedby = base.SetstringAsString(ColumnNames.Changedby, value);
			}
		}
		public virtual System.String s_Changeddate
        {
			get
			{
				if (this.IsColumnNull(_net_term.ColumnNames.Changeddate))
					return string.Empty;
				return base.GetDateTimeAsString(ColumnNames.Changeddate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Changeddate);
				else
					this.Changeddate = base.SetDateTimeAsString(ColumnNames.Changeddate, value);
			}
		}
		

		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for one entity. Its column properties hand out WhereParameter
		/// objects registered on the entity's Query, and the first one per column is cached so that
		/// repeated access registers it only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
            /// <summary>
            /// The tear-off helper is created once per clause and reused on later calls.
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
			/// Each property here creates a new WhereParameter and registers it on the entity's
			/// Query on every access. Reading Term twice therefore adds two conditions on term,
			/// which is how more than one condition is put on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Term
				{
					get
					{
						// The column name says which column is filtered, and the parameter
						// template gives the condition its SQL type and size.
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Term, _net_term.Parameters.Term);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Term_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Term_id, _net_term.Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Scope_note
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Scope_note, _net_term.Parameters.Scope_note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Appr_term
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Appr_term, _net_term.Parameters.Appr_term);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter See_ref
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.See_ref, _net_term.Parameters.See_ref);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cn
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Cn, _net_term.Parameters.Cn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Lexicon
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Lexicon, _net_term.Parameters.Lexicon);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter See_also
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.See_also, _net_term.Parameters.See_also);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Department
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Department, _net_term.Parameters.Department);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Language, _net_term.Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Record, _net_term.Parameters.Record);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Note
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Note, _net_term.Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Addedby
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Addedby, _net_term.Parameters.Addedby);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Addeddate
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Addeddate, _net_term.Parameters.Addeddate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Changedby
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Changedby, _net_term.Parameters.Changedby);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Changeddate
				{
					get
					{
						WhereParameter where = new WhereParameter(_net_term.ColumnNames.Changeddate, _net_term.Parameters.Changeddate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				
				/// <summary>
				/// Back-reference to the owning clause, used to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// Returns the same WhereParameter on every access. Only the first access calls
			/// TearOff, and so registers a condition with the Query.
			/// </summary>
			public WhereParameter Term
			{
				get 
				{
					if(_Term_W == null)
					{
						// TearOff.Term both creates the parameter and adds it to the Query, so
						// caching its result is what keeps later reads from adding duplicates.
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

			public WhereParameter See_ref
			{
				get 
				{
					if(_See_ref_W == null)
					{
						_See_ref_W = TearOff.See_ref;
					}
					return _See_ref_W;
				}
			}

			public WhereParameter Cn
			{
				get 
				{
					if(_Cn_W == null)
					{
						_Cn_W = TearOff.Cn;
					}
					return _Cn_W;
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

			public WhereParameter See_also
			{
				get 
				{
					if(_See_also_W == null)
					{
						_See_also_W = TearOff.See_also;
					}
					return _See_also_W;
				}
			}

			public WhereParameter Department
			{
				get 
				{
					if(_Department_W == null)
					{
						_Department_W = TearOff.Department;
					}
					return _Department_W;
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

			public WhereParameter Record
			{
				get 
				{
					if(_Record_W == null)
					{
						_Record_W = TearOff.Record;
					}
					return _Record_W;
				}
			}

			public WhereParameter Note
			{
				get 
				{
					if(_Note_W == null)
					{
						_Note_W = TearOff.Note;
					}
					return _Note_W;
				}
			}

			public WhereParameter Addedby
			{
				get 
				{
					if(_Addedby_W == null)
					{
						_Addedby_W = TearOff.Addedby;
					}
					return _Addedby_W;
				}
			}

			public WhereParameter Addeddate
			{
				get 
				{
					if(_Addeddate_W == null)
					{
						_Addeddate_W = TearOff.Addeddate;
					}
					return _Addeddate_W;
				}
			}

			public WhereParameter Changedby
			{
				get 
				{
					if(_Changedby_W == null)
					{
						_Changedby_W = TearOff.Changedby;
					}
					return _Changedby_W;
				}
			}

			/// <summary>
			/// Last of the cached column properties; each one pairs with one _X_W field and one
			/// TearOff property of the same name.
			/// </summary>
			public WhereParameter Changeddate
			{
				get 
				{
					if(_Changeddate_W == null)
					{
						_Changeddate_W = TearOff.Changeddate;
					}
					return _Changeddate_W;
				}
			}


			/// <summary>
			/// Caches filled on first access by the column properties above. A null entry means
			/// that column has no cached condition yet.
			/// </summary>
			private WhereParameter _Term_W = null;
			private WhereParameter _Term_id_W = null;
			private WhereParameter _Scope_note_W = null;
			private WhereParameter _Appr_term_W = null;
			private WhereParameter _See_ref_W = null;
			private WhereParameter _Cn_W = null;
			private WhereParameter _Lexicon_W = null;
			private WhereParameter _See_also_W = null;
			private WhereParameter _Department_W = null;
			private WhereParameter _Language_W = null;
			private WhereParameter _Record_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _Addedby_W = null;
			private WhereParameter _Addeddate_W = null;
			private WhereParameter _Changedby_W = null;
			private WhereParameter _Changeddate_W = null;
			
			/// <summary>
			/// Nulls every cached parameter and then flushes the Query's where parameters, so the
			/// caches and the registered conditions both start empty. Clearing only the caches
			/// would leave old conditions in the Query. Clearing only the Query would leave the
			/// properties returning parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Term_W = null;
				_Term_id_W = null;
				_Scope_note_W = null;
				_Appr_term_W = null;
				_See_ref_W = null;
				_Cn_W = null;
				_Lexicon_W = null;
				_See_also_W = null;
				_Department_W = null;
				_Language_W = null;
				_Record_W = null;
				_Note_W = null;
				_Addedby_W = null;
				_Addeddate_W = null;
				_Changedby_W = null;
				_Changeddate_W = null;

				this._entity.Query.FlushWhereParameters();
			
			}
			
            /// <summary>
            /// Typed as BusinessEntity, so the clause needs only the base's Query and none of the
            /// net_term members.
            /// </summary>
            private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Lazily creates one WhereClause per entity and returns it on each later access. FlushData
		/// resets the field, so the next access builds a new clause with empty caches.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passing this entity ties every condition the clause registers to this
					// entity's own Query.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;

		/// <summary>
		/// Both lookups delegate to the static tables. Their results match
		/// ColumnNames.ToPropertyName and PropertyNames.ToColumnName, including null for unknown
		/// names and case-insensitive matching.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _net_term.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _net_term.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
	}
}
