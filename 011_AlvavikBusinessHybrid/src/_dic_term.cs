/*
 * Maps the dic_term table to a typed entity. Column values are read and written through the base
 * class's typed getters and setters, rows are loaded by stored procedure, and inserts, updates and
 * deletes go through the three command builders near the end. The nested Parameters, ColumnNames
 * and PropertyNames classes are the shared vocabulary. Parameters builds a fresh SqlParameter on
 * each access, ColumnNames supplies the SourceColumn and accessor keys, and the two lookup tables
 * translate between column and property names. The Where property hands out a lazily built
 * WhereClause, whose filters are pushed into the entity's Query the first time they are touched;
 * FlushData drops that clause so the next filter starts from a new one.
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
	/// Abstract, so it is only used through a subclass. Every stored procedure name it uses is
	/// proc_dic_term plus an action name, with SchemaStoredProcedure placed in front of it inside
	/// the same square brackets.
	/// </summary>
	public abstract class _dic_term : SqlClientEntity, IBusinessEntityMappingLookups
	{	
		/// <summary>
		/// Both the query source and the mapping name are dic_term, the table whose lowercase
		/// column names are listed in ColumnNames.
		/// </summary>
		public _dic_term()
		{
			this.QuerySource = "dic_term";
			this.MappingName = "dic_term";
		}

		#region AddNew override
		/// <summary>
		/// Adds nothing to the base behaviour, so this class sets none of the new row's columns,
		/// including the audit columns Addedby, Addeddate, Changedby and Changeddate.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		#endregion

		#region FlushData override
		/// <summary>
		/// Clears the cached WhereClause before the base flush. The next read of Where then builds
		/// a new clause whose per-column cache is empty, instead of returning parameter objects
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		#endregion

		#region LoadAll Method

		/// <summary>
		/// Passes a null parameter list, so the LoadAll procedure is called with no arguments; the
		/// boolean result is whatever LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{	
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_dic_termLoadAll]", parameters);
		}
		#endregion

		

		#region LoadByPrimaryKey Method
		public virtual bool LoadByPrimaryKey(int Term_id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_dic_term.Parameters.Term_id, Term_id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_dic_termLoadByPrimaryKey]", parameters);
		}
		#endregion

		#region Properties
	

		/// <summary>
		/// Each typed property reads or writes one column through the base accessor for its type,
		/// keyed by the lowercase ColumnNames constant. Renaming a column therefore means changing
		/// that constant, not the property.
		/// </summary>
		public virtual string Term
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
		/// Term_id is the key that LoadByPrimaryKey and the delete command send, and the insert
		/// command turns its parameter into an output.
		/// </summary>
		public virtual int Term_id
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
  
		public virtual string Scope_note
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
		/// Appr_term is the only bit column, and its parameter is declared as SqlDbType.Bit.
		/// </summary>
		public virtual bool Appr_term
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
  
		public virtual string See_ref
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
  
		public virtual string Cn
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
  
		public virtual string Lexicon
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
  
		public virtual string See_also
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
  
		public virtual string Department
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
  
		public virtual string Language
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
		/// Record is the uniqueidentifier column, read and written as a Guid.
		/// </summary>
		public virtual Guid Record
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
  
		public virtual string Note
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
  
		public virtual string Addedby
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
		/// Addeddate and Changeddate are DateTime columns, sent as SqlDbType.DateTime parameters.
		/// </summary>
		public virtual DateTime Addeddate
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
  
		public virtual string Changedby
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
  
		public virtual DateTime Changeddate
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
  

		// String properties
		public virtual string s_Term
		{
			// String views of each column: the getter returns an empty string when the column is
			// null, and otherwise the base class's text form of the value.
			get
			{
				return (this.IsColumnNull(ColumnNames.Term)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Term);
			}
			
			set
			{
				// The setter treats the empty string as null. Assigning "" makes the column null,
				// so a string column cannot be given an empty string through these properties, and
				// reading it back yields "" again. A null reference does not equal string.Empty,
				// so it falls to the else branch. Any other text goes through the base
				// SetxAsString conversion and is stored via the typed property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Term);
				else
					this.Term = base.SetstringAsString(ColumnNames.Term, value);
			}
		}
		
		/// <summary>
		/// For the key, the text is converted to an int through SetintAsString before being stored,
		/// while "" makes term_id null.
		/// </summary>
		public virtual string s_Term_id
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Term_id)) ?
					string.Empty : base.GetintAsString(ColumnNames.Term_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Term_id);
				else
					this.Term_id = base.SetintAsString(ColumnNames.Term_id, value);
			}
		}
		
		public virtual string s_Scope_note
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Scope_note)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Scope_note);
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
		/// The bool column takes its text through SetboolAsString; only "" maps to null.
		/// </summary>
		public virtual string s_Appr_term
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Appr_term)) ?
					string.Empty : base.GetboolAsString(ColumnNames.Appr_term);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_term);
				else
					this.Appr_term = base.SetboolAsString(ColumnNames.Appr_term, value);
			}
		}
		
		public virtual string s_See_ref
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.See_ref)) ?
					string.Empty : base.GetstringAsString(ColumnNames.See_ref);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.See_ref);
				else
					this.See_ref = base.SetstringAsString(ColumnNames.See_ref, value);
			}
		}
		
		public virtual string s_Cn
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Cn)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Cn);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cn);
				else
					this.Cn = base.SetstringAsString(ColumnNames.Cn, value);
			}
		}
		
		public virtual string s_Lexicon
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Lexicon)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Lexicon);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lexicon);
				else
					this.Lexicon = base.SetstringAsString(ColumnNames.Lexicon, value);
			}
		}
		
		public virtual string s_See_also
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.See_also)) ?
					string.Empty : base.GetstringAsString(ColumnNames.See_also);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.See_also);
				else
					this.See_also = base.SetstringAsString(ColumnNames.See_also, value);
			}
		}
		
		public virtual string s_Department
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Department)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Department);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Department);
				else
					this.Department = base.SetstringAsString(ColumnNames.Department, value);
			}
		}
		
		public virtual string s_Language
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Language)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Language);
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
		/// Record text is converted to a Guid through SetGuidAsString before being stored via the
		/// Record property.
		/// </summary>
		public virtual string s_Record
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Record)) ?
					string.Empty : base.GetGuidAsString(ColumnNames.Record);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record);
				else
					this.Record = base.SetGuidAsString(ColumnNames.Record, value);
			}
		}
		
		public virtual string s_Note
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Note)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Note);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Note);
				else
					this.Note = base.SetstringAsString(ColumnNames.Note, value);
			}
		}
		
		public virtual string s_Addedby
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Addedby)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Addedby);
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
		/// Date text is converted by SetDateTimeAsString; the getter gives "" for a null addeddate
		/// rather than a default DateTime.
		/// </summary>
		public virtual string s_Addeddate
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Addeddate)) ?
					string.Empty : base.GetDateTimeAsString(ColumnNames.Addeddate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Addeddate);
				else
					this.Addeddate = base.SetDateTimeAsString(ColumnNames.Addeddate, value);
			}
		}
		
		public virtual string s_Changedby
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Changedby)) ?
					string.Empty : base.GetstringAsString(ColumnNames.Changedby);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Changedby);
				else
					this.Changedby = base.SetstringAsString(ColumnNames.Changedby, value);
			}
		}
		
		public virtual string s_Changeddate
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Changeddate)) ?
					string.Empty : base.GetDateTimeAsString(ColumnNames.Changeddate);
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
		/// Holds one cached WhereParameter per column for the entity it was built with. The first
		/// read of a column property creates the parameter through TearOff and registers it in the
		/// entity's Query, and later reads return that same object. Reading Where.Term twice
		/// therefore still adds only one condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
		
			/// <summary>
			/// Created once per clause and kept for the clause's life. It carries no state besides
			/// the clause reference, so WhereClauseReset does not need to clear it.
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
			/// Every property read here builds a new WhereParameter and adds it to the Query, with
			/// no caching. Reading TearOff.Addeddate twice adds two conditions on the same column,
			/// which is how a caller can filter one column more than once.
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
						// The column name comes from ColumnNames and the parameter from
						// Parameters, so the filter uses the same lowercase name and SqlDbType as
						// the insert and update commands.
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Term, Parameters.Term);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query even if the returned parameter is never
						// configured.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Term_id
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Term_id, Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Scope_note
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Scope_note, Parameters.Scope_note);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Appr_term
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Appr_term, Parameters.Appr_term);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter See_ref
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.See_ref, Parameters.See_ref);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Cn
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Cn, Parameters.Cn);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Lexicon
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Lexicon, Parameters.Lexicon);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter See_also
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.See_also, Parameters.See_also);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Department
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Department, Parameters.Department);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Language
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Language, Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Record
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Record, Parameters.Record);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Note
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Addedby
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Addedby, Parameters.Addedby);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Addeddate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Addeddate, Parameters.Addeddate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Changedby
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Changedby, Parameters.Changedby);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Changeddate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_dic_term.ColumnNames.Changeddate, Parameters.Changeddate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameters
			/// <summary>
			/// Caching wrappers over TearOff. Each one checks its field, calls the matching TearOff
			/// property only when the field is null, and keeps the result until WhereClauseReset.
			/// </summary>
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
			/// Both halves are needed. Clearing only the fields would leave the old parameters in
			/// the Query. Flushing only the Query would make the cached properties return
			/// parameters that are no longer registered, so values set on them would not reach the
			/// query.
			/// </summary>
			public void WhereClauseReset()
			{
				// Term
				this._Term_W = null;
				// Term_id
				this._Term_id_W = null;
				// Scope_note
				this._Scope_note_W = null;
				// Appr_term
				this._Appr_term_W = null;
				// See_ref
				this._See_ref_W = null;
				// Cn
				this._Cn_W = null;
				// Lexicon
				this._Lexicon_W = null;
				// See_also
				this._See_also_W = null;
				// Department
				this._Department_W = null;
				// Language
				this._Language_W = null;
				// Record
				this._Record_W = null;
				// Note
				this._Note_W = null;
				// Addedby
				this._Addedby_W = null;
				// Addeddate
				this._Addeddate_W = null;
				// Changedby
				this._Changedby_W = null;
				// Changeddate
				this._Changeddate_W = null;
			    
				// Flushing the Query removes every registered where parameter, including ones
				// added directly through TearOff that were never cached here.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			#region Members
				
			/// <summary>
			/// One cache slot per column, filled on first access by the matching property and
			/// cleared only by WhereClauseReset.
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
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			#endregion
		}
	
		/// <summary>
		/// Built on first read and reused until FlushData sets the field back to null.
		/// </summary>
		public _dic_term.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _dic_term.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read, and reset to null by FlushData.
		/// </summary>
		private _dic_term.WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Lookups required by IBusinessEntityMappingLookups. Both delegate to the static tables
		/// below and return null for a name those tables do not contain.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _dic_term.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _dic_term.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

	#region StoredProcedure Parameters
	/// <summary>
	/// Each getter returns a new SqlParameter on every access. This matters because ADO.NET lets a
	/// parameter belong to only one command's collection, so the insert, update and delete builders
	/// and LoadByPrimaryKey each take their own instance. The names must match the stored
	/// procedures' parameter names, since SqlClient binds stored procedure parameters by name.
	/// </summary>
	public class Parameters 
	{
		
		public static SqlParameter Term
		{
			get
			{
				// Variable-length strings carry a declared character size: 100 here, 400 for Cn,
				// 50 for Lexicon, Department and Language, and 6 for Addedby and Changedby. For
				// string parameters ADO.NET sends at most Size characters.
				return new SqlParameter("@Term", SqlDbType.NVarChar, 100);
			}
		}
		
		public static SqlParameter Term_id
		{
			get
			{
				// Fixed-size types such as Int, Bit, UniqueIdentifier and DateTime pass 0 as the
				// size, which is ignored for them.
				return new SqlParameter("@Term_id", SqlDbType.Int, 0);
			}
		}
		
		public static SqlParameter Scope_note
		{
			get
			{
				// 1073741823 is 2^30 − 1, the largest character count the ntext type allows;
				// See_ref, See_also and Note use the same size.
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
	/// Column names are lowercase constants, which is the form ToPropertyName needs, because it
	/// lowercases its input before the lookup.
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
		/// Builds the column-to-property table on the first call and reuses it on every later call,
		/// since ht is static and shared by all instances. The input is lowercased before the
		/// lookup, so "TERM_ID" and "term_id" both give "Term_id". An unknown name yields null from
		/// the Hashtable indexer, and a null argument throws on ToLower.
		/// </summary>
		static public string ToPropertyName(string columnName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Term] = _dic_term.PropertyNames.Term;
				ht[Term_id] = _dic_term.PropertyNames.Term_id;
				ht[Scope_note] = _dic_term.PropertyNames.Scope_note;
				ht[Appr_term] = _dic_term.PropertyNames.Appr_term;
				ht[See_ref] = _dic_term.PropertyNames.See_ref;
				ht[Cn] = _dic_term.PropertyNames.Cn;
				ht[Lexicon] = _dic_term.PropertyNames.Lexicon;
				ht[See_also] = _dic_term.PropertyNames.See_also;
				ht[Department] = _dic_term.PropertyNames.Department;
				ht[Language] = _dic_term.PropertyNames.Language;
				ht[Record] = _dic_term.PropertyNames.Record;
				ht[Note] = _dic_term.PropertyNames.Note;
				ht[Addedby] = _dic_term.PropertyNames.Addedby;
				ht[Addeddate] = _dic_term.PropertyNames.Addeddate;
				ht[Changedby] = _dic_term.PropertyNames.Changedby;
				ht[Changeddate] = _dic_term.PropertyNames.Changeddate;
			}

			return (string)ht[columnName.ToLower()];
		}
		
		/// <summary>
		/// Static cache, null until the first ToPropertyName call.
		/// </summary>
		static private Hashtable ht = null;		
	}
	#endregion
	
	#region PropertyNames
	/// <summary>
	/// Property names as the typed properties spell them, mixed case, used as the keys of the
	/// reverse lookup.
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
		/// Keys are the property names lowercased, and the lookup lowercases its input too, so the
		/// match ignores case: "See_Also" and "see_also" both map to "see_also". Unknown names
		/// return null, and a null argument throws on ToLower.
		/// </summary>
		static public string ToColumnName(string propertyName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				// ToLower on the keys is needed here because the property constants are mixed
				// case, unlike the column constants.
				ht[Term.ToLower()] = _dic_term.ColumnNames.Term;
				ht[Term_id.ToLower()] = _dic_term.ColumnNames.Term_id;
				ht[Scope_note.ToLower()] = _dic_term.ColumnNames.Scope_note;
				ht[Appr_term.ToLower()] = _dic_term.ColumnNames.Appr_term;
				ht[See_ref.ToLower()] = _dic_term.ColumnNames.See_ref;
				ht[Cn.ToLower()] = _dic_term.ColumnNames.Cn;
				ht[Lexicon.ToLower()] = _dic_term.ColumnNames.Lexicon;
				ht[See_also.ToLower()] = _dic_term.ColumnNames.See_also;
				ht[Department.ToLower()] = _dic_term.ColumnNames.Department;
				ht[Language.ToLower()] = _dic_term.ColumnNames.Language;
				ht[Record.ToLower()] = _dic_term.ColumnNames.Record;
				ht[Note.ToLower()] = _dic_term.ColumnNames.Note;
				ht[Addedby.ToLower()] = _dic_term.ColumnNames.Addedby;
				ht[Addeddate.ToLower()] = _dic_term.ColumnNames.Addeddate;
				ht[Changedby.ToLower()] = _dic_term.ColumnNames.Changedby;
				ht[Changeddate.ToLower()] = _dic_term.ColumnNames.Changeddate;
			}

			return (string)ht[propertyName.ToLower()];
		}

		/// <summary>
		/// A separate static table from the one in ColumnNames, built on the first ToColumnName
		/// call.
		/// </summary>
		static private Hashtable ht = null;		
	}
	#endregion
	
	#region StringPropertyNames
	/// <summary>
	/// Names of the s_ string properties, one per column, for callers that refer to those
	/// properties by name.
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

	#region SqlClientEntity Overrides
	protected override IDbCommand GetInsertCommand()
	{
	    SqlCommand cmd = new SqlCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "[" + SchemaStoredProcedure + "proc_dic_termInsert]";
        CreateParameters(cmd);

	    SqlParameter p;
		// The lookup uses ParameterName from a fresh Parameters.Term_id, which is "@Term_id", so
		// it finds the parameter CreateParameters added only while both use the same name.
		p = cmd.Parameters[_dic_term.Parameters.Term_id.ParameterName];
		p.Direction = ParameterDirection.Output;
			
		return cmd;
	}
	
    
	/// <summary>
	/// The update command sends all sixteen columns, with the key travelling as an ordinary input
	/// beside the other columns.
	/// </summary>
	protected override IDbCommand GetUpdateCommand()
	{	
	    SqlCommand cmd = new SqlCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "[" + SchemaStoredProcedure + "proc_dic_termUpdate]";
        CreateParameters(cmd);
		return cmd;
	}	
	
	protected override IDbCommand GetDeleteCommand()
	{
        SqlCommand cmd = new SqlCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "[" + SchemaStoredProcedure + "proc_dic_termDelete]";

		SqlParameter p;
		p = cmd.Parameters.Add(_dic_term.Parameters.Term_id);
		p.SourceColumn = ColumnNames.Term_id;
		p.SourceVersion = DataRowVersion.Current;

		return cmd;
	}
	
	private IDbCommand CreateParameters(SqlCommand cmd)
	{
		
		SqlParameter p;		
		p = cmd.Parameters.Add(_dic_term.Parameters.Term);
		p.SourceColumn = ColumnNames.Term;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Term_id);
		p.SourceColumn = ColumnNames.Term_id;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Scope_note);
		p.SourceColumn = ColumnNames.Scope_note;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Appr_term);
		p.SourceColumn = ColumnNames.Appr_term;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.See_ref);
		p.SourceColumn = ColumnNames.See_ref;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Cn);
		p.SourceColumn = ColumnNames.Cn;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Lexicon);
		p.SourceColumn = ColumnNames.Lexicon;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.See_also);
		p.SourceColumn = ColumnNames.See_also;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Department);
		p.SourceColumn = ColumnNames.Department;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Language);
		p.SourceColumn = ColumnNames.Language;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Record);
		p.SourceColumn = ColumnNames.Record;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Note);
		p.SourceColumn = ColumnNames.Note;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Addedby);
		p.SourceColumn = ColumnNames.Addedby;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Addeddate);
		p.SourceColumn = ColumnNames.Addeddate;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Changedby);
		p.SourceColumn = ColumnNames.Changedby;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_dic_term.Parameters.Changeddate);
		p.SourceColumn = ColumnNames.Changeddate;
		p.SourceVersion = DataRowVersion.Current;

		
		// Returns the same command it was given, now holding all sixteen parameters.
		return cmd;
	}
	#endregion	
}
}
