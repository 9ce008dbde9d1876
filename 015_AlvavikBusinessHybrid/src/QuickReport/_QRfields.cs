/*
 * Maps rows of the QRfields table onto a dOOdads SqlClientEntity. Typed and string properties read
 * and write the current row's columns. The load methods fill the entity by calling stored
 * procedures. The insert, update and delete overrides give the base class stored-procedure
 * commands whose parameters are bound to row columns. Filtering goes through the Where property,
 * whose WhereClause adds WhereParameter objects to the entity's Query; FlushData discards that
 * clause. The nested ColumnNames, PropertyNames and StringPropertyNames classes hold the names
 * that tie columns, properties and their s_ string forms together, and two lookup methods
 * translate between them ignoring case.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
    /// <summary>
    /// Abstract, so it is used through a subclass that adds its own loads. Every member is keyed by
    /// the twelve ColumnNames constants, so a new column needs matching entries in ColumnNames,
    /// PropertyNames, StringPropertyNames, Parameters, both property regions, the where clause,
    /// CreateParameters and both lookup tables.
    /// </summary>
    public abstract class _QRfields : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Built on the first read of Where and set back to null by FlushData, so cached where
        /// parameters are dropped together with the data.
        /// </summary>
        private Alvavik.BusinessHybrid.QuickReport._QRfields.WhereClause _whereClause = null;

        /// <summary>
        /// QuerySource and MappingName are read by the dOOdads base class. Both are set to QRfields
        /// here, before any load can run.
        /// </summary>
        public _QRfields()
        {
            this.QuerySource = "QRfields";
            this.MappingName = "QRfields";
        }

        /// <summary>
        /// Only forwards to the base, so this class sets no column values on a new row.
        /// </summary>
        public override void  AddNew()
        {
            base.AddNew();
        }
        
        /// <summary>
        /// The where clause is cleared before the base flushes its data. The next Where read then
        /// builds a fresh WhereClause instead of returning WhereParameter objects that were added
        /// to the old query.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Passes a null parameter list, so the stored procedure gets no arguments. The name is
        /// built as "[" + SchemaStoredProcedure + "proc_QRfieldsLoadAll]", which puts the schema
        /// prefix inside the brackets. Returns whatever LoadFromSql returns.
        /// </summary>
        public System.Boolean LoadAll()
        {
            System.Collections.Specialized.ListDictionary parameters = null;
            
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRfieldsLoadAll]", parameters);
        }
        
        /// <summary>
        /// The key is composite: both the template id and the field id are needed to pick one row.
        /// Each value goes into the ListDictionary under a new SqlParameter from Parameters, which
        /// supplies its name, type and size, and LoadFromSql runs proc_QRfieldsLoadByPrimaryKey
        /// with them.
        /// </summary>
        public virtual System.Boolean LoadByPrimaryKey(System.Int32 QRtemplateID, System.Int32 QRfieldID)
        {
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
            parameters.Add(Parameters.QRtemplateID, QRtemplateID);
            parameters.Add(Parameters.QRfieldID, QRfieldID);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRfieldsLoadByPrimaryKey]", parameters);
        }

        #region Parameters

        /// <summary>
        /// Represents the parameters passed to the stored procs
        /// </summary>
        public class Parameters 
        {
            /// <summary>
            /// Each getter builds a new SqlParameter on every call instead of returning a shared
            /// one, because an ADO.NET SqlParameter can belong to only one parameter collection at
            /// a time. The load, insert, update and delete code each add their own copies this way.
            /// </summary>
            public static SqlParameter QRtemplateID
            {
                get 
                {
                    // Size 0 on an Int parameter leaves the length to the fixed-size Int type.
                    return new SqlParameter("@QRtemplateID", SqlDbType.Int, 0);
                }
            }
        
            public static SqlParameter QRfieldID
            {
                get 
                {
                    return new SqlParameter("@QRfieldID", SqlDbType.Int, 0);
                }
            }
        
            public static SqlParameter ReportLabel
            {
                get 
                {
                    // The NChar sizes set the parameter length sent to the procedures: 20 for
                    // ReportLabel, RedTable, Field and Deftype, and 10 for FieldCalc,
                    // RepeaterFilter, GroupFunction and LineLimit. A change to a column width in
                    // the table needs a matching change here.
                    return new SqlParameter("@ReportLabel", SqlDbType.NChar, 20);
                }
            }
            
            public static SqlParameter RedTable
            {
                get 
                {
                    return new SqlParameter("@RedTable", SqlDbType.NChar, 20);
                }
            }
            
            public static SqlParameter Field
            {
                get 
                {
                    return new SqlParameter("@Field", SqlDbType.NChar, 20);
                }
            }
            
            public static SqlParameter Subfield
            {
                get 
                {
                    return new SqlParameter("@Subfield", SqlDbType.Int, 0);
                }
            }
            
            public static SqlParameter MultrelType
            {
                get 
                {
                    return new SqlParameter("@MultrelType", SqlDbType.Int, 0);
                }
            }
            
            public static SqlParameter Deftype
            {
                get 
                {
                    return new SqlParameter("@Deftype", SqlDbType.NChar, 20);
                }
            }
            
            public static SqlParameter FieldCalc
            {
                get 
                {
                    return new SqlParameter("@FieldCalc", SqlDbType.NChar, 10);
                }
            }
            
            public static SqlParameter RepeaterFilter
            {
                get 
                {
                    return new SqlParameter("@RepeaterFilter", SqlDbType.NChar, 10);
                }
            }
            
            public static SqlParameter GroupFunction
            {
                get 
                {
                    return new SqlParameter("@GroupFunction", SqlDbType.NChar, 10);
                }
            }
            
            public static SqlParameter LineLimit
            {
                get 
                {
                    // LineLimit is text throughout this class: NChar here, a string property, and
                    // a string where parameter.
                    return new SqlParameter("@LineLimit", SqlDbType.NChar, 10);
                }
            }
            
        }
        #endregion
        
        #region Properites
        
        /// <summary>
        /// Typed properties read and write the current row through the base Getint/Setint and
        /// Getstring/Setstring helpers, keyed by the ColumnNames constant. The base class decides
        /// what a null column yields, so use the s_ property or IsColumnNull when a column may be
        /// null.
        /// </summary>
        public virtual System.Int32 QRtemplateID
        {
            get
            {
                return base.Getint(ColumnNames.QRtemplateID);
            }
            set
            {
                base.Setint(ColumnNames.QRtemplateID, value);
            }
        }
        
        /// <summary>
        /// Second half of the composite key that LoadByPrimaryKey and the delete command use.
        /// </summary>
        public virtual System.Int32 QRfieldID
        {
            get
            {
                return base.Getint(ColumnNames.QRfieldID);
            }
            set
            {
                base.Setint(ColumnNames.QRfieldID, value);
            }
        }
        
        public virtual System.String ReportLabel
        {
            get
            {
                return base.Getstring(ColumnNames.ReportLabel);
            }
            set
            {
                base.Setstring(ColumnNames.ReportLabel, value);
            }
        }
        
        public virtual System.String RedTable
        {
            get
            {
                return base.Getstring(ColumnNames.RedTable);
            }
            set
            {
                base.Setstring(ColumnNames.RedTable, value);
            }
        }
        
        public virtual System.String Field
        {
            get
            {
                return base.Getstring(ColumnNames.Field);
            }
            set
            {
                base.Setstring(ColumnNames.Field, value);
            }
        }
        
        public virtual System.Int32 Subfield
        {
            get
            {
                return base.Getint(ColumnNames.Subfield);
            }
            set
            {
                base.Setint(ColumnNames.Subfield, value);
            }
        }
        
        public virtual System.Int32 MultrelType
        {
            get
            {
                return base.Getint(ColumnNames.MultrelType);
            }
            set
            {
                base.Setint(ColumnNames.MultrelType, value);
            }
        }
        
        public virtual System.String Deftype
        {
            get
            {
                return base.Getstring(ColumnNames.Deftype);
            }
            set
            {
                base.Setstring(ColumnNames.Deftype, value);
            }
        }
        
        public virtual System.String FieldCalc
        {
            get
            {
                return base.Getstring(ColumnNames.FieldCalc);
            }
            set
            {
                base.Setstring(ColumnNames.FieldCalc, value);
            }
        }
        
        public virtual System.String RepeaterFilter
        {
            get
            {
                return base.Getstring(ColumnNames.RepeaterFilter);
            }
            set
            {
                base.Setstring(ColumnNames.RepeaterFilter, value);
            }
        }
        
        public virtual System.String GroupFunction
        {
            get
            {
                return base.Getstring(ColumnNames.GroupFunction);
            }
            set
            {
                base.Setstring(ColumnNames.GroupFunction, value);
            }
        }
        
        public virtual System.String LineLimit
        {
            get
            {
                return base.Getstring(ColumnNames.LineLimit);
            }
            set
            {
                base.Setstring(ColumnNames.LineLimit, value);
            }
        }
        
        #endregion
    	
        #region String Properties

        /// <summary>
        /// String form of the column. The getter gives string.Empty for a null column, otherwise
        /// the base conversion to text. The setter treats string.Empty as a request to null the
        /// column; any other text is converted by SetintAsString and stored through the typed
        /// property. For example, "12" stores 12, while "" leaves the column null rather than 0.
        /// </summary>
        public virtual System.String s_QRtemplateID
        {
            get
            {
                // IsColumnNull is checked first, so a null column returns string.Empty without
                // calling GetintAsString.
                return this.IsColumnNull(ColumnNames.QRtemplateID) ? string.Empty : base.GetintAsString(ColumnNames.QRtemplateID);
            }
            set
            {
                // Only the exact empty string takes this branch. Text made only of spaces is
                // passed to the conversion instead.
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.QRtemplateID);
                else
                    this.QRtemplateID = base.SetintAsString(ColumnNames.QRtemplateID, value);
            }
        }
        
        public virtual System.String s_QRfieldID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.QRfieldID) ? string.Empty : base.GetintAsString(ColumnNames.QRfieldID);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.QRfieldID);
                else
                    this.QRfieldID = base.SetintAsString(ColumnNames.QRfieldID, value);
            }
        }
        
        /// <summary>
        /// For text columns the round trip means an empty label can't be stored as an empty string
        /// through this property. Setting "" makes the column null, and reading a null column gives
        /// "" back.
        /// </summary>
        public virtual System.String s_ReportLabel
        {
            get
            {
                return this.IsColumnNull(ColumnNames.ReportLabel) ? string.Empty : base.GetstringAsString(ColumnNames.ReportLabel);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.ReportLabel);
                else
                    this.ReportLabel = base.SetstringAsString(ColumnNames.ReportLabel, value);
            }
        }
        
        public virtual System.String s_RedTable
        {
            get
            {
                return this.IsColumnNull(ColumnNames.RedTable) ? string.Empty : base.GetstringAsString(ColumnNames.RedTable);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.RedTable);
                else
                    this.RedTable = base.SetstringAsString(ColumnNames.RedTable, value);
            }
        }
        
        public virtual System.String s_Field
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Field) ? string.Empty : base.GetstringAsString(ColumnNames.Field);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Field);
                else
                    this.Field = base.SetstringAsString(ColumnNames.Field, value);
            }
        }
        
        /// <summary>
        /// Subfield, like MultrelType below, is an int column, so its string form goes through
        /// GetintAsString and SetintAsString. The empty-string rule is the same as for the other s_
        /// properties.
        /// </summary>
        public virtual System.String s_Subfield
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Subfield) ? string.Empty : base.GetintAsString(ColumnNames.Subfield);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Subfield);
                else
                    this.Subfield = base.SetintAsString(ColumnNames.Subfield, value);
            }
        }
        
        public virtual System.String s_MultrelType
        {
            get
            {
                return this.IsColumnNull(ColumnNames.MultrelType) ? string.Empty : base.GetintAsString(ColumnNames.MultrelType);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.MultrelType);
                else
                    this.MultrelType = base.SetintAsString(ColumnNames.MultrelType, value);
            }
        }
        
        public virtual System.String s_Deftype
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Deftype) ? string.Empty : base.GetstringAsString(ColumnNames.Deftype);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Deftype);
                else
                    this.Deftype = base.SetstringAsString(ColumnNames.Deftype, value);
            }
        }
        
        public virtual System.String s_FieldCalc
        {
            get
            {
                return this.IsColumnNull(ColumnNames.FieldCalc) ? string.Empty : base.GetstringAsString(ColumnNames.FieldCalc);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.FieldCalc);
                else
                    this.FieldCalc = base.SetstringAsString(ColumnNames.FieldCalc, value);
            }
        }
        
        public virtual System.String s_RepeaterFilter
        {
            get
            {
                return this.IsColumnNull(ColumnNames.RepeaterFilter) ? string.Empty : base.GetstringAsString(ColumnNames.RepeaterFilter);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.RepeaterFilter);
                else
                    this.RepeaterFilter = base.SetstringAsString(ColumnNames.RepeaterFilter, value);
            }
        }
        
        public virtual System.String s_GroupFunction
        {
            get
            {
                return this.IsColumnNull(ColumnNames.GroupFunction) ? string.Empty : base.GetstringAsString(ColumnNames.GroupFunction);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.GroupFunction);
                else
                    this.GroupFunction = base.SetstringAsString(ColumnNames.GroupFunction, value);
            }
        }
        
        public virtual System.String s_LineLimit
        {
            get
            {
                return this.IsColumnNull(ColumnNames.LineLimit) ? string.Empty : base.GetstringAsString(ColumnNames.LineLimit);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.LineLimit);
                else
                    this.LineLimit = base.SetstringAsString(ColumnNames.LineLimit, value);
            }
        }
        
        #endregion

        #region Where Clause
        /// <summary>
        /// Builds the filter for dynamic queries on the owning entity. Each property creates its
        /// WhereParameter once, through TearOff, which also adds it to the entity's Query. Later
        /// reads return the same cached object, so setting Value and Operator changes that one
        /// condition. Call WhereClauseReset to drop all conditions before building a different
        /// filter on the same entity.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Stores the entity as a BusinessEntity so the tear-off parameters can reach its
            /// Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created on first use and kept for the life of this WhereClause. WhereClauseReset
            /// leaves it in place, since it holds no conditions itself.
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
            /// Each property read creates a new WhereParameter and adds it to the entity's Query,
            /// with no caching. Reading TearOff.Field twice therefore gives the query two separate
            /// conditions on Field, each with its own value and operator.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                
                public WhereParameter QRtemplateID
                {
                    get
                    {
                        // Pairs the column name with a new SqlParameter from Parameters, so the
                        // condition's database type and size match the stored-procedure
                        // parameters.
                        WhereParameter parm = new WhereParameter(ColumnNames.QRtemplateID, Parameters.QRtemplateID);
                        // The parameter is added to the query as soon as it is created, before the
                        // caller sets Value or Operator. The query keeps a reference to the
                        // object, so settings made afterwards go with it.
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter QRfieldID
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.QRfieldID, Parameters.QRfieldID);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter ReportLabel
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.ReportLabel, Parameters.ReportLabel);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter RedTable
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.RedTable, Parameters.RedTable);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter Field
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.Field, Parameters.Field);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter Subfield
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.Subfield, Parameters.Subfield);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter MultrelType
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.MultrelType, Parameters.MultrelType);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter Deftype
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.Deftype, Parameters.Deftype);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter FieldCalc
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.FieldCalc, Parameters.FieldCalc);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter RepeaterFilter
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.RepeaterFilter, Parameters.RepeaterFilter);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter GroupFunction
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.GroupFunction, Parameters.GroupFunction);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter LineLimit
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(ColumnNames.LineLimit, Parameters.LineLimit);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                /// <summary>
                /// Back reference used to reach the entity's Query.
                /// </summary>
                private WhereClause _clause;
            }
            #endregion

            /// <summary>
            /// Unlike the TearOff version, only the first read creates and registers the parameter;
            /// later reads return the same one. Code can therefore set Where.QRtemplateID.Value and
            /// Where.QRtemplateID.Operator on separate lines without adding a second condition.
            /// </summary>
            public WhereParameter QRtemplateID
            {
                get 
                {
                    if(_QRtemplateID_W == null)
                    {
                        // TearOff.QRtemplateID registers the parameter with the query as a side
                        // effect, so this line runs only once between resets.
                        _QRtemplateID_W = TearOff.QRtemplateID;
                    }

                    return _QRtemplateID_W;
                }
            }

            public WhereParameter QRfieldID
            {
                get 
                {
                    if(_QRfieldID_W == null)
                    {
                        _QRfieldID_W = TearOff.QRfieldID;
                    }

                    return _QRfieldID_W;
                }
            }

            public WhereParameter ReportLabel
            {
                get 
                {
                    if(_ReportLabel_W == null)
                    {
                        _ReportLabel_W = TearOff.ReportLabel;
                    }

                    return _ReportLabel_W;
                }
            }

            public WhereParameter RedTable
            {
                get 
                {
                    if(_RedTable_W == null)
                    {
                        _RedTable_W = TearOff.RedTable;
                    }

                    return _RedTable_W;
                }
            }

            public WhereParameter Field
            {
                get 
                {
                    if(_Field_W == null)
                    {
                        _Field_W = TearOff.Field;
                    }

                    return _Field_W;
                }
            }

            public WhereParameter Subfield
            {
                get 
                {
                    if(_Subfield_W == null)
                    {
                        _Subfield_W = TearOff.Subfield;
                    }

                    return _Subfield_W;
                }
            }

            public WhereParameter MultrelType
            {
                get 
                {
                    if(_MultrelType_W == null)
                    {
                        _MultrelType_W = TearOff.MultrelType;
                    }

                    return _MultrelType_W;
                }
            }

            public WhereParameter Deftype
            {
                get 
                {
                    if(_Deftype_W == null)
                    {
                        _Deftype_W = TearOff.Deftype;
                    }

                    return _Deftype_W;
                }
            }

            public WhereParameter FieldCalc
            {
                get 
                {
                    if(_FieldCalc_W == null)
                    {
                        _FieldCalc_W = TearOff.FieldCalc;
                    }

                    return _FieldCalc_W;
                }
            }

            public WhereParameter RepeaterFilter
            {
                get 
                {
                    if(_RepeaterFilter_W == null)
                    {
                        _RepeaterFilter_W = TearOff.RepeaterFilter;
                    }

                    return _RepeaterFilter_W;
                }
            }

            public WhereParameter GroupFunction
            {
                get 
                {
                    if(_GroupFunction_W == null)
                    {
                        _GroupFunction_W = TearOff.GroupFunction;
                    }

                    return _GroupFunction_W;
                }
            }

            public WhereParameter LineLimit
            {
                get 
                {
                    if(_LineLimit_W == null)
                    {
                        _LineLimit_W = TearOff.LineLimit;
                    }

                    return _LineLimit_W;
                }
            }
            
            /// <summary>
            /// Clears every cached parameter and then flushes the query's where list, keeping the
            /// cache and the Query in step. Skipping the flush would leave stale conditions in the
            /// query. Skipping the nulling would let the properties return parameters the query no
            /// longer holds, so new values set on them would not filter anything.
            /// </summary>
            public void WhereClauseReset()
            {
                _QRtemplateID_W = null;
                _QRfieldID_W = null;
                _ReportLabel_W = null;
                _RedTable_W = null;
                _Field_W = null;
                _Subfield_W = null;
                _MultrelType_W = null;
                _Deftype_W = null;
                _FieldCalc_W = null;
                _RepeaterFilter_W = null;
                _GroupFunction_W = null;
                _LineLimit_W = null;
                this._entity.Query.FlushWhereParameters();
            }

            /// <summary>
            /// One cache slot per column. Each slot stays null until the matching Where property is
            /// first read and goes back to null on WhereClauseReset.
            /// </summary>
            private WhereParameter _QRtemplateID_W = null;
            private WhereParameter _QRfieldID_W = null;
            private WhereParameter _ReportLabel_W = null;
            private WhereParameter _RedTable_W = null;
            private WhereParameter _Field_W = null;
            private WhereParameter _Subfield_W = null;
            private WhereParameter _MultrelType_W = null;
            private WhereParameter _Deftype_W = null;
            private WhereParameter _FieldCalc_W = null;
            private WhereParameter _RepeaterFilter_W = null;
            private WhereParameter _GroupFunction_W = null;
            private WhereParameter _LineLimit_W = null;

            /// <summary>
            /// The constructor sets _entity once. _tearOff is filled on first use of TearOff.
            /// </summary>
            private BusinessEntity _entity = null;
            private TearOffWhereParameter _tearOff = null;
        }
        
        /// <summary>
        /// Creates the WhereClause on first read and keeps it in _whereClause until FlushData
        /// clears it. The stored-procedure loads in this class pass only their own parameter lists
        /// and don't read these conditions.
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
        #endregion
        	
        #region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Looks the name up through ColumnNames, ignoring case. Each column is spelled the same as
        /// its property, so the result is the canonical spelling: "qrfieldid" and "QRFIELDID" both
        /// give "QRfieldID". An unknown name gives null, because a Hashtable returns null for a
        /// missing key.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Looks the name up in the reverse direction through PropertyNames, with the same case
        /// folding. A name that isn't one of the twelve properties gives null, and a null argument
        /// fails on ToLower.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }
        #endregion

        /// <summary>
        /// Supplies the base class with the insert command. It carries all twelve column
        /// parameters, keys included, each bound to its column's Current value, so every column of
        /// the row is sent to proc_QRfieldsInsert.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRfieldsInsert]";
            CreateParameters(cmd);
            return cmd;
        }
        	
        /// <summary>
        /// Uses the same parameter set as insert, so proc_QRfieldsUpdate receives both key values
        /// along with every other column's current value.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRfieldsUpdate]";
            CreateParameters(cmd);
            return cmd;
        }
        
        /// <summary>
        /// Binds only the two key parameters, since the delete procedure receives nothing but the
        /// row's composite key. Like the others, they read the Current row version.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
           SqlCommand cmd = new SqlCommand();
           cmd.CommandType = CommandType.StoredProcedure;
           cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRfieldsDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.QRtemplateID);
            p.SourceColumn = ColumnNames.QRtemplateID;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.QRfieldID);
            p.SourceColumn = ColumnNames.QRfieldID;
            p.SourceVersion = DataRowVersion.Current;
           return cmd;
        }
    
    	/// <summary>
    	/// Adds the twelve column parameters in ColumnNames order. SourceColumn ties each parameter
    	/// to a DataTable column so it is filled from the row being saved. SourceVersion Current
    	/// takes the row's present value rather than the value first loaded. Returns the same
    	/// command it was given.
    	/// </summary>
    	private IDbCommand CreateParameters(SqlCommand cmd)
    	{
    	    SqlParameter p;
    	    p = cmd.Parameters.Add(Parameters.QRtemplateID);
    	    p.SourceColumn = ColumnNames.QRtemplateID;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.QRfieldID);
    	    p.SourceColumn = ColumnNames.QRfieldID;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.ReportLabel);
    	    p.SourceColumn = ColumnNames.ReportLabel;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.RedTable);
    	    p.SourceColumn = ColumnNames.RedTable;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.Field);
    	    p.SourceColumn = ColumnNames.Field;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.Subfield);
    	    p.SourceColumn = ColumnNames.Subfield;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.MultrelType);
    	    p.SourceColumn = ColumnNames.MultrelType;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.Deftype);
    	    p.SourceColumn = ColumnNames.Deftype;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.FieldCalc);
    	    p.SourceColumn = ColumnNames.FieldCalc;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.RepeaterFilter);
    	    p.SourceColumn = ColumnNames.RepeaterFilter;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.GroupFunction);
    	    p.SourceColumn = ColumnNames.GroupFunction;
    	    p.SourceVersion = DataRowVersion.Current;
    	    p = cmd.Parameters.Add(Parameters.LineLimit);
    	    p.SourceColumn = ColumnNames.LineLimit;
    	    p.SourceVersion = DataRowVersion.Current;
    	    return cmd;
    	}
    	
    	#region Attribute Properties
    	/// <summary>
    	/// Column names as they appear in the DataTable. They are the keys for the Get/Set helpers,
    	/// IsColumnNull, SourceColumn and the where parameters, so renaming a column means changing
    	/// only its constant here.
    	/// </summary>
    	public class ColumnNames
    	{
            public const string QRtemplateID = "QRtemplateID";
            public const string QRfieldID = "QRfieldID";
            public const string ReportLabel = "ReportLabel";
            public const string RedTable = "RedTable";
            public const string Field = "Field";
            public const string Subfield = "Subfield";
            public const string MultrelType = "MultrelType";
            public const string Deftype = "Deftype";
            public const string FieldCalc = "FieldCalc";
            public const string RepeaterFilter = "RepeaterFilter";
            public const string GroupFunction = "GroupFunction";
            public const string LineLimit = "LineLimit";

            /// <summary>
            /// Builds the lower-cased lookup table on the first call and keeps it in the static ht
            /// for the rest of the process. Lower-casing both the keys and the argument is what
            /// makes the lookup ignore case.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				
                    ht[QRtemplateID.ToLower()] = PropertyNames.QRtemplateID;
                    ht[QRfieldID.ToLower()] = PropertyNames.QRfieldID;
                    ht[ReportLabel.ToLower()] = PropertyNames.ReportLabel;
                    ht[RedTable.ToLower()] = PropertyNames.RedTable;
                    ht[Field.ToLower()] = PropertyNames.Field;
                    ht[Subfield.ToLower()] = PropertyNames.Subfield;
                    ht[MultrelType.ToLower()] = PropertyNames.MultrelType;
                    ht[Deftype.ToLower()] = PropertyNames.Deftype;
                    ht[FieldCalc.ToLower()] = PropertyNames.FieldCalc;
                    ht[RepeaterFilter.ToLower()] = PropertyNames.RepeaterFilter;
                    ht[GroupFunction.ToLower()] = PropertyNames.GroupFunction;
                    ht[LineLimit.ToLower()] = PropertyNames.LineLimit;
                }

                // A Hashtable returns null for a missing key, so an unknown column gives null
                // rather than an exception, and casting that null to string is allowed.
                return (string)ht[columnName.ToLower()];
            }

			/// <summary>
			/// Shared by all instances and null until the first lookup.
			/// </summary>
			static private Hashtable ht = null;			 
         }
        #endregion
    	
		#region Hashtable Columns
		/// <summary>
		/// Spelled the same as ColumnNames, so ToColumnName and ToPropertyName are inverse lookups
		/// that only normalize case.
		/// </summary>
		public class PropertyNames
		{
            public const string QRtemplateID = "QRtemplateID";
            public const string QRfieldID = "QRfieldID";
            public const string ReportLabel = "ReportLabel";
            public const string RedTable = "RedTable";
            public const string Field = "Field";
            public const string Subfield = "Subfield";
            public const string MultrelType = "MultrelType";
            public const string Deftype = "Deftype";
            public const string FieldCalc = "FieldCalc";
            public const string RepeaterFilter = "RepeaterFilter";
            public const string GroupFunction = "GroupFunction";
            public const string LineLimit = "LineLimit";

            /// <summary>
            /// Uses the same lower-cased table pattern as ToPropertyName, mapping in the other
            /// direction. It keeps its own static ht, separate from the one in ColumnNames.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				
                    ht[QRtemplateID.ToLower()] = ColumnNames.QRtemplateID;
                    ht[QRfieldID.ToLower()] = ColumnNames.QRfieldID;
                    ht[ReportLabel.ToLower()] = ColumnNames.ReportLabel;
                    ht[RedTable.ToLower()] = ColumnNames.RedTable;
                    ht[Field.ToLower()] = ColumnNames.Field;
                    ht[Subfield.ToLower()] = ColumnNames.Subfield;
                    ht[MultrelType.ToLower()] = ColumnNames.MultrelType;
                    ht[Deftype.ToLower()] = ColumnNames.Deftype;
                    ht[FieldCalc.ToLower()] = ColumnNames.FieldCalc;
                    ht[RepeaterFilter.ToLower()] = ColumnNames.RepeaterFilter;
                    ht[GroupFunction.ToLower()] = ColumnNames.GroupFunction;
                    ht[LineLimit.ToLower()] = ColumnNames.LineLimit;
                }

                return (string)ht[propertyName.ToLower()];
            }

			static private Hashtable ht = null;			 
		}
		#endregion

        #region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix.
		/// Unlike the two classes above, no lookup method converts to or from them.
		/// </summary>
		public class StringPropertyNames
		{
            public const string QRtemplateID = "s_QRtemplateID";
            public const string QRfieldID = "s_QRfieldID";
            public const string ReportLabel = "s_ReportLabel";
            public const string RedTable = "s_RedTable";
            public const string Field = "s_Field";
            public const string Subfield = "s_Subfield";
            public const string MultrelType = "s_MultrelType";
            public const string Deftype = "s_Deftype";
            public const string FieldCalc = "s_FieldCalc";
            public const string RepeaterFilter = "s_RepeaterFilter";
            public const string GroupFunction = "s_GroupFunction";
            public const string LineLimit = "s_LineLimit";
		}
		#endregion
    }
}
