/*
 * Maps the MultrelMostRecentView source onto a dOOdads SqlClientEntity and exposes its sixteen
 * columns in three forms: typed properties, string-form properties and where-clause builders.
 * Typed properties read and write through the base class by column name. The s_ properties convert
 * values to and from text and treat the empty string as a database null. Filters are built through
 * Where, which lazily creates one WhereClause per entity; each column property there adds a
 * WhereParameter to the entity's Query the first time it is read, and LoadAll then runs that
 * Query. ColumnNames and PropertyNames translate between column and property names without regard
 * to case for IBusinessEntityMappingLookups, and FlushData drops the cached WhereClause so later
 * filters start from a fresh one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Inherits data access from SqlClientEntity and implements IBusinessEntityMappingLookups. The
	/// nested name classes below hold the literal strings that every property and where builder
	/// passes to the base class, so a renamed column must be changed in ColumnNames, PropertyNames,
	/// Parameters and both lookup tables together.
	/// </summary>
	public class _MultrelMostRecentView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Points both the query source and the mapping name at the same string, so the base class
		/// queries and maps under one name; the constructor takes no arguments and sets nothing
		/// else.
		/// </summary>
		public _MultrelMostRecentView()
		{
			this.QuerySource = "MultrelMostRecentView";
			this.MappingName = "MultrelMostRecentView";
		}

		/// <summary>
		/// Runs the base Query and returns its result unchanged. Any WhereParameter added through
		/// Where or Where.TearOff is already held by that same Query object when this is called, so
		/// set filters first and call LoadAll afterwards.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

        /// <summary>
        /// Clears the cached WhereClause before the base flush, so the next read of Where builds a
        /// new clause with empty per-column caches instead of returning WhereParameter objects from
        /// before the flush.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            base.FlushData();
        }
        
        #region Parameters

		/// <summary>
		/// Every property here builds a new SqlParameter on each read. Its name is @ plus the
		/// property name, and its type matches the typed property: Int for int, Decimal for
		/// decimal, DateTime for dates, and NVarChar or NText for strings. Being protected, it is
		/// reachable only from this class and its subclasses.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter Expr3
			{
				get
				{
					return new SqlParameter("@Expr3", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Expr4
			{
				get
				{
					return new SqlParameter("@Expr4", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Expr1
			{
				get
				{
					return new SqlParameter("@Expr1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_fld1
			{
				get
				{
					// The three Cat_fld parameters are the only NVarChar ones and each carries
					// size 100, while every numeric and date parameter passes size 0.
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Dte_fld1
			{
				get
				{
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Dte_fld2
			{
				get
				{
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Mult_desc
			{
				get
				{
					// Mult_desc is the single NText parameter and passes 1073741823 as its size,
					// the largest size any parameter here uses.
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
	
        /// <summary>
        /// Holds the column names as the data source spells them. Id, Record_id and the other plain
        /// columns are lower case, while Expr3, Expr4 and Expr1 keep a capital E, so comparisons
        /// against these constants are case-sensitive unless they go through ToPropertyName.
        /// </summary>
        public class ColumnNames
        {  
            public const string Expr3 = "Expr3";
            public const string Expr4 = "Expr4";
            public const string Expr1 = "Expr1";
            public const string Id = "id";
            public const string Record_id = "record_id";
            public const string Type_nbr = "type_nbr";
            public const string Cat_fld1 = "cat_fld1";
            public const string Cat_fld2 = "cat_fld2";
            public const string Cat_fld3 = "cat_fld3";
            public const string Num_fld1 = "num_fld1";
            public const string Num_fld2 = "num_fld2";
            public const string Dte_fld1 = "dte_fld1";
            public const string Dte_fld2 = "dte_fld2";
            public const string Pat_fld1 = "pat_fld1";
            public const string Mult_desc = "mult_desc";
            public const string Updatetime = "updatetime";

            /// <summary>
            /// Builds the lowercase-keyed table on the first call and then looks up the lowercased
            /// input. For example, "RECORD_ID" becomes "record_id" and returns "Record_id", and
            /// "EXPR3" becomes "expr3" and returns "Expr3".
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				
                    ht[Expr3.ToLower()] = _MultrelMostRecentView.PropertyNames.Expr3;
                    ht[Expr4.ToLower()] = _MultrelMostRecentView.PropertyNames.Expr4;
                    ht[Expr1.ToLower()] = _MultrelMostRecentView.PropertyNames.Expr1;
                    ht[Id.ToLower()] = _MultrelMostRecentView.PropertyNames.Id;
                    ht[Record_id.ToLower()] = _MultrelMostRecentView.PropertyNames.Record_id;
                    ht[Type_nbr.ToLower()] = _MultrelMostRecentView.PropertyNames.Type_nbr;
                    ht[Cat_fld1.ToLower()] = _MultrelMostRecentView.PropertyNames.Cat_fld1;
                    ht[Cat_fld2.ToLower()] = _MultrelMostRecentView.PropertyNames.Cat_fld2;
                    ht[Cat_fld3.ToLower()] = _MultrelMostRecentView.PropertyNames.Cat_fld3;
                    ht[Num_fld1.ToLower()] = _MultrelMostRecentView.PropertyNames.Num_fld1;
                    ht[Num_fld2.ToLower()] = _MultrelMostRecentView.PropertyNames.Num_fld2;
                    ht[Dte_fld1.ToLower()] = _MultrelMostRecentView.PropertyNames.Dte_fld1;
                    ht[Dte_fld2.ToLower()] = _MultrelMostRecentView.PropertyNames.Dte_fld2;
                    ht[Pat_fld1.ToLower()] = _MultrelMostRecentView.PropertyNames.Pat_fld1;
                    ht[Mult_desc.ToLower()] = _MultrelMostRecentView.PropertyNames.Mult_desc;
                    ht[Updatetime.ToLower()] = _MultrelMostRecentView.PropertyNames.Updatetime;

                }
                // A name missing from the table makes the Hashtable indexer return null, which the
                // cast passes through, so an unknown column yields null rather than an exception.
                // A null columnName fails at ToLower with a NullReferenceException.
                return (string)ht[columnName.ToLower()];
            }
			
            /// <summary>
            /// Static, so the table built by the first call is shared by every instance and reused
            /// by later calls; it is separate from the field of the same name in PropertyNames.
            /// </summary>
            static Hashtable ht = null;
        }
        #endregion  

		#region PropertyNames

		/// <summary>
		/// Holds the names of the typed properties, which match the ColumnNames constants apart
		/// from letter case (Id against id, Record_id against record_id); this is why both lookups
		/// key their tables on lowercased names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Expr3 = "Expr3";
			public const string Expr4 = "Expr4";
			public const string Expr1 = "Expr1";
			public const string Id = "Id";
			public const string Record_id = "Record_id";
			public const string Type_nbr = "Type_nbr";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Num_fld1 = "Num_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Mult_desc = "Mult_desc";
			public const string Updatetime = "Updatetime";

			/// <summary>
			/// Mirrors ToPropertyName in the other direction: "Id" or "ID" both return "id", and
			/// "Cat_Fld2" becomes "cat_fld2" and returns "cat_fld2". An unknown name returns null,
			/// and a null name throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
                if(ht == null)
                {
                    ht = new Hashtable();
                    					
					ht[Expr3.ToLower()] = _MultrelMostRecentView.ColumnNames.Expr3;
					ht[Expr4.ToLower()] = _MultrelMostRecentView.ColumnNames.Expr4;
					ht[Expr1.ToLower()] = _MultrelMostRecentView.ColumnNames.Expr1;
					ht[Id.ToLower()] = _MultrelMostRecentView.ColumnNames.Id;
					ht[Record_id.ToLower()] = _MultrelMostRecentView.ColumnNames.Record_id;
					ht[Type_nbr.ToLower()] = _MultrelMostRecentView.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _MultrelMostRecentView.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _MultrelMostRecentView.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _MultrelMostRecentView.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _MultrelMostRecentView.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _MultrelMostRecentView.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _MultrelMostRecentView.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _MultrelMostRecentView.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _MultrelMostRecentView.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _MultrelMostRecentView.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _MultrelMostRecentView.ColumnNames.Updatetime;

				}
				return (string)ht[propertyName.ToLower()];			
			}

			static Hashtable ht = null;			 
		}
		#endregion		
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix;
		/// unlike the two classes above, this one has no lookup table.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Expr3 = "s_Expr3";
			public const string Expr4 = "s_Expr4";
			public const string Expr1 = "s_Expr1";
			public const string Id = "s_Id";
			public const string Record_id = "s_Record_id";
			public const string Type_nbr = "s_Type_nbr";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Mult_desc = "s_Mult_desc";
			public const string Updatetime = "s_Updatetime";

		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes by column name through the base Get and Set method
		/// for its type. To test for a database null first, call IsColumnNull with the same column
		/// name, as the s_ properties below do.
		/// </summary>
		public virtual int Expr3
		{
			get
			{
				return base.Getint(ColumnNames.Expr3);
			}
			
			set
			{
				base.Setint(ColumnNames.Expr3, value);
			}
		}
		
		public virtual decimal Expr4
		{
			get
			{
				return base.Getdecimal(ColumnNames.Expr4);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Expr4, value);
			}
		}
		
		public virtual DateTime Expr1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Expr1);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Expr1, value);
			}
		}
		
		/// <summary>
		/// Passes ColumnNames.Id, whose value is the lowercase "id", so the property name and the
		/// column name differ only in case.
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
		/// Type_nbr is decimal here, like Expr4, Num_fld1, Num_fld2 and Pat_fld1, and its
		/// Parameters entry uses SqlDbType.Decimal.
		/// </summary>
		public virtual decimal Type_nbr
		{
			get
			{
				return base.Getdecimal(ColumnNames.Type_nbr);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Type_nbr, value);
			}
		}
		
		public virtual string Cat_fld1
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld1, value);
			}
		}
		
		public virtual string Cat_fld2
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld2, value);
			}
		}
		
		public virtual string Cat_fld3
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_fld3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_fld3, value);
			}
		}
		
		public virtual decimal Num_fld1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Num_fld1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Num_fld1, value);
			}
		}
		
		public virtual decimal Num_fld2
		{
			get
			{
				return base.Getdecimal(ColumnNames.Num_fld2);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Num_fld2, value);
			}
		}
		
		public virtual DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Dte_fld1);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Dte_fld1, value);
			}
		}
		
		public virtual DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime(ColumnNames.Dte_fld2);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Dte_fld2, value);
			}
		}
		
		public virtual decimal Pat_fld1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Pat_fld1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Pat_fld1, value);
			}
		}
		
		/// <summary>
		/// Mult_desc is an ordinary string property here, even though its where parameter is typed
		/// NText.
		/// </summary>
		public virtual string Mult_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Mult_desc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Mult_desc, value);
			}
		}
		
		public virtual DateTime Updatetime
		{
			get
			{
				return base.GetDateTime(ColumnNames.Updatetime);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Updatetime, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Every s_ property follows one pattern: the getter turns a database null into the empty
		/// string and otherwise asks the base class for the value as text, and the setter does the
		/// reverse.
		/// </summary>
		public virtual string s_Expr3
		{
			get
			{
				// IsColumnNull is checked first so that a null column never reaches
				// GetintAsString.
				return this.IsColumnNull(ColumnNames.Expr3) ? string.Empty : base.GetintAsString(ColumnNames.Expr3);
			}
			
			set
			{
				// Only the empty string clears the column. A null value is not equal to
				// string.Empty, so it goes to SetintAsString, whose int result is then stored
				// through the Expr3 property rather than written directly.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Expr3);
				else
					this.Expr3 = base.SetintAsString(ColumnNames.Expr3, value);
			}
		}
		
		public virtual string s_Expr4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Expr4) ? string.Empty : base.GetdecimalAsString(ColumnNames.Expr4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Expr4);
				else
					this.Expr4 = base.SetdecimalAsString(ColumnNames.Expr4, value);
			}
		}
		
		public virtual string s_Expr1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Expr1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Expr1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Expr1);
				else
					this.Expr1 = base.SetDateTimeAsString(ColumnNames.Expr1, value);
			}
		}
		
		/// <summary>
		/// Setting "" marks the id column null, and reading it back then gives "". Any other text
		/// goes through SetintAsString, and the int it returns is stored via Id.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual string s_Type_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetdecimalAsString(ColumnNames.Type_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = base.SetdecimalAsString(ColumnNames.Type_nbr, value);
			}
		}
		
		/// <summary>
		/// For text columns, the empty string cannot be stored as a value through this property:
		/// assigning "" always makes cat_fld1 null, and a null column reads back as "". Seen from
		/// here, empty and null therefore look the same.
		/// </summary>
		public virtual string s_Cat_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld1);
				else
					this.Cat_fld1 = base.SetstringAsString(ColumnNames.Cat_fld1, value);
			}
		}
		
		public virtual string s_Cat_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld2);
				else
					this.Cat_fld2 = base.SetstringAsString(ColumnNames.Cat_fld2, value);
			}
		}
		
		public virtual string s_Cat_fld3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_fld3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_fld3);
				else
					this.Cat_fld3 = base.SetstringAsString(ColumnNames.Cat_fld3, value);
			}
		}
		
		public virtual string s_Num_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Num_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Num_fld1);
				else
					this.Num_fld1 = base.SetdecimalAsString(ColumnNames.Num_fld1, value);
			}
		}
		
		public virtual string s_Num_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Num_fld2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Num_fld2);
				else
					this.Num_fld2 = base.SetdecimalAsString(ColumnNames.Num_fld2, value);
			}
		}
		
		/// <summary>
		/// Dates travel as text through GetDateTimeAsString and SetDateTimeAsString, so the text
		/// format comes from the base class and is not chosen here.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dte_fld1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dte_fld1);
				else
					this.Dte_fld1 = base.SetDateTimeAsString(ColumnNames.Dte_fld1, value);
			}
		}
		
		public virtual string s_Dte_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dte_fld2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Dte_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dte_fld2);
				else
					this.Dte_fld2 = base.SetDateTimeAsString(ColumnNames.Dte_fld2, value);
			}
		}
		
		public virtual string s_Pat_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_fld1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Pat_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_fld1);
				else
					this.Pat_fld1 = base.SetdecimalAsString(ColumnNames.Pat_fld1, value);
			}
		}
		
		public virtual string s_Mult_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Mult_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Mult_desc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Mult_desc);
				else
					this.Mult_desc = base.SetstringAsString(ColumnNames.Mult_desc, value);
			}
		}
		
		/// <summary>
		/// Last of the s_ properties; each of the sixteen columns has one, named as in
		/// StringPropertyNames.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Updatetime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Updatetime);
				else
					this.Updatetime = base.SetDateTimeAsString(ColumnNames.Updatetime, value);
			}
		}
		
		#endregion	
		
		#region Where Clause
        /// <summary>
        /// Builds filters for one entity. The column properties below cache one WhereParameter
        /// each, TearOff hands out new ones on every read, and WhereClauseReset clears both the
        /// caches and the Query's where list.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the owning entity so that the nested TearOffWhereParameter can reach its Query
            /// when it adds parameters.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Creates the TearOffWhereParameter on first use and returns the same instance
			/// afterwards. WhereClauseReset does not reset it because it holds no per-column state.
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
			/// Unlike the cached properties on WhereClause, every read of a property here creates
			/// and registers a new WhereParameter. Reading TearOff.Id twice therefore adds two
			/// conditions on the id column to the Query, while reading Where.Id twice adds only
			/// one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter Expr3
				{
					get
					{
						// Passes the column name and a new SqlParameter from Parameters, so each
						// WhereParameter gets its own parameter object.
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Expr3, _MultrelMostRecentView.Parameters.Expr3);
						// Registration happens inside the getter, so merely reading the property
						// changes the Query, even if the returned object is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Expr4
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Expr4, _MultrelMostRecentView.Parameters.Expr4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Expr1
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Expr1, _MultrelMostRecentView.Parameters.Expr1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Id, _MultrelMostRecentView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Record_id, _MultrelMostRecentView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Type_nbr, _MultrelMostRecentView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Cat_fld1, _MultrelMostRecentView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Cat_fld2, _MultrelMostRecentView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Cat_fld3, _MultrelMostRecentView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Num_fld1, _MultrelMostRecentView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Num_fld2, _MultrelMostRecentView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Dte_fld1, _MultrelMostRecentView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Dte_fld2, _MultrelMostRecentView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Pat_fld1, _MultrelMostRecentView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Mult_desc, _MultrelMostRecentView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter(_MultrelMostRecentView.ColumnNames.Updatetime, _MultrelMostRecentView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
			
				/// <summary>
				/// Back reference used to reach the private _entity field of the owning
				/// WhereClause, which a nested class is allowed to read.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion	

		
			/// <summary>
			/// Reads through TearOff only while the cached field is null. The first read therefore
			/// registers one WhereParameter, and later reads return that same object without adding
			/// another.
			/// </summary>
			public WhereParameter Expr3 
			{
				get
				{
					if(_Expr3_W == null)
					{
						_Expr3_W = TearOff.Expr3;
					}

					return _Expr3_W;
				}
			}
		
			public WhereParameter Expr4 
			{
				get
				{
					if(_Expr4_W == null)
					{
						_Expr4_W = TearOff.Expr4;
					}

					return _Expr4_W;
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
		
			/// <summary>
			/// The cache belongs to one WhereClause instance, and FlushData discards that instance,
			/// so after a flush Where.Id registers a fresh parameter.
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
		
			public WhereParameter Type_nbr 
			{
				get
				{
					if(_Type_nbr_W == null)
					{
						_Type_nbr_W = TearOff.Type_nbr;
					}

					return _Type_nbr_W;
				}
			}
		
			public WhereParameter Cat_fld1 
			{
				get
				{
					if(_Cat_fld1_W == null)
					{
						_Cat_fld1_W = TearOff.Cat_fld1;
					}

					return _Cat_fld1_W;
				}
			}
		
			public WhereParameter Cat_fld2 
			{
				get
				{
					if(_Cat_fld2_W == null)
					{
						_Cat_fld2_W = TearOff.Cat_fld2;
					}

					return _Cat_fld2_W;
				}
			}
		
			public WhereParameter Cat_fld3 
			{
				get
				{
					if(_Cat_fld3_W == null)
					{
						_Cat_fld3_W = TearOff.Cat_fld3;
					}

					return _Cat_fld3_W;
				}
			}
		
			public WhereParameter Num_fld1 
			{
				get
				{
					if(_Num_fld1_W == null)
					{
						_Num_fld1_W = TearOff.Num_fld1;
					}

					return _Num_fld1_W;
				}
			}
		
			public WhereParameter Num_fld2 
			{
				get
				{
					if(_Num_fld2_W == null)
					{
						_Num_fld2_W = TearOff.Num_fld2;
					}

					return _Num_fld2_W;
				}
			}
		
			public WhereParameter Dte_fld1 
			{
				get
				{
					if(_Dte_fld1_W == null)
					{
						_Dte_fld1_W = TearOff.Dte_fld1;
					}

					return _Dte_fld1_W;
				}
			}
		
			public WhereParameter Dte_fld2 
			{
				get
				{
					if(_Dte_fld2_W == null)
					{
						_Dte_fld2_W = TearOff.Dte_fld2;
					}

					return _Dte_fld2_W;
				}
			}
		
			public WhereParameter Pat_fld1 
			{
				get
				{
					if(_Pat_fld1_W == null)
					{
						_Pat_fld1_W = TearOff.Pat_fld1;
					}

					return _Pat_fld1_W;
				}
			}
		
			public WhereParameter Mult_desc 
			{
				get
				{
					if(_Mult_desc_W == null)
					{
						_Mult_desc_W = TearOff.Mult_desc;
					}

					return _Mult_desc_W;
				}
			}
		
			public WhereParameter Updatetime 
			{
				get
				{
					if(_Updatetime_W == null)
					{
						_Updatetime_W = TearOff.Updatetime;
					}

					return _Updatetime_W;
				}
			}
		
			/// <summary>
			/// Nulls every cached parameter and then flushes the Query's where parameters.
			/// Afterwards, reading any column property registers a new WhereParameter instead of
			/// returning one that was flushed.
			/// </summary>
			public void WhereClauseReset()
			{
				_Expr3_W = null;
				_Expr4_W = null;
				_Expr1_W = null;
				_Id_W = null;
				_Record_id_W = null;
				_Type_nbr_W = null;
				_Cat_fld1_W = null;
				_Cat_fld2_W = null;
				_Cat_fld3_W = null;
				_Num_fld1_W = null;
				_Num_fld2_W = null;
				_Dte_fld1_W = null;
				_Dte_fld2_W = null;
				_Pat_fld1_W = null;
				_Mult_desc_W = null;
				_Updatetime_W = null;

				// Both halves are needed: clearing only the caches would leave the old conditions
				// in the Query, and flushing only the Query would leave cached objects that the
				// next read returns without registering them again.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, filled by the matching property and cleared only by
			/// WhereClauseReset or by dropping the whole WhereClause.
			/// </summary>
			private WhereParameter _Expr3_W = null;
			private WhereParameter _Expr4_W = null;
			private WhereParameter _Expr1_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Updatetime_W = null;
			
			/// <summary>
			/// Typed as BusinessEntity, so only base-class members such as Query are reached
			/// through it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }
		
		/// <summary>
		/// Creates the WhereClause on first read, with this entity as its owner, and returns the
		/// same one until FlushData clears it.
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

        #region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Delegates to the table in ColumnNames, which ignores case; returns null for an unknown
        /// column.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);		
        }

        /// <summary>
        /// Delegates to PropertyNames; for example, "Updatetime" returns "updatetime".
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);				
        }

        #endregion

        #region Command Overrides
		
		/// <summary>
		/// Returns no command for inserts, and the update and delete overrides below do the same,
		/// so this class builds no statement that writes to MultrelMostRecentView.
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
	}
}
