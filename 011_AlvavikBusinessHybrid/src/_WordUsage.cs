/*
 * Maps rows of the WordUsage source onto a typed entity built on the dOOdads SqlClientEntity base,
 * with typed properties that read and write columns by their literal names and s_ string
 * properties in which an empty string stands for a database null. ColumnNames and PropertyNames
 * convert between column and property names without regard to case, and back the
 * IBusinessEntityMappingLookups methods. Where builds filters: reading a column on it registers a
 * WhereParameter with the entity's Query, and Query.Load then runs with those conditions.
 * FlushData and WhereClauseReset discard cached filter state. The insert, update and delete
 * command builders return null.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	public class _WordUsage : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{		
		public _WordUsage()
		{
			// Both the source queried and the mapping name are the same "WordUsage" string, so
			// loading and name mapping refer to one source.
			this.QuerySource = "WordUsage";
			this.MappingName = "WordUsage";
		}
	
		/// <summary>
		/// Runs the base query with whatever where parameters are registered at that moment, so it
		/// loads every row only when no filter has been added through Where.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();		
		}
		
		public override void FlushData()
		{
			// Dropping the cached WhereClause makes the next read of Where build a new one, so no
			// WhereParameter cached before the flush is handed out again.
			this._whereClause = null;
			base.FlushData();
		}		
		
		#region Parameters

		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so callers never share one
		/// parameter object; sizes follow the column types, 40 characters for Term, 1 for Word_typ
		/// and 0 for the numeric types.
		/// </summary>
		public class Parameters 
		{
			static public SqlParameter Term
			{
				get
				{ 
					return new SqlParameter("@Term", SqlDbType.NVarChar, 40);
				}
			}

			static public SqlParameter Term_id
			{
				get
				{ 
					return new SqlParameter("@Term_id", SqlDbType.Decimal, 0);
				}
			}

			static public SqlParameter Term_count
			{
				get
				{ 
					return new SqlParameter("@Term_count", SqlDbType.Decimal, 0);
				}
			}

			static public SqlParameter Term_recs
			{
				get
				{ 
					return new SqlParameter("@Term_recs", SqlDbType.Decimal, 0);
				}
			}

			static public SqlParameter Reckey
			{
				get
				{ 
					return new SqlParameter("@Reckey", SqlDbType.SmallInt, 0);
				}
			}

			static public SqlParameter Word_nbr
			{
				get
				{ 
					return new SqlParameter("@Word_nbr", SqlDbType.SmallInt, 0);
				}
			}

			static public SqlParameter Word_typ
			{
				get
				{ 
					return new SqlParameter("@Word_typ", SqlDbType.NVarChar, 1);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
	
		public class ColumnNames
		{ 
            public const string Term = "term";
            public const string Term_id = "term_id";
            public const string Term_count = "term_count";
            public const string Term_recs = "term_recs";
            public const string Reckey = "reckey";
            public const string Word_nbr = "word_nbr";
            public const string Word_typ = "word_typ";
 	
			/// <summary>
			/// Builds the lookup table on its first call and keys it by lower-cased column name, so
			/// "TERM_ID" and "term_id" both give "Term_id"; a name not in the table gives null, and
			/// a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term.ToLower()] = _WordUsage.PropertyNames.Term;
					ht[Term_id.ToLower()] = _WordUsage.PropertyNames.Term_id;
					ht[Term_count.ToLower()] = _WordUsage.PropertyNames.Term_count;
					ht[Term_recs.ToLower()] = _WordUsage.PropertyNames.Term_recs;
					ht[Reckey.ToLower()] = _WordUsage.PropertyNames.Reckey;
					ht[Word_nbr.ToLower()] = _WordUsage.PropertyNames.Word_nbr;
					ht[Word_typ.ToLower()] = _WordUsage.PropertyNames.Word_typ;
 				}
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Shared by every caller and stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
	
		public class PropertyNames
		{ 
            public const string Term = "Term";
            public const string Term_id = "Term_id";
            public const string Term_count = "Term_count";
            public const string Term_recs = "Term_recs";
            public const string Reckey = "Reckey";
            public const string Word_nbr = "Word_nbr";
            public const string Word_typ = "Word_typ";
 		
			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName in the other direction: "term_count" in any case
			/// is lowered, found, and mapped to "term_count", while an unknown property name gives
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term.ToLower()] = _WordUsage.ColumnNames.Term;
					ht[Term_id.ToLower()] = _WordUsage.ColumnNames.Term_id;
					ht[Term_count.ToLower()] = _WordUsage.ColumnNames.Term_count;
					ht[Term_recs.ToLower()] = _WordUsage.ColumnNames.Term_recs;
					ht[Reckey.ToLower()] = _WordUsage.ColumnNames.Reckey;
					ht[Word_nbr.ToLower()] = _WordUsage.ColumnNames.Word_nbr;
					ht[Word_typ.ToLower()] = _WordUsage.ColumnNames.Word_typ;
 				}
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// Separate from the ColumnNames table because it holds the reverse mapping; filled on
			/// the first ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion	

		#region StringPropertyNames
	
		/// <summary>
		/// Names of the s_ string properties below, one for each column, kept as constants only.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Term = "s_Term";
            public const string Term_id = "s_Term_id";
            public const string Term_count = "s_Term_count";
            public const string Term_recs = "s_Term_recs";
            public const string Reckey = "s_Reckey";
            public const string Word_nbr = "s_Word_nbr";
            public const string Word_typ = "s_Word_typ";
		}		
		#endregion			

		#region Properties
		/// <summary>
		/// The literal column names used by these typed accessors must match the ColumnNames
		/// constants, since the s_ properties use the constants on the same columns.
		/// </summary>
		public virtual string Term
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
		
		public virtual decimal Term_id
		{
			get
			{
				return base.Getdecimal("term_id");		
			}
			
			set
			{
				base.Setdecimal("term_id", value);
			}
		}
		
		public virtual decimal Term_count
		{
			get
			{
				return base.Getdecimal("term_count");		
			}
			
			set
			{
				base.Setdecimal("term_count", value);
			}
		}
		
		public virtual decimal Term_recs
		{
			get
			{
				return base.Getdecimal("term_recs");		
			}
			
			set
			{
				base.Setdecimal("term_recs", value);
			}
		}
		
		public virtual short Reckey
		{
			get
			{
				return base.Getshort("reckey");		
			}
			
			set
			{
				base.Setshort("reckey", value);
			}
		}
		
		public virtual short Word_nbr
		{
			get
			{
				return base.Getshort("word_nbr");		
			}
			
			set
			{
				base.Setshort("word_nbr", value);
			}
		}
		
		public virtual string Word_typ
		{
			get
			{
				return base.Getstring("word_typ");		
			}
			
			set
			{
				base.Setstring("word_typ", value);
			}
		}
		
		/// <summary>
		/// The getter turns a null column into string.Empty; the setter treats only string.Empty as
		/// null, so a null value goes to the conversion branch instead, and any other value is
		/// converted and then stored through the typed Term property.
		/// </summary>
		public virtual string s_Term
		{
			get			
			{
				return IsColumnNull(ColumnNames.Term) ? string.Empty : base.GetstringAsString(ColumnNames.Term);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Term);
				else
					this.Term = base.SetstringAsString(ColumnNames.Term, value);
			}
		}			
		/// <summary>
		/// Same empty-string rule as s_Term; a non-empty value is converted by SetdecimalAsString
		/// and the result is written through Term_id.
		/// </summary>
		public virtual string s_Term_id
		{
			get			
			{
				return IsColumnNull(ColumnNames.Term_id) ? string.Empty : base.GetdecimalAsString(ColumnNames.Term_id);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Term_id);
				else
					this.Term_id = base.SetdecimalAsString(ColumnNames.Term_id, value);
			}
		}			
		public virtual string s_Term_count
		{
			get			
			{
				return IsColumnNull(ColumnNames.Term_count) ? string.Empty : base.GetdecimalAsString(ColumnNames.Term_count);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Term_count);
				else
					this.Term_count = base.SetdecimalAsString(ColumnNames.Term_count, value);
			}
		}			
		public virtual string s_Term_recs
		{
			get			
			{
				return IsColumnNull(ColumnNames.Term_recs) ? string.Empty : base.GetdecimalAsString(ColumnNames.Term_recs);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Term_recs);
				else
					this.Term_recs = base.SetdecimalAsString(ColumnNames.Term_recs, value);
			}
		}			
		/// <summary>
		/// Reckey and Word_nbr go through the short conversions, so a value is stored only after
		/// SetshortAsString has turned the text into a short.
		/// </summary>
		public virtual string s_Reckey
		{
			get			
			{
				return IsColumnNull(ColumnNames.Reckey) ? string.Empty : base.GetshortAsString(ColumnNames.Reckey);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Reckey);
				else
					this.Reckey = base.SetshortAsString(ColumnNames.Reckey, value);
			}
		}			
		public virtual string s_Word_nbr
		{
			get			
			{
				return IsColumnNull(ColumnNames.Word_nbr) ? string.Empty : base.GetshortAsString(ColumnNames.Word_nbr);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Word_nbr);
				else
					this.Word_nbr = base.SetshortAsString(ColumnNames.Word_nbr, value);
			}
		}			
		public virtual string s_Word_typ
		{
			get			
			{
				return IsColumnNull(ColumnNames.Word_typ) ? string.Empty : base.GetstringAsString(ColumnNames.Word_typ);
			}
			set
			{ 
			    if(string.Empty == value)
					SetColumnNull(ColumnNames.Word_typ);
				else
					this.Word_typ = base.SetstringAsString(ColumnNames.Word_typ, value);
			}
		}			

		#endregion
	
		#region WhereClause

		/// <summary>
		/// Created on first read and cached until FlushData clears it, so repeated reads of Where
		/// share one set of cached column parameters.
		/// </summary>
		public _WordUsage.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _WordUsage.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the owning entity so that each parameter it hands out can be added to that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause; its properties, unlike the cached ones here, add a new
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
		    /// Lets a caller put more than one condition on a column: reading Term twice here adds
		    /// two separate WhereParameter objects to the query.
		    /// </summary>
		    public class TearOffWhereParameter
		    {
				public TearOffWhereParameter(_WordUsage.WhereClause clause)
				{
					this._clause = clause; 
				}
			
			    public MyGeneration.dOOdads.WhereParameter Term
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("term", _WordUsage.Parameters.Term);
						// Registering the parameter right away is what puts the condition into the
						// query; the returned object is then only a handle for setting its value
						// and operator.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Term_id
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("term_id", _WordUsage.Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Term_count
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("term_count", _WordUsage.Parameters.Term_count);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Term_recs
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("term_recs", _WordUsage.Parameters.Term_recs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Reckey
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("reckey", _WordUsage.Parameters.Reckey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Word_nbr
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("word_nbr", _WordUsage.Parameters.Word_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    public MyGeneration.dOOdads.WhereParameter Word_typ
			    {
				    get 
				    { 
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("word_typ", _WordUsage.Parameters.Word_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
				    }
			    }
			    private _WordUsage.WhereClause _clause;
		    }
		    #endregion
	
		    /// <summary>
		    /// First read goes through TearOff, which registers one parameter; later reads return
		    /// that same object, so reading Term many times adds a single condition.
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
		
		    public WhereParameter Term_count
		    {
			    get 
			    {
				    if(_Term_count_W == null)
				    {
					    _Term_count_W = TearOff.Term_count;
				    }
				    return _Term_count_W;
			    }
		    }
		
		    public WhereParameter Term_recs
		    {
			    get 
			    {
				    if(_Term_recs_W == null)
				    {
					    _Term_recs_W = TearOff.Term_recs;
				    }
				    return _Term_recs_W;
			    }
		    }
		
		    public WhereParameter Reckey
		    {
			    get 
			    {
				    if(_Reckey_W == null)
				    {
					    _Reckey_W = TearOff.Reckey;
				    }
				    return _Reckey_W;
			    }
		    }
		
		    public WhereParameter Word_nbr
		    {
			    get 
			    {
				    if(_Word_nbr_W == null)
				    {
					    _Word_nbr_W = TearOff.Word_nbr;
				    }
				    return _Word_nbr_W;
			    }
		    }
		
		    public WhereParameter Word_typ
		    {
			    get 
			    {
				    if(_Word_typ_W == null)
				    {
					    _Word_typ_W = TearOff.Word_typ;
				    }
				    return _Word_typ_W;
			    }
		    }
		
			/// <summary>
			/// Per-column caches for the non-tear-off properties; null means that column has no
			/// cached parameter on this clause.
			/// </summary>
			private WhereParameter _Term_W = null;
			private WhereParameter _Term_id_W = null;
			private WhereParameter _Term_count_W = null;
			private WhereParameter _Term_recs_W = null;
			private WhereParameter _Reckey_W = null;
			private WhereParameter _Word_nbr_W = null;
			private WhereParameter _Word_typ_W = null;

	        /// <summary>
	        /// Clears the caches as well as the query's parameters, because a cached parameter left
	        /// here would be returned by the next read without being registered again in the
	        /// emptied query.
	        /// </summary>
	        public void WhereClauseReset()
	        {
			    _Term_W = null;
			    _Term_id_W = null;
			    _Term_count_W = null;
			    _Term_recs_W = null;
			    _Reckey_W = null;
			    _Word_nbr_W = null;
			    _Word_typ_W = null;
		        this._entity.Query.FlushWhereParameters();
	        }
	        
	        /// <summary>
	        /// The entity whose Query receives every registered parameter, shared by this clause
	        /// and its tear-off.
	        /// </summary>
	        private BusinessEntity _entity;
	        private TearOffWhereParameter _tearOff;
		}		
		#endregion

		
		#region IBusinessEntityMappingLookups Members


        /// <summary>
        /// Delegates to the case-insensitive table in ColumnNames, so an unknown column name comes
        /// back as null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Delegates to PropertyNames.ToColumnName, with the same null result for an unknown name.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

		#endregion

		#region GetCommands
		
		/// <summary>
		/// Returns null in place of an insert command, and likewise for update and delete below.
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
		
		#endregion
		
		/// <summary>
		/// Backing field for Where; null until first read and set back to null by FlushData.
		/// </summary>
		private _WordUsage.WhereClause _whereClause = null;
	}
}
