/*
 * Maps the question table to a business entity that loads, edits and saves its rows through stored
 * procedures. Construction points the entity at the "question" source. LoadAll and
 * LoadByPrimaryKey fill it by calling procedures whose names carry the SchemaStoredProcedure
 * prefix, and the typed properties read and write the loaded columns by their ColumnNames keys.
 * The s_ properties expose the same columns as text and treat the empty string as a database null.
 * Where builds filter conditions into the entity's Query object, and the three command builders at
 * the end bind each Parameters entry to its column for insert, update and delete.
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
    /// The class is abstract, so it is used through a derived type. ColumnNameToPropertyName and
    /// PropertyNameToColumnName below supply the IBusinessEntityMappingLookups members.
    /// </summary>
    abstract public class _question: MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
    	/// <summary>
    	/// Every instance, including those of derived types, passes through this constructor, so
    	/// QuerySource and MappingName are both "question" before any load or query runs.
    	/// </summary>
    	public _question()
    	{
    		this.QuerySource = "question";
    		this.MappingName = "question";
    	}

    	public override void AddNew()
    	{
    		base.AddNew();
    	}

    	/// <summary>
    	/// _whereClause is cleared before the base flush so that the next read of Where builds a
    	/// new WhereClause with empty caches instead of returning conditions cached for the earlier
    	/// data.
    	/// </summary>
    	public override void FlushData()
    	{
    		_whereClause = null;
    		base.FlushData();
    	}
    	
    	/// <summary>
    	/// Passing null parameters calls the all-rows procedure with no arguments. The name is
    	/// wrapped in brackets around prefix plus procedure, so with a prefix of "dbo." the text is
    	/// "[dbo.proc_questionLoadAll]". The Boolean from LoadFromSql is returned unchanged.
    	/// </summary>
    	public bool LoadAll()
    	{
    		ListDictionary parameters = null;
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_questionLoadAll]", parameters);
    	}
    	
    	public virtual bool LoadByPrimaryKey(int Id)
    	{
    		ListDictionary parameters = new ListDictionary();
    		parameters.Add(_question.Parameters.Id, Id);

    		return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_questionLoadByPrimaryKey]", parameters);
    	}

    	#region Parameters

    	/// <summary>
    	/// Each getter builds a new SqlParameter on every call rather than sharing one. An ADO.NET
    	/// SqlParameter can belong to only one parameter collection at a time, and the loaders,
    	/// where clauses and command builders each add their own copy. NVarChar sizes are maximum
    	/// character counts, and size 0 is given for the fixed-size Int and Bit types.
    	/// </summary>
    	public class Parameters 
    	{ 		
    		static public SqlParameter Id
    		{
    			get { return new SqlParameter("@Id", SqlDbType.Int, 0); }
    		}
            
    		static public SqlParameter Nr
    		{
    			get { return new SqlParameter("@Nr", SqlDbType.NVarChar, 3); }
    		}

    		static public SqlParameter Category
    		{
    			get { return new SqlParameter("@Category", SqlDbType.NVarChar, 5); }
    		}

    		static public SqlParameter Subcat
    		{
    			get { return new SqlParameter("@Subcat", SqlDbType.NVarChar, 5); }
    		}

    		static public SqlParameter Cost
    		{
    			get { return new SqlParameter("@Cost", SqlDbType.NVarChar, 1); }
    		}

    		static public SqlParameter Question
    		{
    			// 1073741823 is 2^30 − 1, the size given to each of the three NText parameters:
    			// Question, Condition and History.
    			get { return new SqlParameter("@Question", SqlDbType.NText, 1073741823); }
    		}

    		static public SqlParameter Condition
    		{
    			get { return new SqlParameter("@Condition", SqlDbType.NText, 1073741823); }
    		}

    		static public SqlParameter Jump1
    		{
    			get { return new SqlParameter("@Jump1", SqlDbType.NVarChar, 3); }
    		}

    		/// <summary>
    		/// Na is the only Bit parameter, matching the Boolean Na property. Id is the only Int,
    		/// and every other parameter is NVarChar or NText.
    		/// </summary>
    		static public SqlParameter Na
    		{
    			get { return new SqlParameter("@Na", SqlDbType.Bit, 0); }
    		}

    		static public SqlParameter Secnr
    		{
    			get { return new SqlParameter("@Secnr", SqlDbType.NVarChar, 4); }
    		}

    		static public SqlParameter Okdef
    		{
    			get { return new SqlParameter("@Okdef", SqlDbType.NVarChar, 1); }
    		}

    		static public SqlParameter Okaction
    		{
    			get { return new SqlParameter("@Okaction", SqlDbType.NVarChar, 1); }
    		}

    		static public SqlParameter Okcomm
    		{
    			get { return new SqlParameter("@Okcomm", SqlDbType.NVarChar, 1); }
    		}

    		static public SqlParameter Okcost
    		{
    			get { return new SqlParameter("@Okcost", SqlDbType.NVarChar, 1); }
    		}

    		static public SqlParameter Tbltyp
    		{
    			get { return new SqlParameter("@Tbltyp", SqlDbType.NVarChar, 10); }
    		}

    		static public SqlParameter History
    		{
    			get { return new SqlParameter("@History", SqlDbType.NText, 1073741823); }
    		}
    	}	
    	#endregion

    	#region ColumnNames

        /// <summary>
        /// Holds the database column spellings, all in lower case. They are the keys for every
        /// Get/Set call, where condition and SourceColumn in this class.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "id";
            public const string Nr = "nr";
            public const string Category = "category";
            public const string Subcat = "subcat";
            public const string Cost = "cost";
            public const string Question = "question";
            public const string Condition = "condition";
            public const string Jump1 = "jump1";
            public const string Na = "na";
            public const string Secnr = "secnr";
            public const string Okdef = "okdef";
            public const string Okaction = "okaction";
            public const string Okcomm = "okcomm";
            public const string Okcost = "okcost";
            public const string Tbltyp = "tbltyp";
            public const string History = "history";

            /// <summary>
            /// The lookup ignores case because the keys are lowercased column names and the
            /// argument is lowercased too, so "JUMP1" and "jump1" both yield "Jump1". A name not in
            /// the map returns null through the Hashtable indexer. A null argument throws because
            /// ToLower is called on it.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // The map is built on the first call and reused by all later calls from every
                // instance, since ht is static. ColumnNames and PropertyNames each keep their own
                // map.
                if(ht == null)
                {
                    ht = new Hashtable();

					ht[Id.ToLower()] = _question.PropertyNames.Id;
					ht[Nr.ToLower()] = _question.PropertyNames.Nr;
					ht[Category.ToLower()] = _question.PropertyNames.Category;
					ht[Subcat.ToLower()] = _question.PropertyNames.Subcat;
					ht[Cost.ToLower()] = _question.PropertyNames.Cost;
					ht[Question.ToLower()] = _question.PropertyNames.Question;
					ht[Condition.ToLower()] = _question.PropertyNames.Condition;
					ht[Jump1.ToLower()] = _question.PropertyNames.Jump1;
					ht[Na.ToLower()] = _question.PropertyNames.Na;
					ht[Secnr.ToLower()] = _question.PropertyNames.Secnr;
					ht[Okdef.ToLower()] = _question.PropertyNames.Okdef;
					ht[Okaction.ToLower()] = _question.PropertyNames.Okaction;
					ht[Okcomm.ToLower()] = _question.PropertyNames.Okcomm;
					ht[Okcost.ToLower()] = _question.PropertyNames.Okcost;
					ht[Tbltyp.ToLower()] = _question.PropertyNames.Tbltyp;
					ht[History.ToLower()] = _question.PropertyNames.History;
                }
                
                return (string)ht[columnName.ToLower()];
            }

            /// <summary>
            /// Starts null and is filled by the first ToPropertyName call with 16 entries, one per
            /// column.
            /// </summary>
            static private Hashtable ht = null;
         }
        #endregion
        
    	#region PropertyNames

        /// <summary>
        /// Property spellings in Pascal case. ToColumnName reverses the ColumnNames mapping, so a
        /// round trip such as "Okcost" to "okcost" and back returns the same name.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Nr = "Nr";
            public const string Category = "Category";
            public const string Subcat = "Subcat";
            public const string Cost = "Cost";
            public const string Question = "Question";
            public const string Condition = "Condition";
            public const string Jump1 = "Jump1";
            public const string Na = "Na";
            public const string Secnr = "Secnr";
            public const string Okdef = "Okdef";
            public const string Okaction = "Okaction";
            public const string Okcomm = "Okcomm";
            public const string Okcost = "Okcost";
            public const string Tbltyp = "Tbltyp";
            public const string History = "History";

            /// <summary>
            /// Works like ToPropertyName with the roles swapped, so "OKCOST", "Okcost" and "okcost"
            /// all map to "okcost". Unknown names give null, and a null argument throws.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();

					ht[Id.ToLower()] = _question.ColumnNames.Id;
					ht[Nr.ToLower()] = _question.ColumnNames.Nr;
					ht[Category.ToLower()] = _question.ColumnNames.Category;
					ht[Subcat.ToLower()] = _question.ColumnNames.Subcat;
					ht[Cost.ToLower()] = _question.ColumnNames.Cost;
					ht[Question.ToLower()] = _question.ColumnNames.Question;
					ht[Condition.ToLower()] = _question.ColumnNames.Condition;
					ht[Jump1.ToLower()] = _question.ColumnNames.Jump1;
					ht[Na.ToLower()] = _question.ColumnNames.Na;
					ht[Secnr.ToLower()] = _question.ColumnNames.Secnr;
					ht[Okdef.ToLower()] = _question.ColumnNames.Okdef;
					ht[Okaction.ToLower()] = _question.ColumnNames.Okaction;
					ht[Okcomm.ToLower()] = _question.ColumnNames.Okcomm;
					ht[Okcost.ToLower()] = _question.ColumnNames.Okcost;
					ht[Tbltyp.ToLower()] = _question.ColumnNames.Tbltyp;
					ht[History.ToLower()] = _question.ColumnNames.History;
                }
                
                return (string)ht[propertyName.ToLower()];
            }

            /// <summary>
            /// Kept apart from the ColumnNames map and filled on the first ToColumnName call.
            /// </summary>
            static private Hashtable ht = null;
         }
        #endregion
        
    	#region StringPropertyNames

        /// <summary>
        /// Each constant is "s_" followed by the property name, and it names the text-form property
        /// for the same column, such as s_Na for Na.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string Nr = "s_Nr";
            public const string Category = "s_Category";
            public const string Subcat = "s_Subcat";
            public const string Cost = "s_Cost";
            public const string Question = "s_Question";
            public const string Condition = "s_Condition";
            public const string Jump1 = "s_Jump1";
            public const string Na = "s_Na";
            public const string Secnr = "s_Secnr";
            public const string Okdef = "s_Okdef";
            public const string Okaction = "s_Okaction";
            public const string Okcomm = "s_Okcomm";
            public const string Okcost = "s_Okcost";
            public const string Tbltyp = "s_Tbltyp";
            public const string History = "s_History";

         }
        #endregion
        
		#region Properties

    	/// <summary>
    	/// Each typed property reads and writes its column through the base accessors, keyed by its
    	/// ColumnNames entry. Id uses the int accessors, Na uses the bool ones and all others use
    	/// the string ones. The properties are virtual, and the s_ setters assign through them, so
    	/// an override also runs on text assignment.
    	/// </summary>
    	public virtual System.Int32 Id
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

    	public virtual System.String Nr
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

    	public virtual System.String Category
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

    	public virtual System.String Subcat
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

    	public virtual System.String Cost
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Cost);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Cost, value);
    		}
    	}

    	public virtual System.String Question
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

    	public virtual System.String Condition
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

    	public virtual System.String Jump1
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Jump1);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Jump1, value);
    		}
    	}

    	/// <summary>
    	/// Na is the only Boolean column and the only one using Getbool and Setbool.
    	/// </summary>
    	public virtual System.Boolean Na
    	{
    		get
    		{
    			return base.Getbool(ColumnNames.Na);
    		}
    		
    		set
    		{
				base.Setbool(ColumnNames.Na, value);
    		}
    	}

    	public virtual System.String Secnr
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

    	public virtual System.String Okdef
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Okdef);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Okdef, value);
    		}
    	}

    	public virtual System.String Okaction
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Okaction);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Okaction, value);
    		}
    	}

    	public virtual System.String Okcomm
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Okcomm);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Okcomm, value);
    		}
    	}

    	public virtual System.String Okcost
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Okcost);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Okcost, value);
    		}
    	}

    	public virtual System.String Tbltyp
    	{
    		get
    		{
    			return base.Getstring(ColumnNames.Tbltyp);
    		}
    		
    		set
    		{
				base.Setstring(ColumnNames.Tbltyp, value);
    		}
    	}

    	/// <summary>
    	/// History is one of three NText columns, with Question and Condition, yet it goes through
    	/// the same string accessors as the short NVarChar columns.
    	/// </summary>
    	public virtual System.String History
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

        #region String Properties

        /// <summary>
        /// Text form of Id. A null column reads as the empty string, and otherwise GetintAsString
        /// converts the stored int. Assigning string.Empty stores a database null. Any other text
        /// goes through SetintAsString, and the result is assigned through the Id property, so it
        /// reaches Setint unless Id is overridden. Only string.Empty takes the null branch; a null
        /// value goes to SetintAsString.
        /// </summary>
        public virtual System.String s_Id
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Id))
                    return string.Empty;
			else
            		return base.GetintAsString(ColumnNames.Id);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Id);
                else
            		this.Id = base.SetintAsString(ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// The string columns follow the same pattern. With the column null, s_Nr returns "" rather
        /// than null. Assigning "" calls SetColumnNull("nr"), while assigning "A1" stores the
        /// result of SetstringAsString("nr", "A1") through Nr.
        /// </summary>
        public virtual System.String s_Nr
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Nr))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Nr);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Nr);
                else
            		this.Nr = base.SetstringAsString(ColumnNames.Nr, value);
            }
        }

        public virtual System.String s_Category
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Category))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Category);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Category);
                else
            		this.Category = base.SetstringAsString(ColumnNames.Category, value);
            }
        }

        public virtual System.String s_Subcat
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Subcat))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Subcat);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Subcat);
                else
            		this.Subcat = base.SetstringAsString(ColumnNames.Subcat, value);
            }
        }

        public virtual System.String s_Cost
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Cost))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Cost);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Cost);
                else
            		this.Cost = base.SetstringAsString(ColumnNames.Cost, value);
            }
        }

        public virtual System.String s_Question
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Question))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Question);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Question);
                else
            		this.Question = base.SetstringAsString(ColumnNames.Question, value);
            }
        }

        public virtual System.String s_Condition
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Condition))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Condition);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Condition);
                else
            		this.Condition = base.SetstringAsString(ColumnNames.Condition, value);
            }
        }

        public virtual System.String s_Jump1
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Jump1))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Jump1);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Jump1);
                else
            		this.Jump1 = base.SetstringAsString(ColumnNames.Jump1, value);
            }
        }

        /// <summary>
        /// s_Na uses the bool text converters. Because the Boolean Na property takes only true or
        /// false, this text form is the only one of Na's two properties that can set the column to
        /// null, by assigning "".
        /// </summary>
        public virtual System.String s_Na
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Na))
                    return string.Empty;
			else
            		return base.GetboolAsString(ColumnNames.Na);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Na);
                else
            		this.Na = base.SetboolAsString(ColumnNames.Na, value);
            }
        }

        public virtual System.String s_Secnr
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Secnr))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Secnr);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Secnr);
                else
            		this.Secnr = base.SetstringAsString(ColumnNames.Secnr, value);
            }
        }

        public virtual System.String s_Okdef
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Okdef))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Okdef);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Okdef);
                else
            		this.Okdef = base.SetstringAsString(ColumnNames.Okdef, value);
            }
        }

        public virtual System.String s_Okaction
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Okaction))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Okaction);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Okaction);
                else
            		this.Okaction = base.SetstringAsString(ColumnNames.Okaction, value);
            }
        }

        public virtual System.String s_Okcomm
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Okcomm))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Okcomm);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Okcomm);
                else
            		this.Okcomm = base.SetstringAsString(ColumnNames.Okcomm, value);
            }
        }

        public virtual System.String s_Okcost
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Okcost))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Okcost);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Okcost);
                else
            		this.Okcost = base.SetstringAsString(ColumnNames.Okcost, value);
            }
        }

        public virtual System.String s_Tbltyp
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.Tbltyp))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.Tbltyp);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Tbltyp);
                else
            		this.Tbltyp = base.SetstringAsString(ColumnNames.Tbltyp, value);
            }
        }

        public virtual System.String s_History
        {
            get
            {
                if(this.IsColumnNull(ColumnNames.History))
                    return string.Empty;
			else
            		return base.GetstringAsString(ColumnNames.History);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.History);
                else
            		this.History = base.SetstringAsString(ColumnNames.History, value);
            }
        }
        #endregion
    
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Collects filter conditions for the owning entity. Each WhereParameter obtained here is
        /// added to the entity's Query through AddWhereParameter at the moment it is created.
        /// Conditions therefore build up in the query until WhereClauseReset flushes them.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is held as a BusinessEntity so the tear-off getters can reach its Query.
            /// The Where property passes the owning _question.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Created on first access and then reused. Unlike the cached properties of
			/// WhereClause, every property read on it creates and adds a new condition.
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
			/// Each property read builds a new WhereParameter for its column and adds it to the
			/// query. Reading TearOff.Id twice therefore adds two separate conditions on id, which
			/// lets the same column be tested more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		    	public WhereParameter Id
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Id, _question.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Nr
		    	{
		    		get
		    		{
						// Nr's condition carries an NVarChar parameter of size 3, the same
						// definition the insert and update commands use.
						WhereParameter where = new WhereParameter(_question.ColumnNames.Nr, _question.Parameters.Nr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Category
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Category, _question.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Subcat
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Subcat, _question.Parameters.Subcat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Cost
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Cost, _question.Parameters.Cost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Question
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Question, _question.Parameters.Question);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Condition
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Condition, _question.Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Jump1
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Jump1, _question.Parameters.Jump1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Na
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Na, _question.Parameters.Na);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Secnr
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Secnr, _question.Parameters.Secnr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Okdef
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Okdef, _question.Parameters.Okdef);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Okaction
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Okaction, _question.Parameters.Okaction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Okcomm
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Okcomm, _question.Parameters.Okcomm);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Okcost
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Okcost, _question.Parameters.Okcost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	public WhereParameter Tbltyp
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.Tbltyp, _question.Parameters.Tbltyp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		    	/// <summary>
		    	/// History, like the other NText columns, filters with an NText parameter of size
		    	/// 2^30 − 1.
		    	/// </summary>
		    	public WhereParameter History
		    	{
		    		get
		    		{
						WhereParameter where = new WhereParameter(_question.ColumnNames.History, _question.Parameters.History);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back-reference to the clause, used to reach its _entity and through it the Query
				/// that receives every new condition.
				/// </summary>
				private _question.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Unlike TearOff, this property adds at most one id condition per cache life. The
			/// first read creates it through TearOff.Id and stores it in _Id_W. Later reads return
			/// that same object without touching the query again until WhereClauseReset clears the
			/// field.
			/// </summary>
			public WhereParameter Id
			{
				get
				{ 
					if(_Id_W == null)
	        			_Id_W = TearOff.Id;
					return _Id_W;
				}
			}

			public WhereParameter Nr
			{
				get
				{ 
					if(_Nr_W == null)
	        			_Nr_W = TearOff.Nr;
					return _Nr_W;
				}
			}

			public WhereParameter Category
			{
				get
				{ 
					if(_Category_W == null)
	        			_Category_W = TearOff.Category;
					return _Category_W;
				}
			}

			public WhereParameter Subcat
			{
				get
				{ 
					if(_Subcat_W == null)
	        			_Subcat_W = TearOff.Subcat;
					return _Subcat_W;
				}
			}

			public WhereParameter Cost
			{
				get
				{ 
					if(_Cost_W == null)
	        			_Cost_W = TearOff.Cost;
					return _Cost_W;
				}
			}

			public WhereParameter Question
			{
				get
				{ 
					if(_Question_W == null)
	        			_Question_W = TearOff.Question;
					return _Question_W;
				}
			}

			public WhereParameter Condition
			{
				get
				{ 
					if(_Condition_W == null)
	        			_Condition_W = TearOff.Condition;
					return _Condition_W;
				}
			}

			public WhereParameter Jump1
			{
				get
				{ 
					if(_Jump1_W == null)
	        			_Jump1_W = TearOff.Jump1;
					return _Jump1_W;
				}
			}

			/// <summary>
			/// The cached Na condition carries the Bit parameter, so it compares against a Boolean
			/// column.
			/// </summary>
			public WhereParameter Na
			{
				get
				{ 
					if(_Na_W == null)
	        			_Na_W = TearOff.Na;
					return _Na_W;
				}
			}

			public WhereParameter Secnr
			{
				get
				{ 
					if(_Secnr_W == null)
	        			_Secnr_W = TearOff.Secnr;
					return _Secnr_W;
				}
			}

			public WhereParameter Okdef
			{
				get
				{ 
					if(_Okdef_W == null)
	        			_Okdef_W = TearOff.Okdef;
					return _Okdef_W;
				}
			}

			public WhereParameter Okaction
			{
				get
				{ 
					if(_Okaction_W == null)
	        			_Okaction_W = TearOff.Okaction;
					return _Okaction_W;
				}
			}

			public WhereParameter Okcomm
			{
				get
				{ 
					if(_Okcomm_W == null)
	        			_Okcomm_W = TearOff.Okcomm;
					return _Okcomm_W;
				}
			}

			public WhereParameter Okcost
			{
				get
				{ 
					if(_Okcost_W == null)
	        			_Okcost_W = TearOff.Okcost;
					return _Okcost_W;
				}
			}

			public WhereParameter Tbltyp
			{
				get
				{ 
					if(_Tbltyp_W == null)
	        			_Tbltyp_W = TearOff.Tbltyp;
					return _Tbltyp_W;
				}
			}

			/// <summary>
			/// Last of the cached properties. All sixteen use the same create-once pattern over
			/// their own _X_W field.
			/// </summary>
			public WhereParameter History
			{
				get
				{ 
					if(_History_W == null)
	        			_History_W = TearOff.History;
					return _History_W;
				}
			}

            /// <summary>
            /// Both steps are needed. Flushing the query alone would leave the cached fields
            /// pointing at conditions no longer in the query, and later reads of Where.Id and the
            /// others would return them without adding them again. The TearOff object is kept,
            /// since it holds no conditions of its own.
            /// </summary>
            public void WhereClauseReset()
            {
				_Id_W = null;
				_Nr_W = null;
				_Category_W = null;
				_Subcat_W = null;
				_Cost_W = null;
				_Question_W = null;
				_Condition_W = null;
				_Jump1_W = null;
				_Na_W = null;
				_Secnr_W = null;
				_Okdef_W = null;
				_Okaction_W = null;
				_Okcomm_W = null;
				_Okcost_W = null;
				_Tbltyp_W = null;
				_History_W = null;
	            this._entity.Query.FlushWhereParameters();
            }
			#region WhereParameters
			/// <summary>
			/// One cache field per column, each null until its property is first read and set back
			/// to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Nr_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Subcat_W = null;
			private WhereParameter _Cost_W = null;
			private WhereParameter _Question_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Jump1_W = null;
			private WhereParameter _Na_W = null;
			private WhereParameter _Secnr_W = null;
			private WhereParameter _Okdef_W = null;
			private WhereParameter _Okaction_W = null;
			private WhereParameter _Okcomm_W = null;
			private WhereParameter _Okcost_W = null;
			private WhereParameter _Tbltyp_W = null;
			private WhereParameter _History_W = null;
			#endregion
			
			/// <summary>
			/// Built lazily by the TearOff property and kept for the life of this clause, including
			/// across WhereClauseReset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			private BusinessEntity _entity;
        }
		
		/// <summary>
		/// Created on first read and kept until FlushData clears _whereClause, so repeated reads of
		/// Where share one set of cached conditions.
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
		
		private _question.WhereClause _whereClause = null;
		#endregion

		/// <summary>
		/// Delegates to ColumnNames.ToPropertyName, so lookups ignore case and unknown names give
		/// null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Delegates to PropertyNames.ToColumnName, with the same case and null rules.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#region IDbCommand Generators
		/// <summary>
		/// Builds the insert command around the insert procedure, with one parameter per column,
		/// each bound to the row's current values.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_questionInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Parameters.Id is read only for its name. The getter creates a throwaway @Id
			// parameter, and the lookup returns the one CreateParameters already added.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			// As an output, @Id can carry a value set by the procedure back from the call. Its
			// SourceColumn of "id" ties that value to the row's id column.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_questionUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_questionDelete]";
			SqlParameter p;
			
    		p = cmd.Parameters.Add(_question.Parameters.Id);
    		// SourceColumn binds @Id to the id column, so each row processed supplies its own key
    		// value.
    		p.SourceColumn = ColumnNames.Id;
    		p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds sixteen parameters in column order, each a fresh instance from Parameters. Each
		/// gets its matching ColumnNames entry as SourceColumn and Current as SourceVersion, so the
		/// values sent are the row's current, possibly edited, values. It returns the command it
		/// was given, and the callers keep their own reference.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
    		// Id is added first, and GetInsertCommand later looks it up by name to turn it into an
    		// output.
    		p = cmd.Parameters.Add(_question.Parameters.Id);
    		p.SourceColumn = ColumnNames.Id;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Nr);
    		p.SourceColumn = ColumnNames.Nr;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Category);
    		p.SourceColumn = ColumnNames.Category;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Subcat);
    		p.SourceColumn = ColumnNames.Subcat;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Cost);
    		p.SourceColumn = ColumnNames.Cost;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Question);
    		p.SourceColumn = ColumnNames.Question;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Condition);
    		p.SourceColumn = ColumnNames.Condition;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Jump1);
    		p.SourceColumn = ColumnNames.Jump1;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Na);
    		p.SourceColumn = ColumnNames.Na;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Secnr);
    		p.SourceColumn = ColumnNames.Secnr;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Okdef);
    		p.SourceColumn = ColumnNames.Okdef;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Okaction);
    		p.SourceColumn = ColumnNames.Okaction;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Okcomm);
    		p.SourceColumn = ColumnNames.Okcomm;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Okcost);
    		p.SourceColumn = ColumnNames.Okcost;
    		p.SourceVersion = DataRowVersion.Current;

    		p = cmd.Parameters.Add(_question.Parameters.Tbltyp);
    		p.SourceColumn = ColumnNames.Tbltyp;
    		p.SourceVersion = DataRowVersion.Current;

    		// History is the last parameter added. Any column that insert and update should send
    		// needs an entry here as well as in Parameters and ColumnNames.
    		p = cmd.Parameters.Add(_question.Parameters.History);
    		p.SourceColumn = ColumnNames.History;
    		p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion

	}
}
