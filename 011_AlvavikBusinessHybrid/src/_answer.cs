/*
 * Maps rows of the answer source onto an entity whose typed properties read and write columns by
 * name through the SqlClientEntity base, while matching s_ properties expose the same columns as
 * text, with an empty string standing for a null column. Loads call stored procedures built from
 * the SchemaStoredProcedure prefix plus a proc_answer name, and GetInsertCommand, GetUpdateCommand
 * and GetDeleteCommand hand the base prebuilt procedure commands whose parameters are bound to row
 * columns. The nested WhereClause, reached through Where, registers WhereParameter conditions on
 * the entity's Query and caches one per column until WhereClauseReset or FlushData clears them.
 * Parameters supplies a new SqlParameter with its SQL type and size on every read. ColumnNames and
 * PropertyNames translate between column and property names regardless of case, and the interface
 * methods of the class delegate to them.
 */
using System;
using System.Collections;
using MyGeneration.dOOdads;
using System.Data;
using System.Data.SqlClient;
namespace Alvavik.BusinessHybrid
{
  /// <summary>
  /// Declared abstract, so a concrete subclass must be derived before an instance can exist; the
  /// mapping-lookup interface is met by the two methods near the end, which forward to the static
  /// name tables in ColumnNames and PropertyNames.
  /// </summary>
  public abstract class _answer : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
  {
    /// <summary>
    /// Holds the single clause object for this entity; it is null until Where is first read and is
    /// set back to null by FlushData, after which the next read of Where builds a new one.
    /// </summary>
    private WhereClause _whereClause;
    public _answer()
    {
      // Both names are fixed to "answer" in the constructor, so any instance, including those of
      // subclasses that do not change them afterwards, starts out aimed at the same source and
      // mapping.
      QuerySource = "answer";
      MappingName = "answer";
    }
    /// <summary>
    /// Adds nothing beyond the base call, so creating a new row behaves exactly as in
    /// SqlClientEntity; a subclass that overrides this should still call base.AddNew to keep that
    /// behaviour.
    /// </summary>
    public override void AddNew()
    {
      base.AddNew();
    }
    public override void FlushData()
    {
      // The cached clause is dropped before the base flush, so the next read of Where builds a
      // fresh WhereClause and hands out no WhereParameter objects cached before the flush.
      this._whereClause = null;
      base.FlushData();
    }
    #region Load Methods
    public bool LoadAll()
    {
      // A null list is passed on purpose: the all-rows procedure takes no arguments, and the bool
      // returned is whatever the base LoadFromSql reports.
      System.Collections.Specialized.ListDictionary parameters = null;
      // The SchemaStoredProcedure prefix is placed inside the square brackets directly before the
      // procedure name; LoadByPrimaryKey and the three command builders follow the same pattern.
      return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_answerLoadAll]", parameters);
    }
    public virtual bool LoadByPrimaryKey(int Id)
    {
	    // The dictionary is keyed by SqlParameter objects rather than by names; Parameters.Id
	    // yields a new @Id parameter of type Int, and the Id argument becomes its value.
	    System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
		    parameters.Add(_answer.Parameters.Id, Id);
      // Only the procedure name and the single @Id entry differ from LoadAll, and the result is
      // again the bool from LoadFromSql.
      return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_answerLoadByPrimaryKey]", parameters);
    }
    #endregion
    #region Properties
    public virtual int Id
    {
      get
      {
        // Each typed getter in this region passes its ColumnNames constant to the base accessor,
        // so renaming a column means changing only that constant, not the properties.
        return base.Getint(ColumnNames.Id);
      }
      set
      {
        base.Setint(ColumnNames.Id, value);
      }
    }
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
    /// <summary>
    /// String column "category", sent as NVarChar with size 5; Subcat below uses the same size.
    /// </summary>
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
    /// <summary>
    /// String column "catnam", sent as NVarChar with size 50, the same size as Subcatnam.
    /// </summary>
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
    /// Question is sent as an NText parameter, as are Condition, Action, Comments, Deficiency and
    /// History; the other string columns use NVarChar with small sizes.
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
    /// <summary>
    /// String column "costnyn", whose parameter is NVarChar with size 1, so at most one character
    /// is sent for it.
    /// </summary>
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
    /// <summary>
    /// String column "fiscal", sent as NVarChar with size 4, the same size as Secnr.
    /// </summary>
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
    /// The_cost, Last_year, Est_cost and Pct_correc are all plain int columns read and written
    /// through Getint and Setint, with Int parameters.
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
    /// <summary>
    /// String column "nr", sent as NVarChar with size 3.
    /// </summary>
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
    /// <summary>
    /// String column "yesnona", sent as NVarChar with size 5.
    /// </summary>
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
    /// <summary>
    /// Add_by and Change_by are string columns whose parameters are NVarChar with size 6.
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
    /// DateTime column read and written through GetDateTime and SetDateTime; the matching parameter
    /// is SqlDbType.DateTime.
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
    /// Second DateTime column, handled exactly like Add_dte through the base DateTime accessors.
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
    /// String column "other_q", the last one in ColumnNames order, sent as NVarChar with size 10.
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
    #endregion
    	
    #region String Properties
    /// <summary>
    /// Text view of Id: the getter turns a null column into string.Empty, and the setter turns
    /// string.Empty back into a null column, so the pair round-trips a null as an empty string.
    /// </summary>
    public virtual string s_Id
    {
      get
      {
        // IsColumnNull is checked first, so GetintAsString is reached only for a column that holds
        // a value.
        return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
      }
      set
      {
        // Only an exact empty string clears the column; null is not equal to string.Empty, so a
        // null value takes the else branch and goes to the base conversion, as does a blank string
        // such as " ".
        if(string.Empty == value)
          this.SetColumnNull(ColumnNames.Id);
        else
          this.Id = base.SetintAsString(ColumnNames.Id, value);
      }
    }
    /// <summary>
    /// Writing string.Empty stores a null column rather than an empty string, so an empty acronym
    /// cannot be saved through this property.
    /// </summary>
    public virtual string s_Acronym
    {
      get
      {
        // For string columns the conversion goes through GetstringAsString and SetstringAsString,
        // so the same null-to-empty rule holds as for the int columns.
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
    /// <summary>
    /// Same pattern as s_Id for the int column Fackey: empty text means null, any other text is
    /// converted by SetintAsString and then stored through the Fackey setter.
    /// </summary>
    public virtual string s_Fackey
    {
      get
      {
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
    /// <summary>
    /// Text view of the NText column Question; assigning string.Empty nulls the column instead of
    /// storing an empty text.
    /// </summary>
    public virtual string s_Question
    {
      get
      {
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
    /// <summary>
    /// Example: assigning "" nulls the_cost, so the getter then returns string.Empty; assigning
    /// "150" goes through SetintAsString and stores the converted value through The_cost.
    /// </summary>
    public virtual string s_The_cost
    {
      get
      {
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
    /// <summary>
    /// Same int pattern for Pct_correc; how text that is not a number is handled depends on
    /// SetintAsString in the base.
    /// </summary>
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
    /// Text goes through SetDateTimeAsString, so the accepted date formats are those of the base
    /// conversion; empty text clears the column, and a null column reads back as string.Empty.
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
    /// <summary>
    /// Same DateTime pattern as s_Add_dte, applied to the change_dte column.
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
    /// Last of the s_ properties; like the others it maps string.Empty to a null column and leaves
    /// other text to the base string conversion.
    /// </summary>
    public virtual string s_Other_q
    {
      get
      {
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
    
    #region Where Clause
    /// <summary>
    /// The clause keeps no filter list of its own: every condition it hands out is added directly
    /// to the Query of the entity given at construction, so clearing that query's where parameters
    /// also clears what the clause has built.
    /// </summary>
    public class WhereClause
    {
      public WhereClause(BusinessEntity entity)
      {
        // The entity reference is what lets each condition getter reach _entity.Query; it is set
        // once and never changed.
        this._entity = entity;
      }
      
      /// <summary>
      /// Created on first use and then reused for the life of the clause; it carries only the back
      /// reference to this clause, so WhereClauseReset has no need to clear it.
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
      /// Unlike the cached properties on WhereClause, each property read here builds and registers
      /// a new condition, which allows more than one condition on the same column. For example,
      /// reading TearOff.The_cost twice adds two separate WhereParameter entries to the query.
      /// </summary>
      public class TearOffWhereParameter
      {
        /// <summary>
        /// Holds the clause only to reach its entity's Query; the parameters themselves are built
        /// fresh in each getter.
        /// </summary>
        public TearOffWhereParameter(WhereClause clause)
        {
          this._clause = clause;
        }
        
        		
        public WhereParameter Id
        {
          get
          {
            // Pairs the column name "id" with a new @Id SqlParameter, so the condition carries
            // both its column and its typed parameter.
            WhereParameter where = new WhereParameter(ColumnNames.Id, _answer.Parameters.Id);
            // Registration happens inside the getter, so just reading this property adds a
            // condition to the query, even if the returned object is thrown away.
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Acronym
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Acronym, _answer.Parameters.Acronym);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Fackey
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Fackey, _answer.Parameters.Fackey);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Category
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Category, _answer.Parameters.Category);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Catnam
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Catnam, _answer.Parameters.Catnam);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Subcat
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Subcat, _answer.Parameters.Subcat);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Subcatnam
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Subcatnam, _answer.Parameters.Subcatnam);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Question
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Question, _answer.Parameters.Question);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Condition
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Condition, _answer.Parameters.Condition);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Costnyn
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Costnyn, _answer.Parameters.Costnyn);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Fiscal
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Fiscal, _answer.Parameters.Fiscal);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter The_cost
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.The_cost, _answer.Parameters.The_cost);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Last_year
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Last_year, _answer.Parameters.Last_year);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Est_cost
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Est_cost, _answer.Parameters.Est_cost);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Pct_correc
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Pct_correc, _answer.Parameters.Pct_correc);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Nr
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Nr, _answer.Parameters.Nr);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Action
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Action, _answer.Parameters.Action);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Comments
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Comments, _answer.Parameters.Comments);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Deficiency
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Deficiency, _answer.Parameters.Deficiency);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter History
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.History, _answer.Parameters.History);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Yesnona
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Yesnona, _answer.Parameters.Yesnona);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Secnr
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Secnr, _answer.Parameters.Secnr);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Add_by
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Add_by, _answer.Parameters.Add_by);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        /// <summary>
        /// Condition on the DateTime column "add_dte", carrying a new DateTime parameter.
        /// </summary>
        public WhereParameter Add_dte
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Add_dte, _answer.Parameters.Add_dte);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Change_by
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Change_by, _answer.Parameters.Change_by);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Change_dte
        {
          get
          {
            WhereParameter where = new WhereParameter(ColumnNames.Change_dte, _answer.Parameters.Change_dte);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        public WhereParameter Other_q
        {
          get
          {
            // Like every getter above, it builds a new @Other_q parameter and adds the condition
            // to the query before returning it.
            WhereParameter where = new WhereParameter(ColumnNames.Other_q, _answer.Parameters.Other_q);
            this._clause._entity.Query.AddWhereParameter(where);
            return where;
          }
        }
        
        /// <summary>
        /// Back reference to the owning clause, set only by the constructor.
        /// </summary>
        private WhereClause _clause;
      }
      #endregion
      
    	/// <summary>
    	/// The first read goes through TearOff.Id, which registers the condition; later reads
    	/// return the cached object without adding another, so this path leaves at most one id
    	/// condition in the query between resets.
    	/// </summary>
    	public WhereParameter Id
    	{
    	  get 
    	  {
    	    // A null cache slot means that no condition has been registered for this column
    	    // through this property since the clause was created or last reset.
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
    	
    	/// <summary>
    	/// Cached like Id: the first read registers one the_cost condition through TearOff and
    	/// later reads reuse it; a second condition on this column has to come from TearOff
    	/// directly.
    	/// </summary>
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
    	/// Cached condition on add_dte; a date range needs two conditions on the column, which only
    	/// TearOff.Add_dte can add, since this property hands back the same object every time.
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
      /// Nulls every cache slot and then flushes the query's where parameters. Both steps are
      /// needed: flushing alone would leave cached objects that are no longer in the query, and
      /// nulling alone would leave conditions in the query that the properties can no longer reach.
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
    		
        // The flush runs on the entity's Query, so it also removes conditions that were added
        // through TearOff, which this clause never cached.
        this._entity.Query.FlushWhereParameters();
      }
      
    	/// <summary>
    	/// One cache slot per column, 27 in all, matching the 27 cached properties above; each
    	/// starts as null.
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
    	private WhereParameter _Other_q_W = null;
    	
      /// <summary>
      /// Typed as BusinessEntity, so only its Query is used here; every condition built by this
      /// clause ends up there.
      /// </summary>
      private BusinessEntity _entity;
      /// <summary>
      /// Lazily created by the TearOff property, then kept for the life of the clause.
      /// </summary>
      private TearOffWhereParameter _tearOff;
    }
    
    public WhereClause Where
    {
      get
      {
        // Built on first read and kept until FlushData nulls it, so repeated reads of Where share
        // one clause and its cached conditions.
        if(this._whereClause == null)
        {
          this._whereClause = new WhereClause(this);
        }
        return this._whereClause;
      }
    }
    #endregion
    
    #region IBusinessEntityMappingLookups Members
    /// <summary>
    /// Forwards to the static ColumnNames table, so the lookup ignores the case of columnName and
    /// returns null for a name it does not know.
    /// </summary>
    public string ColumnNameToPropertyName(string columnName)
    {
      return ColumnNames.ToPropertyName(columnName);
    }
    /// <summary>
    /// Forwards to the static PropertyNames table, which is also case-insensitive and returns null
    /// for an unknown property name.
    /// </summary>
    public string PropertyNameToColumnName(string propertyName)
    {
      return PropertyNames.ToColumnName(propertyName);
    }
    #endregion
    
    /// <summary>
    /// Builds the insert command as a stored procedure call carrying every column parameter; the
    /// base runs it, so this method only prepares it.
    /// </summary>
    protected override IDbCommand GetInsertCommand()
    {
      System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
      cmd.CommandType = System.Data.CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_answerInsert]";
      CreateParameters(cmd);
      // Parameters.Id creates a throwaway parameter just to supply the name "@Id"; the indexer
      // then finds the @Id parameter that CreateParameters already added to this command.
      SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
      // Marked Output so that the value the procedure sets for @Id can come back to the caller;
      // since SourceColumn is "id", an adapter that runs the command can write it into the row's
      // id column.
      param.Direction = ParameterDirection.Output;
      return cmd;
    }
    
    protected override IDbCommand GetUpdateCommand()
    {
      System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
      cmd.CommandType = System.Data.CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_answerUpdate]";
      // All 27 parameters stay as inputs here, including @Id, so the update procedure receives the
      // row's current id along with every other column.
      CreateParameters(cmd);
      return cmd;
    }
    
    protected override IDbCommand GetDeleteCommand()
    {
      System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
      cmd.CommandType = System.Data.CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_answerDelete]";
      // The delete procedure gets @Id alone; Parameters.Add returns the parameter it added, so
      // SourceColumn and SourceVersion are set on the copy held by the command.
      SqlParameter param = cmd.Parameters.Add(Parameters.Id);
      param.SourceColumn = ColumnNames.Id;
      // Current version means the id of the row as it stands now is sent; that is the same id as
      // when it was loaded unless the id was changed before the delete.
      param.SourceVersion = DataRowVersion.Current;
      return cmd;
    }
    
    /// <summary>
    /// Shared by insert and update: adds one parameter per column in ColumnNames order, binds each
    /// by SourceColumn to its column and reads the Current row version, so edited values are sent
    /// rather than the ones first loaded. It returns the same command it was given.
    /// </summary>
    private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
    {
    		SqlParameter param;
    		
            // Each Parameters getter returns a new SqlParameter, and a SqlParameter that already
            // belongs to another command's collection cannot be added again, so fresh objects are
            // what let the insert and update commands be built side by side.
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
            param = cmd.Parameters.Add(Parameters.Add_dte);
            param.SourceColumn = ColumnNames.Add_dte;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Change_by);
            param.SourceColumn = ColumnNames.Change_by;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Change_dte);
            param.SourceColumn = ColumnNames.Change_dte;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Other_q);
            param.SourceColumn = ColumnNames.Other_q;
            param.SourceVersion = DataRowVersion.Current;
      // Return value is the command passed in, now holding 27 parameters; both callers ignore it
      // and keep using their own reference.
      return cmd;
    }
    
    /// <summary>
    /// Represents the stored procedure parameters.
    /// </summary>
  	public class Parameters
  	{	
  		/// <summary>
  		/// Each read returns a new object, so callers can change Direction or Value without
  		/// affecting other commands. Int and DateTime parameters are given size 0 because
  		/// fixed-size types take their length from the type.
  		/// </summary>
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
  				// For variable-length types such as NVarChar, the size caps how much is sent as
  				// input; with 20 here, a 25-character acronym would be cut to 20 characters.
  				return new SqlParameter("@Acronym", SqlDbType.NVarChar, 20);
  			}
  		}
  		
  		public static SqlParameter Fackey
  		{
  			get
  			{
  				return new SqlParameter("@Fackey", SqlDbType.Int, 0);
  			}
  		}
  		
  		public static SqlParameter Category
  		{
  			get
  			{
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
  				// The size 1073741823 is 2^30 − 1, the largest length of an ntext value, so the
  				// size puts no practical cap on Question or on the other NText parameters.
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
  				// Size 1 lets through at most one character for @Costnyn.
  				return new SqlParameter("@Costnyn", SqlDbType.NVarChar, 1);
  			}
  		}
  		
  		public static SqlParameter Fiscal
  		{
  			get
  			{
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
  				// Size 3 limits @Nr to three characters.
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
  				return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
  			}
  		}
  		
  		public static SqlParameter Add_dte
  		{
  			get
  			{
  				// DateTime parameter for add_dte; like the Int parameters, its size of 0 is not
  				// used as a limit.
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
  				// Size 10 limits @Other_q to ten characters.
  				return new SqlParameter("@Other_q", SqlDbType.NVarChar, 10);
  			}
  		}
  		
  	}
    /// <summary>
    /// Represents the column names collection for the dOOdad.
    /// </summary>
  	public class ColumnNames
  	{
  	    /// <summary>
  	    /// Every column name here is lowercase, which ToPropertyName relies on: it lowercases the
  	    /// lookup key but stores these constants as keys unchanged.
  	    /// </summary>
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
  	  /// Builds the column-to-property table on the first call and reuses it afterwards; the table
  	  /// is static, so it is shared by all instances and subclasses.
  	  /// </summary>
  	  static public string ToPropertyName(string columnName)
  	  {
  	    if(ht == null)
  	    {
  	      ht = new Hashtable();
  	      			// Each key is a lowercase column constant, and each value is the matching
  	      			// PropertyNames constant, for example "the_cost" maps to "The_cost".
  	      			ht[Id] = _answer.PropertyNames.Id;
        			ht[Acronym] = _answer.PropertyNames.Acronym;
        			ht[Fackey] = _answer.PropertyNames.Fackey;
        			ht[Category] = _answer.PropertyNames.Category;
        			ht[Catnam] = _answer.PropertyNames.Catnam;
        			ht[Subcat] = _answer.PropertyNames.Subcat;
        			ht[Subcatnam] = _answer.PropertyNames.Subcatnam;
        			ht[Question] = _answer.PropertyNames.Question;
        			ht[Condition] = _answer.PropertyNames.Condition;
        			ht[Costnyn] = _answer.PropertyNames.Costnyn;
        			ht[Fiscal] = _answer.PropertyNames.Fiscal;
        			ht[The_cost] = _answer.PropertyNames.The_cost;
        			ht[Last_year] = _answer.PropertyNames.Last_year;
        			ht[Est_cost] = _answer.PropertyNames.Est_cost;
        			ht[Pct_correc] = _answer.PropertyNames.Pct_correc;
        			ht[Nr] = _answer.PropertyNames.Nr;
        			ht[Action] = _answer.PropertyNames.Action;
        			ht[Comments] = _answer.PropertyNames.Comments;
        			ht[Deficiency] = _answer.PropertyNames.Deficiency;
        			ht[History] = _answer.PropertyNames.History;
        			ht[Yesnona] = _answer.PropertyNames.Yesnona;
        			ht[Secnr] = _answer.PropertyNames.Secnr;
        			ht[Add_by] = _answer.PropertyNames.Add_by;
        			ht[Add_dte] = _answer.PropertyNames.Add_dte;
        			ht[Change_by] = _answer.PropertyNames.Change_by;
        			ht[Change_dte] = _answer.PropertyNames.Change_dte;
        			ht[Other_q] = _answer.PropertyNames.Other_q;
  	    }
  	    // Lookup ignores case: "Est_Cost" becomes "est_cost" and returns "Est_cost". A name not in
  	    // the table gives null from the Hashtable, and a null argument throws
  	    // NullReferenceException from ToLower.
  	    return (string)ht[columnName.ToLower()];
  	  }
  	
  		/// <summary>
  		/// Null until the first ToPropertyName call fills it; it is never cleared afterwards.
  		/// </summary>
  		static private Hashtable ht = null;
  	}
    /// <summary>
    /// Represents the property names collection for the dOOdad.
    /// </summary>
  	public class PropertyNames
  	{
  	    /// <summary>
  	    /// Property names are mixed case, so ToColumnName lowercases them before using them as
  	    /// keys, unlike the column table.
  	    /// </summary>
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
  	  /// Builds the property-to-column table on the first call, keyed by lowercased property names
  	  /// so that lookups ignore case.
  	  /// </summary>
  	  static public string ToColumnName(string propertyName)
  	  {
  	    if(ht == null)
  	    {
  	      ht = new Hashtable();
  	      			// Keys are lowercased, so "Id" is stored as "id"; any casing of a property
  	      			// name then finds its column.
  	      			ht[Id.ToLower()] = _answer.ColumnNames.Id;
        			ht[Acronym.ToLower()] = _answer.ColumnNames.Acronym;
        			ht[Fackey.ToLower()] = _answer.ColumnNames.Fackey;
        			ht[Category.ToLower()] = _answer.ColumnNames.Category;
        			ht[Catnam.ToLower()] = _answer.ColumnNames.Catnam;
        			ht[Subcat.ToLower()] = _answer.ColumnNames.Subcat;
        			ht[Subcatnam.ToLower()] = _answer.ColumnNames.Subcatnam;
        			ht[Question.ToLower()] = _answer.ColumnNames.Question;
        			ht[Condition.ToLower()] = _answer.ColumnNames.Condition;
        			ht[Costnyn.ToLower()] = _answer.ColumnNames.Costnyn;
        			ht[Fiscal.ToLower()] = _answer.ColumnNames.Fiscal;
        			ht[The_cost.ToLower()] = _answer.ColumnNames.The_cost;
        			ht[Last_year.ToLower()] = _answer.ColumnNames.Last_year;
        			ht[Est_cost.ToLower()] = _answer.ColumnNames.Est_cost;
        			ht[Pct_correc.ToLower()] = _answer.ColumnNames.Pct_correc;
        			ht[Nr.ToLower()] = _answer.ColumnNames.Nr;
        			ht[Action.ToLower()] = _answer.ColumnNames.Action;
        			ht[Comments.ToLower()] = _answer.ColumnNames.Comments;
        			ht[Deficiency.ToLower()] = _answer.ColumnNames.Deficiency;
        			ht[History.ToLower()] = _answer.ColumnNames.History;
        			ht[Yesnona.ToLower()] = _answer.ColumnNames.Yesnona;
        			ht[Secnr.ToLower()] = _answer.ColumnNames.Secnr;
        			ht[Add_by.ToLower()] = _answer.ColumnNames.Add_by;
        			ht[Add_dte.ToLower()] = _answer.ColumnNames.Add_dte;
        			ht[Change_by.ToLower()] = _answer.ColumnNames.Change_by;
        			ht[Change_dte.ToLower()] = _answer.ColumnNames.Change_dte;
        			ht[Other_q.ToLower()] = _answer.ColumnNames.Other_q;
  	    }
  	    // Example: "LAST_YEAR" becomes "last_year" and returns the column "last_year".
  	    // "s_Last_year" is not a key, so it returns null, and a null argument throws
  	    // NullReferenceException from ToLower.
  	    return (string)ht[propertyName.ToLower()];
  	  }
  	
  		/// <summary>
  		/// Separate static table for this direction, filled on first use by ToColumnName and kept
  		/// from then on.
  		/// </summary>
  		static private Hashtable ht = null;
  	}
    /// <summary>
    /// Represents the string property names collection for the dOOdad.
    /// </summary>
  	public class StringPropertyNames
  	{
  	    /// <summary>
  	    /// Names of the s_ string properties, one per column, each equal to the PropertyNames value
  	    /// with an s_ prefix; neither lookup table contains them, so they cannot be passed to
  	    /// ToColumnName.
  	    /// </summary>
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
  }
}
