/*
 * Maps rows of a ViewFields source to a typed entity built on the dOOdads SqlClientEntity base,
 * with one typed property per column and a string-typed twin for each. Loading runs through named
 * stored procedures whose names start with the SchemaStoredProcedure prefix. Saving relies on the
 * base class asking for insert, update and delete commands, which this class builds with every
 * parameter bound to a source column. Ad hoc filtering goes through the Where property, which
 * lazily creates a WhereClause whose accessors push WhereParameter objects into the entity's
 * Query. The nested ColumnNames, PropertyNames and Parameters classes supply the column names,
 * property names and SQL parameter shapes that all of these paths share.
 */
#region

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Abstract, so callers work with a derived class. Every typed and string property is virtual
    /// so that class can override them. The string setters assign through the typed properties, so
    /// an override also sees values set as text.
    /// </summary>
    public abstract class _ViewFields : SqlClientEntity, IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Cached filter builder returned by Where. It is null until first access and is set back
        /// to null by FlushData, so the next access builds a fresh clause with empty caches.
        /// </summary>
        private WhereClause _whereClause;

        public _ViewFields()
        {
            // QuerySource and MappingName get the same name. The procedure names below are written
            // out in full and read neither value.
            this.QuerySource = "ViewFields";
            this.MappingName = "ViewFields";
        }

        #region Methods

        /// <summary>
        /// Overrides only to delegate to the base; no column defaults are set here, so a new row
        /// starts with whatever the base AddNew gives it.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }

        public override void FlushData()
        {
            // The cached WhereClause is dropped before the base flush, so WhereParameter objects
            // cached for an earlier query are not handed out again. The next Where access builds a
            // new clause bound to this entity.
            this._whereClause = null;
            base.FlushData();
        }

        public bool LoadAll()
        {
            // A null dictionary is passed because no arguments are supplied to the load-all
            // procedure; the bool from LoadFromSql is returned unchanged.
            ListDictionary parameters = null;
            // The command text is the SchemaStoredProcedure prefix followed by the fixed procedure
            // name, with the square brackets enclosing both together.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ViewFieldsLoadAll]", parameters);
        }

        public virtual bool LoadByPrimaryKey(int Id)
        {
            // The dictionary key is a freshly built @Id SqlParameter from Parameters.Id and the
            // value is the boxed Id argument. LoadFromSql receives this one-entry dictionary, and
            // its bool result is returned as is.
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_ViewFields.Parameters.Id, Id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ViewFieldsLoadByPrimaryKey]", parameters);
        }

        #endregion

        #region Parameters

        public class Parameters
        {
            public static SqlParameter Id
            {
                get
                {
                    // Size is ignored for fixed-length types such as Int and Bit, so 0 sets no
                    // limit here.
                    return new SqlParameter("@Id", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter FormatId
            {
                get
                {
                    return new SqlParameter("@FormatId", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter FieldName
            {
                get
                {
                    // Size 50 sets the parameter's maximum length in characters for this NChar
                    // value; OverrideLabel below uses the same shape.
                    return new SqlParameter("@FieldName", SqlDbType.NChar, 50);
                }
            }

            public static SqlParameter OverrideLabel
            {
                get
                {
                    return new SqlParameter("@OverrideLabel", SqlDbType.NChar, 50);
                }
            }

            public static SqlParameter TabPage
            {
                get
                {
                    return new SqlParameter("@TabPage", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter StartColumn
            {
                get
                {
                    return new SqlParameter("@StartColumn", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter EndColumn
            {
                get
                {
                    return new SqlParameter("@EndColumn", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter StartRow
            {
                get
                {
                    return new SqlParameter("@StartRow", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter EndRow
            {
                get
                {
                    return new SqlParameter("@EndRow", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter OverrideRedFieldType
            {
                get
                {
                    // The two NChar parameters for OverrideRedFieldType and ControlType allow 100
                    // characters rather than 50.
                    return new SqlParameter("@OverrideRedFieldType", SqlDbType.NChar, 100);
                }
            }

            public static SqlParameter ControlType
            {
                get
                {
                    return new SqlParameter("@ControlType", SqlDbType.NChar, 100);
                }
            }

            public static SqlParameter AutoGrowRight
            {
                get
                {
                    // Bit parameters back the bool properties AutoGrowRight and AutoGrowBottom.
                    return new SqlParameter("@AutoGrowRight", SqlDbType.Bit, 0);
                }
            }

            public static SqlParameter AutoGrowBottom
            {
                get
                {
                    return new SqlParameter("@AutoGrowBottom", SqlDbType.Bit, 0);
                }
            }

            public static SqlParameter ActiveEvents
            {
                get
                {
                    // 1073741823 is 2^30 − 1, the largest character count an NText value can hold,
                    // so this parameter is sized to the type's maximum.
                    return new SqlParameter("@ActiveEvents", SqlDbType.NText, 1073741823);
                }
            }

        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed accessors read and write the current row through the base Getint and Setint
        /// helpers, keyed by the ColumnNames constant. The Id property maps to the column spelled
        /// "id" in lowercase.
        /// </summary>
        public virtual int Id
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.Id);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.Id, value);
            }
        }

        public virtual int FormatId
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.FormatId);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.FormatId, value);
            }
        }

        /// <summary>
        /// String columns use Getstring and Setstring, keyed the same way as the int columns.
        /// </summary>
        public virtual string FieldName
        {
            get
            {
                return base.Getstring(_ViewFields.ColumnNames.FieldName);
            }
            set
            {
                base.Setstring(_ViewFields.ColumnNames.FieldName, value);
            }
        }

        public virtual string OverrideLabel
        {
            get
            {
                return base.Getstring(_ViewFields.ColumnNames.OverrideLabel);
            }
            set
            {
                base.Setstring(_ViewFields.ColumnNames.OverrideLabel, value);
            }
        }

        public virtual int TabPage
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.TabPage);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.TabPage, value);
            }
        }

        public virtual int StartColumn
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.StartColumn);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.StartColumn, value);
            }
        }

        public virtual int EndColumn
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.EndColumn);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.EndColumn, value);
            }
        }

        public virtual int StartRow
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.StartRow);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.StartRow, value);
            }
        }

        public virtual int EndRow
        {
            get
            {
                return base.Getint(_ViewFields.ColumnNames.EndRow);
            }
            set
            {
                base.Setint(_ViewFields.ColumnNames.EndRow, value);
            }
        }

        public virtual string OverrideRedFieldType
        {
            get
            {
                return base.Getstring(_ViewFields.ColumnNames.OverrideRedFieldType);
            }
            set
            {
                base.Setstring(_ViewFields.ColumnNames.OverrideRedFieldType, value);
            }
        }

        public virtual string ControlType
        {
            get
            {
                return base.Getstring(_ViewFields.ColumnNames.ControlType);
            }
            set
            {
                base.Setstring(_ViewFields.ColumnNames.ControlType, value);
            }
        }

        /// <summary>
        /// The Bit columns use Getbool and Setbool.
        /// </summary>
        public virtual bool AutoGrowRight
        {
            get
            {
                return base.Getbool(_ViewFields.ColumnNames.AutoGrowRight);
            }
            set
            {
                base.Setbool(_ViewFields.ColumnNames.AutoGrowRight, value);
            }
        }

        public virtual bool AutoGrowBottom
        {
            get
            {
                return base.Getbool(_ViewFields.ColumnNames.AutoGrowBottom);
            }
            set
            {
                base.Setbool(_ViewFields.ColumnNames.AutoGrowBottom, value);
            }
        }

        /// <summary>
        /// ActiveEvents is carried as a plain string even though its SQL parameter is NText.
        /// </summary>
        public virtual string ActiveEvents
        {
            get
            {
                return base.Getstring(_ViewFields.ColumnNames.ActiveEvents);
            }
            set
            {
                base.Setstring(_ViewFields.ColumnNames.ActiveEvents, value);
            }
        }

        #endregion

        #region String Properties

        /// <summary>
        /// String twins let callers treat a null column as an empty string. The getter returns
        /// string.Empty when IsColumnNull reports null, and otherwise returns the base's text
        /// conversion. The setter uses string equality, so "" sets the column to null, while null
        /// or " " goes to the conversion branch. For example, s_Id = "" nulls id, and s_Id = "42"
        /// hands "42" to SetintAsString and writes its result through the virtual Id property.
        /// </summary>
        public virtual string s_Id
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.Id) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.Id);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.Id);
                else
                    this.Id = base.SetintAsString(_ViewFields.ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// Same pattern for FormatId; when read back, a null column and the text "" are
        /// indistinguishable.
        /// </summary>
        public virtual string s_FormatId
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.FormatId) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.FormatId);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.FormatId);
                else
                    this.FormatId = base.SetintAsString(_ViewFields.ColumnNames.FormatId, value);
            }
        }

        /// <summary>
        /// For string columns, writing "" always stores null, never an empty string. An empty text
        /// value therefore cannot be set through s_FieldName; it must go through FieldName.
        /// </summary>
        public virtual string s_FieldName
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.FieldName) ? string.Empty : base.GetstringAsString(_ViewFields.ColumnNames.FieldName);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.FieldName);
                else
                    this.FieldName = base.SetstringAsString(_ViewFields.ColumnNames.FieldName, value);
            }
        }

        public virtual string s_OverrideLabel
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.OverrideLabel) ? string.Empty : base.GetstringAsString(_ViewFields.ColumnNames.OverrideLabel);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.OverrideLabel);
                else
                    this.OverrideLabel = base.SetstringAsString(_ViewFields.ColumnNames.OverrideLabel, value);
            }
        }

        public virtual string s_TabPage
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.TabPage) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.TabPage);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.TabPage);
                else
                    this.TabPage = base.SetintAsString(_ViewFields.ColumnNames.TabPage, value);
            }
        }

        public virtual string s_StartColumn
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.StartColumn) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.StartColumn);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.StartColumn);
                else
                    this.StartColumn = base.SetintAsString(_ViewFields.ColumnNames.StartColumn, value);
            }
        }

        public virtual string s_EndColumn
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.EndColumn) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.EndColumn);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.EndColumn);
                else
                    this.EndColumn = base.SetintAsString(_ViewFields.ColumnNames.EndColumn, value);
            }
        }

        public virtual string s_StartRow
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.StartRow) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.StartRow);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.StartRow);
                else
                    this.StartRow = base.SetintAsString(_ViewFields.ColumnNames.StartRow, value);
            }
        }

        public virtual string s_EndRow
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.EndRow) ? string.Empty : base.GetintAsString(_ViewFields.ColumnNames.EndRow);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.EndRow);
                else
                    this.EndRow = base.SetintAsString(_ViewFields.ColumnNames.EndRow, value);
            }
        }

        public virtual string s_OverrideRedFieldType
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.OverrideRedFieldType) ? string.Empty : base.GetstringAsString(_ViewFields.ColumnNames.OverrideRedFieldType);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.OverrideRedFieldType);
                else
                    this.OverrideRedFieldType = base.SetstringAsString(_ViewFields.ColumnNames.OverrideRedFieldType, value);
            }
        }

        public virtual string s_ControlType
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.ControlType) ? string.Empty : base.GetstringAsString(_ViewFields.ColumnNames.ControlType);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.ControlType);
                else
                    this.ControlType = base.SetstringAsString(_ViewFields.ColumnNames.ControlType, value);
            }
        }

        /// <summary>
        /// For the bool twins, GetboolAsString and SetboolAsString decide the text form; this
        /// property only adds the empty-string-to-null rule.
        /// </summary>
        public virtual string s_AutoGrowRight
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.AutoGrowRight) ? string.Empty : base.GetboolAsString(_ViewFields.ColumnNames.AutoGrowRight);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.AutoGrowRight);
                else
                    this.AutoGrowRight = base.SetboolAsString(_ViewFields.ColumnNames.AutoGrowRight, value);
            }
        }

        public virtual string s_AutoGrowBottom
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.AutoGrowBottom) ? string.Empty : base.GetboolAsString(_ViewFields.ColumnNames.AutoGrowBottom);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.AutoGrowBottom);
                else
                    this.AutoGrowBottom = base.SetboolAsString(_ViewFields.ColumnNames.AutoGrowBottom, value);
            }
        }

        /// <summary>
        /// Same rule as the other twins, so clearing this with "" sets the NText column to null.
        /// </summary>
        public virtual string s_ActiveEvents
        {
            get
            {
                return this.IsColumnNull(_ViewFields.ColumnNames.ActiveEvents) ? string.Empty : base.GetstringAsString(_ViewFields.ColumnNames.ActiveEvents);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(_ViewFields.ColumnNames.ActiveEvents);
                else
                    this.ActiveEvents = base.SetstringAsString(_ViewFields.ColumnNames.ActiveEvents, value);
            }
        }

        #endregion

        #region WhereParameter TearOff's

        /// <summary>
        /// Per-entity filter builder. Its accessors create WhereParameter objects and register them
        /// on the owning entity's Query, which is the only member of the entity it touches.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                // The clause keeps this entity for its whole lifetime; every accessor and
                // WhereClauseReset act on its Query.
                this._entity = entity;
            }
            
            /// <summary>
            /// Created on first read and reused, so all tear-off accessors share one instance bound
            /// to this clause.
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
            /// Tear-off accessors have no cache: each read creates a new WhereParameter and adds it
            /// to the query. This lets a caller place two conditions on one column, for example
            /// reading TearOff.StartRow twice to bound a range. The cached properties on
            /// WhereClause add each column only once.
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
                        // The column name comes from ColumnNames and the parameter shape from a
                        // fresh Parameters.Id. The parameter is registered with the query before
                        // it is returned, so reading this property is enough to put it in the
                        // query's where list.
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.Id, _ViewFields.Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter FormatId
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.FormatId, _ViewFields.Parameters.FormatId);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter FieldName
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.FieldName, _ViewFields.Parameters.FieldName);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter OverrideLabel
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.OverrideLabel, _ViewFields.Parameters.OverrideLabel);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter TabPage
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.TabPage, _ViewFields.Parameters.TabPage);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter StartColumn
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.StartColumn, _ViewFields.Parameters.StartColumn);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter EndColumn
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.EndColumn, _ViewFields.Parameters.EndColumn);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter StartRow
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.StartRow, _ViewFields.Parameters.StartRow);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter EndRow
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.EndRow, _ViewFields.Parameters.EndRow);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter OverrideRedFieldType
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.OverrideRedFieldType, _ViewFields.Parameters.OverrideRedFieldType);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter ControlType
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.ControlType, _ViewFields.Parameters.ControlType);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter AutoGrowRight
                {
                    get
                    {
                        // Same shape for the Bit column; the parameter's type comes from
                        // Parameters.AutoGrowRight.
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.AutoGrowRight, _ViewFields.Parameters.AutoGrowRight);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter AutoGrowBottom
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.AutoGrowBottom, _ViewFields.Parameters.AutoGrowBottom);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter ActiveEvents
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_ViewFields.ColumnNames.ActiveEvents, _ViewFields.Parameters.ActiveEvents);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

        
                /// <summary>
                /// Back-reference used to reach the entity's Query, set once by the constructor. As
                /// a nested type, this class can read WhereClause's private _entity through it.
                /// </summary>
                private WhereClause _clause;
            }
            #endregion

    
            #region WhereParameter Properties
            
            /// <summary>
            /// Cached accessors: the first read takes a tear-off parameter, which registers it with
            /// the query, and stores it. Later reads return the same object and add nothing new
            /// until WhereClauseReset clears the cache.
            /// </summary>
            public WhereParameter Id
            {
                get
                {
                    // Only the null check decides caching, so each column's parameter is created
                    // at most once between resets.
                    if(_Id_W == null)
                    {
                        _Id_W = TearOff.Id;
                    }
                    return _Id_W;
                }
            }

            public WhereParameter FormatId
            {
                get
                {
                    if(_FormatId_W == null)
                    {
                        _FormatId_W = TearOff.FormatId;
                    }
                    return _FormatId_W;
                }
            }

            public WhereParameter FieldName
            {
                get
                {
                    if(_FieldName_W == null)
                    {
                        _FieldName_W = TearOff.FieldName;
                    }
                    return _FieldName_W;
                }
            }

            public WhereParameter OverrideLabel
            {
                get
                {
                    if(_OverrideLabel_W == null)
                    {
                        _OverrideLabel_W = TearOff.OverrideLabel;
                    }
                    return _OverrideLabel_W;
                }
            }

            public WhereParameter TabPage
            {
                get
                {
                    if(_TabPage_W == null)
                    {
                        _TabPage_W = TearOff.TabPage;
                    }
                    return _TabPage_W;
                }
            }

            public WhereParameter StartColumn
            {
                get
                {
                    if(_StartColumn_W == null)
                    {
                        _StartColumn_W = TearOff.StartColumn;
                    }
                    return _StartColumn_W;
                }
            }

            public WhereParameter EndColumn
            {
                get
                {
                    if(_EndColumn_W == null)
                    {
                        _EndColumn_W = TearOff.EndColumn;
                    }
                    return _EndColumn_W;
                }
            }

            public WhereParameter StartRow
            {
                get
                {
                    if(_StartRow_W == null)
                    {
                        _StartRow_W = TearOff.StartRow;
                    }
                    return _StartRow_W;
                }
            }

            public WhereParameter EndRow
            {
                get
                {
                    if(_EndRow_W == null)
                    {
                        _EndRow_W = TearOff.EndRow;
                    }
                    return _EndRow_W;
                }
            }

            public WhereParameter OverrideRedFieldType
            {
                get
                {
                    if(_OverrideRedFieldType_W == null)
                    {
                        _OverrideRedFieldType_W = TearOff.OverrideRedFieldType;
                    }
                    return _OverrideRedFieldType_W;
                }
            }

            public WhereParameter ControlType
            {
                get
                {
                    if(_ControlType_W == null)
                    {
                        _ControlType_W = TearOff.ControlType;
                    }
                    return _ControlType_W;
                }
            }

            public WhereParameter AutoGrowRight
            {
                get
                {
                    if(_AutoGrowRight_W == null)
                    {
                        _AutoGrowRight_W = TearOff.AutoGrowRight;
                    }
                    return _AutoGrowRight_W;
                }
            }

            public WhereParameter AutoGrowBottom
            {
                get
                {
                    if(_AutoGrowBottom_W == null)
                    {
                        _AutoGrowBottom_W = TearOff.AutoGrowBottom;
                    }
                    return _AutoGrowBottom_W;
                }
            }

            public WhereParameter ActiveEvents
            {
                get
                {
                    if(_ActiveEvents_W == null)
                    {
                        _ActiveEvents_W = TearOff.ActiveEvents;
                    }
                    return _ActiveEvents_W;
                }
            }

            /// <summary>
            /// One cache slot per column, null until the matching property is first read and again
            /// after WhereClauseReset.
            /// </summary>
            private WhereParameter _Id_W = null;
            private WhereParameter _FormatId_W = null;
            private WhereParameter _FieldName_W = null;
            private WhereParameter _OverrideLabel_W = null;
            private WhereParameter _TabPage_W = null;
            private WhereParameter _StartColumn_W = null;
            private WhereParameter _EndColumn_W = null;
            private WhereParameter _StartRow_W = null;
            private WhereParameter _EndRow_W = null;
            private WhereParameter _OverrideRedFieldType_W = null;
            private WhereParameter _ControlType_W = null;
            private WhereParameter _AutoGrowRight_W = null;
            private WhereParameter _AutoGrowBottom_W = null;
            private WhereParameter _ActiveEvents_W = null;
            #endregion

            /// <summary>
            /// Clears every cached parameter and then flushes the entity's where parameters, so the
            /// caches and the query start empty together. Clearing only the caches would leave old
            /// filters in the query. Flushing only the query would leave the properties handing
            /// back parameters that are no longer registered.
            /// </summary>
            public void WhereClauseReset()
            {

                this._Id_W = null;
                this._FormatId_W = null;
                this._FieldName_W = null;
                this._OverrideLabel_W = null;
                this._TabPage_W = null;
                this._StartColumn_W = null;
                this._EndColumn_W = null;
                this._StartRow_W = null;
                this._EndRow_W = null;
                this._OverrideRedFieldType_W = null;
                this._ControlType_W = null;
                this._AutoGrowRight_W = null;
                this._AutoGrowBottom_W = null;
                this._ActiveEvents_W = null;
                // Parameters taken straight from TearOff live only in the query, so this flush is
                // what removes them.
                this._entity.Query.FlushWhereParameters();

            }

        
            /// <summary>
            /// Owning entity whose Query receives every parameter this clause or its tear-off
            /// creates.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Filled lazily by the TearOff property and never cleared, since it holds no per-query
            /// state.
            /// </summary>
            private TearOffWhereParameter _tearOff;
        }

        /// <summary>
        /// Returns the entity's single WhereClause, creating it bound to this entity on first
        /// access and again after FlushData.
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

        #region Mapping Properties

        /// <summary>
        /// Delegates to ColumnNames.ToPropertyName, so the lookup ignores case and an unknown name
        /// yields null. A null argument throws NullReferenceException from ToLower.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Reverse lookup through PropertyNames.ToColumnName, with the same case, unknown-name and
        /// null rules.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

        #endregion

        #region StringPropertyNames Class

        /// <summary>
        /// Names of the string twin properties, each the typed name prefixed with "s_". Neither
        /// mapping table includes them.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string FormatId = "s_FormatId";
            public const string FieldName = "s_FieldName";
            public const string OverrideLabel = "s_OverrideLabel";
            public const string TabPage = "s_TabPage";
            public const string StartColumn = "s_StartColumn";
            public const string EndColumn = "s_EndColumn";
            public const string StartRow = "s_StartRow";
            public const string EndRow = "s_EndRow";
            public const string OverrideRedFieldType = "s_OverrideRedFieldType";
            public const string ControlType = "s_ControlType";
            public const string AutoGrowRight = "s_AutoGrowRight";
            public const string AutoGrowBottom = "s_AutoGrowBottom";
            public const string ActiveEvents = "s_ActiveEvents";
        }

        #endregion

        #region ColumnNames Class

        public class ColumnNames
        {
            /// <summary>
            /// The Id column is spelled "id" in lowercase, unlike its property and parameter names.
            /// Every where parameter, source column and typed accessor for Id uses this spelling.
            /// </summary>
            public const string Id = "id";
            public const string FormatId = "FormatId";
            public const string FieldName = "FieldName";
            public const string OverrideLabel = "OverrideLabel";
            public const string TabPage = "TabPage";
            public const string StartColumn = "StartColumn";
            public const string EndColumn = "EndColumn";
            public const string StartRow = "StartRow";
            public const string EndRow = "EndRow";
            public const string OverrideRedFieldType = "OverrideRedFieldType";
            public const string ControlType = "ControlType";
            public const string AutoGrowRight = "AutoGrowRight";
            public const string AutoGrowBottom = "AutoGrowBottom";
            public const string ActiveEvents = "ActiveEvents";

            /// <summary>
            /// Builds a static Hashtable on the first call, keyed by each lowercased column name
            /// and holding the property name, then lowercases the argument for the lookup. For
            /// example, "ID", "Id" and "id" all become "id" and return "Id", while "StartRow"
            /// becomes "startrow" and returns "StartRow".
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // The table is shared by all instances and filled once; later calls go straight to
                // the lookup.
                if(ht == null)
                {
                    ht = new Hashtable();

                    ht[Id.ToLower()] = _ViewFields.PropertyNames.Id;
                    ht[FormatId.ToLower()] = _ViewFields.PropertyNames.FormatId;
                    ht[FieldName.ToLower()] = _ViewFields.PropertyNames.FieldName;
                    ht[OverrideLabel.ToLower()] = _ViewFields.PropertyNames.OverrideLabel;
                    ht[TabPage.ToLower()] = _ViewFields.PropertyNames.TabPage;
                    ht[StartColumn.ToLower()] = _ViewFields.PropertyNames.StartColumn;
                    ht[EndColumn.ToLower()] = _ViewFields.PropertyNames.EndColumn;
                    ht[StartRow.ToLower()] = _ViewFields.PropertyNames.StartRow;
                    ht[EndRow.ToLower()] = _ViewFields.PropertyNames.EndRow;
                    ht[OverrideRedFieldType.ToLower()] = _ViewFields.PropertyNames.OverrideRedFieldType;
                    ht[ControlType.ToLower()] = _ViewFields.PropertyNames.ControlType;
                    ht[AutoGrowRight.ToLower()] = _ViewFields.PropertyNames.AutoGrowRight;
                    ht[AutoGrowBottom.ToLower()] = _ViewFields.PropertyNames.AutoGrowBottom;
                    ht[ActiveEvents.ToLower()] = _ViewFields.PropertyNames.ActiveEvents;
                }

                // A missing key makes the Hashtable indexer return null, and the cast to string
                // passes that null through.
                return (string)ht[columnName.ToLower()];
            }

            /// <summary>
            /// Static and lazily created, so it lasts as long as the type stays loaded and is
            /// separate from the PropertyNames table.
            /// </summary>
            static private Hashtable ht = null;
             
        }

        #endregion

        #region PropertyNames Class

        public class PropertyNames
        {
            public const string Id = "Id";
            public const string FormatId = "FormatId";
            public const string FieldName = "FieldName";
            public const string OverrideLabel = "OverrideLabel";
            public const string TabPage = "TabPage";
            public const string StartColumn = "StartColumn";
            public const string EndColumn = "EndColumn";
            public const string StartRow = "StartRow";
            public const string EndRow = "EndRow";
            public const string OverrideRedFieldType = "OverrideRedFieldType";
            public const string ControlType = "ControlType";
            public const string AutoGrowRight = "AutoGrowRight";
            public const string AutoGrowBottom = "AutoGrowBottom";
            public const string ActiveEvents = "ActiveEvents";

            /// <summary>
            /// Mirror of ToPropertyName: lowercased property names map to column names, so "ID" and
            /// "id" both return "id" and "EndColumn" returns "EndColumn".
            /// </summary>
            static public string ToColumnName(string propertyName)
            {

                if(ht == null)
                {
                    ht = new Hashtable();

                    ht[Id.ToLower()] = _ViewFields.ColumnNames.Id;
                    ht[FormatId.ToLower()] = _ViewFields.ColumnNames.FormatId;
                    ht[FieldName.ToLower()] = _ViewFields.ColumnNames.FieldName;
                    ht[OverrideLabel.ToLower()] = _ViewFields.ColumnNames.OverrideLabel;
                    ht[TabPage.ToLower()] = _ViewFields.ColumnNames.TabPage;
                    ht[StartColumn.ToLower()] = _ViewFields.ColumnNames.StartColumn;
                    ht[EndColumn.ToLower()] = _ViewFields.ColumnNames.EndColumn;
                    ht[StartRow.ToLower()] = _ViewFields.ColumnNames.StartRow;
                    ht[EndRow.ToLower()] = _ViewFields.ColumnNames.EndRow;
                    ht[OverrideRedFieldType.ToLower()] = _ViewFields.ColumnNames.OverrideRedFieldType;
                    ht[ControlType.ToLower()] = _ViewFields.ColumnNames.ControlType;
                    ht[AutoGrowRight.ToLower()] = _ViewFields.ColumnNames.AutoGrowRight;
                    ht[AutoGrowBottom.ToLower()] = _ViewFields.ColumnNames.AutoGrowBottom;
                    ht[ActiveEvents.ToLower()] = _ViewFields.ColumnNames.ActiveEvents;
                }

                // Only typed property names are keys, so a twin name such as "s_FormatId" returns
                // null.
                return (string)ht[propertyName.ToLower()];
            }

            /// <summary>
            /// Separate cache from the one in ColumnNames, built on the first ToColumnName call.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion

        #region Private Methods

        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            // With CommandType.StoredProcedure, CommandText is taken as a procedure name, so the
            // brackets quote that name rather than wrapping SQL text.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFieldsInsert]"; 
            this.CreateParameters(cmd);
           
            // The parameter is found by the name "@Id", read from a throwaway Parameters.Id
            // instance. It must already be in the collection, which is why CreateParameters runs
            // first.
            SqlParameter p = ((SqlParameter)(cmd.Parameters[_ViewFields.Parameters.Id.ParameterName]));
            // Output direction lets the value the procedure assigns to @Id be read back after
            // execution, and its SourceColumn ties that value to the id column.
            p.Direction = ParameterDirection.Output;

            return cmd;
        }

        /// <summary>
        /// Update sends every column, Id included, as input parameters of the update procedure.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // Same prefix-and-brackets naming as the load and insert procedures.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFieldsUpdate]"; 
            this.CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFieldsDelete]"; 

            SqlParameter p;
            p = cmd.Parameters.Add(_ViewFields.Parameters.Id);
            // SourceColumn ties @Id to the id column, so the adapter fills it from the row being
            // deleted.
            p.SourceColumn = _ViewFields.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        
        /// <summary>
        /// Adds one parameter per column, in the same order as the Parameters class. Each gets
        /// SourceColumn set to the matching column name and SourceVersion set to Current, so an
        /// adapter fills it from the row's current value. Insert and update share this list. The
        /// command is also returned, but both callers keep using their own reference.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter param;

            // Id is added as an input here; only GetInsertCommand changes its direction
            // afterwards.
            param = cmd.Parameters.Add(_ViewFields.Parameters.Id);
            param.SourceColumn = _ViewFields.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.FormatId);
            param.SourceColumn = _ViewFields.ColumnNames.FormatId;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.FieldName);
            param.SourceColumn = _ViewFields.ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.OverrideLabel);
            param.SourceColumn = _ViewFields.ColumnNames.OverrideLabel;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.TabPage);
            param.SourceColumn = _ViewFields.ColumnNames.TabPage;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.StartColumn);
            param.SourceColumn = _ViewFields.ColumnNames.StartColumn;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.EndColumn);
            param.SourceColumn = _ViewFields.ColumnNames.EndColumn;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.StartRow);
            param.SourceColumn = _ViewFields.ColumnNames.StartRow;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.EndRow);
            param.SourceColumn = _ViewFields.ColumnNames.EndRow;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.OverrideRedFieldType);
            param.SourceColumn = _ViewFields.ColumnNames.OverrideRedFieldType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.ControlType);
            param.SourceColumn = _ViewFields.ColumnNames.ControlType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.AutoGrowRight);
            param.SourceColumn = _ViewFields.ColumnNames.AutoGrowRight;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_ViewFields.Parameters.AutoGrowBottom);
            param.SourceColumn = _ViewFields.ColumnNames.AutoGrowBottom;
            param.SourceVersion = DataRowVersion.Current;

            // Last entry in the hand-written list. A new column needs matching entries here, in
            // Parameters, ColumnNames, PropertyNames and both mapping tables.
            param = cmd.Parameters.Add(_ViewFields.Parameters.ActiveEvents);
            param.SourceColumn = _ViewFields.ColumnNames.ActiveEvents;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion    
    }
}
