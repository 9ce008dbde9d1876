/*
 * Maps rows of the QRresults table onto a dOOdads SqlClientEntity. Typed properties read and write
 * columns by name through base helpers, and their s_ string twins turn an empty string into a
 * database null. Stored procedures prefixed with SchemaStoredProcedure load, insert, update and
 * delete rows, and every command parameter is bound to its source column at the current row
 * version. The nested Parameters, ColumnNames and PropertyNames classes supply parameter shapes
 * and case-insensitive name lookups. WhereClause builds filters that are added to the entity's
 * Query and cached until WhereClauseReset, while FlushData discards the whole clause.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.QuickReport
{
	///<summary>
	/// This class is used to represent a row from the 'QRresults' table. It inherits from 
    /// 'SqlClientEntity'
	///</summary>
	public abstract class _QRresults : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
        /// <summary>
        /// Created on the first read of Where and set back to null by FlushData. After each flush,
        /// the next Where read builds a new WhereClause with empty caches.
        /// </summary>
        private _QRresults.WhereClause _whereClause = null;
		
        /// <summary>
        /// Both names are set to the table name when the object is created, before any load or
        /// query can run.
        /// </summary>
        public _QRresults()
        {
            this.QuerySource = "QRresults";
            this.MappingName = "QRresults";
        }

        /// <summary>
        /// Adds no column defaults. On insert, the Id value is handled by the output parameter that
        /// GetInsertCommand maps to the Id column.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }

        public override void FlushData()
        {
            // The clause is dropped before the base flush, so cached filter objects from earlier
            // data are never handed out again through Where.
            _whereClause = null;
            base.FlushData();
        }
		public bool LoadAll()
		{
			// Left null so LoadFromSql is called with no arguments for the procedure. The bool
			// LoadFromSql returns is passed straight back to the caller.
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRresultsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
            // Sends only @Id, built from Parameters.Id as an Int. The Int32 key matches that type
            // directly.
            ListDictionary parameters = new ListDictionary();
			parameters.Add(_QRresults.Parameters.Id, Id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRresultsLoadByPrimaryKey]", parameters);
		}

        #region Public Properties
		
        /// <summary>
        /// Typed accessors like this one read and write the current row by column name through the
        /// base Get/Set helpers, using the same strings as ColumnNames. To tell a null column
        /// apart, check IsColumnNull or read the s_ twin, which returns an empty string for null.
        /// </summary>
        public virtual System.Int32 Id
        {
            get
            {
                return base.Getint("Id");
            }

            set
            {
                base.Setint("Id", value);
            }
        }
        
        public virtual System.String TableName
        {
            get
            {
                return base.Getstring("TableName");
            }

            set
            {
                base.Setstring("TableName", value);
            }
        }
        
        public virtual System.String ResultName
        {
            get
            {
                return base.Getstring("ResultName");
            }

            set
            {
                base.Setstring("ResultName", value);
            }
        }
        
        public virtual System.String ViewScope
        {
            get
            {
                return base.Getstring("ViewScope");
            }

            set
            {
                base.Setstring("ViewScope", value);
            }
        }
        
        public virtual System.String Description
        {
            get
            {
                return base.Getstring("Description");
            }

            set
            {
                base.Setstring("Description", value);
            }
        }
        
        public virtual System.String ResultType
        {
            get
            {
                return base.Getstring("ResultType");
            }

            set
            {
                base.Setstring("ResultType", value);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                return base.GetDateTime("LastModifiedDate");
            }

            set
            {
                base.SetDateTime("LastModifiedDate", value);
            }
        }
        
        public virtual System.String LastModifiedBy
        {
            get
            {
                return base.Getstring("LastModifiedBy");
            }

            set
            {
                base.Setstring("LastModifiedBy", value);
            }
        }
        
        public virtual System.DateTime CreatedDate
        {
            get
            {
                return base.GetDateTime("CreatedDate");
            }

            set
            {
                base.SetDateTime("CreatedDate", value);
            }
        }
        
        public virtual System.String Creator
        {
            get
            {
                return base.Getstring("Creator");
            }

            set
            {
                base.Setstring("Creator", value);
            }
        }

        /// <summary>
        /// This binary column is the only one with no s_ string twin and no StringPropertyNames
        /// entry.
        /// </summary>
        public virtual System.Byte[] Result
        {
            get
            {
                return base.GetByteArray("Result");
            }
            set
            {
                base.SetByteArray("Result", value);
            }
        }
        
        /// <summary>
        /// String view of Id: a null column reads as an empty string, and assigning an exact empty
        /// string stores a database null. Other text goes through SetintAsString, and its return
        /// value is written through the typed Id setter, so "42" becomes 42. A null reference is
        /// not equal to string.Empty, so it goes to SetintAsString rather than to SetColumnNull.
        /// </summary>
        public virtual System.String s_Id
        { 
            get
            {
                return (this.IsColumnNull("Id")) ? string.Empty : base.GetintAsString("Id");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("Id");
				}
				else
				{
					this.Id = base.SetintAsString("Id", value);
				}
            }
        }
        
        /// <summary>
        /// Follows the same empty-string-to-null rule as s_Id. Text is stored through
        /// SetstringAsString and then the typed TableName setter.
        /// </summary>
        public virtual System.String s_TableName
        { 
            get
            {
                return (this.IsColumnNull("TableName")) ? string.Empty : base.GetstringAsString("TableName");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("TableName");
				}
				else
				{
					this.TableName = base.SetstringAsString("TableName", value);
				}
            }
        }
        
        public virtual System.String s_ResultName
        { 
            get
            {
                return (this.IsColumnNull("ResultName")) ? string.Empty : base.GetstringAsString("ResultName");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("ResultName");
				}
				else
				{
					this.ResultName = base.SetstringAsString("ResultName", value);
				}
            }
        }
        
        public virtual System.String s_ViewScope
        { 
            get
            {
                return (this.IsColumnNull("ViewScope")) ? string.Empty : base.GetstringAsString("ViewScope");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("ViewScope");
				}
				else
				{
					this.ViewScope = base.SetstringAsString("ViewScope", value);
				}
            }
        }
        
        public virtual System.String s_Description
        { 
            get
            {
                return (this.IsColumnNull("Description")) ? string.Empty : base.GetstringAsString("Description");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("Description");
				}
				else
				{
					this.Description = base.SetstringAsString("Description", value);
				}
            }
        }
        
        public virtual System.String s_ResultType
        { 
            get
            {
                return (this.IsColumnNull("ResultType")) ? string.Empty : base.GetstringAsString("ResultType");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("ResultType");
				}
				else
				{
					this.ResultType = base.SetstringAsString("ResultType", value);
				}
            }
        }
        
        /// <summary>
        /// Date text is parsed by SetDateTimeAsString and formatted back by GetDateTimeAsString, so
        /// both directions follow the format those base helpers use. An empty string still means a
        /// database null.
        /// </summary>
        public virtual System.String s_LastModifiedDate
        { 
            get
            {
                return (this.IsColumnNull("LastModifiedDate")) ? string.Empty : base.GetDateTimeAsString("LastModifiedDate");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("LastModifiedDate");
				}
				else
				{
					this.LastModifiedDate = base.SetDateTimeAsString("LastModifiedDate", value);
				}
            }
        }
        
        public virtual System.String s_LastModifiedBy
        { 
            get
            {
                return (this.IsColumnNull("LastModifiedBy")) ? string.Empty : base.GetstringAsString("LastModifiedBy");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("LastModifiedBy");
				}
				else
				{
					this.LastModifiedBy = base.SetstringAsString("LastModifiedBy", value);
				}
            }
        }
        
        /// <summary>
        /// CreatedDate follows the same date text rules as s_LastModifiedDate.
        /// </summary>
        public virtual System.String s_CreatedDate
        { 
            get
            {
                return (this.IsColumnNull("CreatedDate")) ? string.Empty : base.GetDateTimeAsString("CreatedDate");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("CreatedDate");
				}
				else
				{
					this.CreatedDate = base.SetDateTimeAsString("CreatedDate", value);
				}
            }
        }
        
        public virtual System.String s_Creator
        { 
            get
            {
                return (this.IsColumnNull("Creator")) ? string.Empty : base.GetstringAsString("Creator");
            }
            set
            {
				if (string.Empty == value)
				{
					this.SetColumnNull("Creator");
				}
				else
				{
					this.Creator = base.SetstringAsString("Creator", value);
				}
            }
        }

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Returns one WhereClause bound to this entity, creating it on first use. Filters cached
		/// by that clause therefore survive across reads of Where until FlushData clears it.
		/// </summary>
		public _QRresults.WhereClause Where
		{
            get
            {
                if (_whereClause == null)
                {
                    _whereClause = new _QRresults.WhereClause(this);
                }
        
		        return _whereClause;
			}
		}
		#endregion

        #region Mapping
            
        /// <summary>
        /// The lookup lowercases its input, so "resultname" yields "ResultName". An unknown name
        /// yields null, and a null name throws when ToLower is called on it.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        { 
            return _QRresults.ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// The same lookup in the other direction. Property and column names are identical for this
        /// table, so the result is just the canonical casing.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return _QRresults.PropertyNames.ToColumnName(propertyName);
        }

        #endregion

        #region Commands

        protected override IDbCommand GetInsertCommand()
        {
            // Every column is bound by CreateParameters, then @Id is marked as an output so the
            // key the procedure produces can flow back into the row's Id column. The parameter is
            // looked up by name in the collection, so CreateParameters must run before that
            // lookup.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRresultsInsert]";

            CreateParameters(cmd);

            SqlParameter p = cmd.Parameters[_QRresults.Parameters.Id.ParameterName];
            p.Direction = ParameterDirection.Output;

            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            // Update sends all eleven columns as inputs, Id included, each taken from the row's
            // current version.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRresultsUpdate]";

            CreateParameters(cmd);

            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            // Delete sends only the key: @Id, bound to the Id column at the current version.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRresultsDelete]";

            SqlParameter p = cmd.Parameters.Add(_QRresults.Parameters.Id);
            p.SourceColumn = _QRresults.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Adds eleven parameters in a fixed order, one per column, each reading the current
        /// version of the column with the same name. It returns the command it was given; both
        /// callers in this class ignore that return value.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;

            p = cmd.Parameters.Add(_QRresults.Parameters.Id);
            p.SourceColumn = _QRresults.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.TableName);
            p.SourceColumn = _QRresults.ColumnNames.TableName;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.ResultName);
            p.SourceColumn = _QRresults.ColumnNames.ResultName;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.ViewScope);
            p.SourceColumn = _QRresults.ColumnNames.ViewScope;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.Description);
            p.SourceColumn = _QRresults.ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.ResultType);
            p.SourceColumn = _QRresults.ColumnNames.ResultType;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.LastModifiedDate);
            p.SourceColumn = _QRresults.ColumnNames.LastModifiedDate;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.LastModifiedBy);
            p.SourceColumn = _QRresults.ColumnNames.LastModifiedBy;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.CreatedDate);
            p.SourceColumn = _QRresults.ColumnNames.CreatedDate;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.Creator);
            p.SourceColumn = _QRresults.ColumnNames.Creator;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_QRresults.Parameters.Result);
            p.SourceColumn = _QRresults.ColumnNames.Result;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        #endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a fresh SqlParameter on every read. This matters because ADO.NET
		/// refuses to add a parameter that already belongs to another command's collection, and the
		/// insert, update, delete and where-clause code each add their own.
		/// </summary>
		public class Parameters 
		{
		
            public static SqlParameter Id
            {
                get
                {
                    // Int and DateTime parameters are built with size 0. The NChar parameters
                    // carry explicit character widths.
                    return new SqlParameter("@Id", SqlDbType.Int, 0);
                }
            }
            
            public static SqlParameter TableName
            {
                get
                {
                    return new SqlParameter("@TableName", SqlDbType.NChar, 30);
                }
            }
            
            public static SqlParameter ResultName
            {
                get
                {
                    return new SqlParameter("@ResultName", SqlDbType.NChar, 100);
                }
            }
            
            public static SqlParameter ViewScope
            {
                get
                {
                    return new SqlParameter("@ViewScope", SqlDbType.NChar, 10);
                }
            }
            
            public static SqlParameter Description
            {
                get
                {
                    return new SqlParameter("@Description", SqlDbType.NChar, 300);
                }
            }
            
            public static SqlParameter ResultType
            {
                get
                {
                    return new SqlParameter("@ResultType", SqlDbType.NChar, 10);
                }
            }
            
            public static SqlParameter LastModifiedDate
            {
                get
                {
                    return new SqlParameter("@LastModifiedDate", SqlDbType.DateTime, 0);
                }
            }
            
            public static SqlParameter LastModifiedBy
            {
                get
                {
                    return new SqlParameter("@LastModifiedBy", SqlDbType.NChar, 30);
                }
            }
            
            public static SqlParameter CreatedDate
            {
                get
                {
                    return new SqlParameter("@CreatedDate", SqlDbType.DateTime, 0);
                }
            }
            
            public static SqlParameter Creator
            {
                get
                {
                    return new SqlParameter("@Creator", SqlDbType.NChar, 30);
                }
            }
            
            public static SqlParameter Result
            {
                get
                {
                    // Image type with size int.MaxValue, so the binary Result is not given a small
                    // size limit on the parameter.
                    return new SqlParameter("@Result", SqlDbType.Image, int.MaxValue);
                }
            }

		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// These constants are the exact column names used in SourceColumn bindings and in the
		/// typed property Get/Set calls.
		/// </summary>
		public class ColumnNames
        {
            public const string Id = "Id";
            public const string TableName = "TableName";
            public const string ResultName = "ResultName";
            public const string ViewScope = "ViewScope";
            public const string Description = "Description";
            public const string ResultType = "ResultType";
            public const string LastModifiedDate = "LastModifiedDate";
            public const string LastModifiedBy = "LastModifiedBy";
            public const string CreatedDate = "CreatedDate";
            public const string Creator = "Creator";
            public const string Result = "Result";

			static public string ToPropertyName(string columnName)
			{
				// The lowercase-keyed table is filled on the first call and kept in a static
				// field, so every instance shares it. Later calls only do the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[TableName.ToLower()] = TableName;
					ht[ResultName.ToLower()] = ResultName;
					ht[ViewScope.ToLower()] = ViewScope;
					ht[Description.ToLower()] = Description;
					ht[ResultType.ToLower()] = ResultType;
					ht[LastModifiedDate.ToLower()] = LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = LastModifiedBy;
					ht[CreatedDate.ToLower()] = CreatedDate;
					ht[Creator.ToLower()] = Creator;
					ht[Result.ToLower()] = Result;

				}
				
				return (string)ht[columnName.ToLower()];
			}

            /// <summary>
            /// This table is separate from the one in PropertyNames, though both hold the same
            /// eleven names.
            /// </summary>
            static private Hashtable ht = null;			 
        }
        #endregion

		#region PropertyNames
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string TableName = "TableName";
            public const string ResultName = "ResultName";
            public const string ViewScope = "ViewScope";
            public const string Description = "Description";
            public const string ResultType = "ResultType";
            public const string LastModifiedDate = "LastModifiedDate";
            public const string LastModifiedBy = "LastModifiedBy";
            public const string CreatedDate = "CreatedDate";
            public const string Creator = "Creator";
            public const string Result = "Result";


			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName. For example, "CREATOR" is lowercased to
			/// "creator" and returns "Creator"; a name that is not present returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
			
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[TableName.ToLower()] = TableName;
					ht[ResultName.ToLower()] = ResultName;
					ht[ViewScope.ToLower()] = ViewScope;
					ht[Description.ToLower()] = Description;
					ht[ResultType.ToLower()] = ResultType;
					ht[LastModifiedDate.ToLower()] = LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = LastModifiedBy;
					ht[CreatedDate.ToLower()] = CreatedDate;
					ht[Creator.ToLower()] = Creator;
					ht[Result.ToLower()] = Result;

				}
				
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
        }
        #endregion
        
		#region StringPropertyNames
        /// <summary>
        /// Names of the s_ string properties. Result is absent because it has no s_ property.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string TableName = "s_TableName";
            public const string ResultName = "s_ResultName";
            public const string ViewScope = "s_ViewScope";
            public const string Description = "s_Description";
            public const string ResultType = "s_ResultType";
            public const string LastModifiedDate = "s_LastModifiedDate";
            public const string LastModifiedBy = "s_LastModifiedBy";
            public const string CreatedDate = "s_CreatedDate";
            public const string Creator = "s_Creator";
        }
        #endregion

        #region WhereClause

        /// <summary>
        /// Caches one WhereParameter per column. The first read of a column property tears off a
        /// parameter, which also adds it to the entity's Query. Later reads return that same
        /// object, so configuring one column repeatedly does not stack extra filters.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                // Typed as BusinessEntity, so only its Query is used. The Where getter passes in
                // the owning _QRresults.
                this._entity = entity;
            }

            public TearOffWhereParameter TearOff
            {
                get
                {
                    // One TearOffWhereParameter per clause, created on first use.
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

		    #region WhereParameter TearOff's
            /// <summary>
            /// Every property read here creates a new WhereParameter and adds it to the entity's
            /// Query right away. Reading TearOff.CreatedDate twice therefore adds two separate
            /// parameters for that column.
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
                        // The name matches the column, and the SqlParameter comes from Parameters,
                        // so the filter has the same type and size as the insert and update
                        // commands.
                        WhereParameter where = new WhereParameter("Id", _QRresults.Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter TableName
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("TableName", _QRresults.Parameters.TableName);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter ResultName
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("ResultName", _QRresults.Parameters.ResultName);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter ViewScope
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("ViewScope", _QRresults.Parameters.ViewScope);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Description
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Description", _QRresults.Parameters.Description);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter ResultType
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("ResultType", _QRresults.Parameters.ResultType);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter LastModifiedDate
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("LastModifiedDate", _QRresults.Parameters.LastModifiedDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter LastModifiedBy
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("LastModifiedBy", _QRresults.Parameters.LastModifiedBy);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter CreatedDate
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("CreatedDate", _QRresults.Parameters.CreatedDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Creator
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Creator", _QRresults.Parameters.Creator);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Result
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Result", _QRresults.Parameters.Result);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
				
                /// <summary>
                /// Back-reference used to reach the clause's entity and its Query.
                /// </summary>
                private WhereClause _clause;
            }
			#endregion

			#region WhereParameters

            public WhereParameter Id
            {
                get
                {
                    // The first read tears off and registers a parameter through TearOff. Later
                    // reads reuse it until WhereClauseReset clears the field.
                    if(_Id_W == null)
                    {
                        _Id_W = TearOff.Id;
                    }
                    return _Id_W;
                }
            }

            public WhereParameter TableName
            {
                get
                {
                    if(_TableName_W == null)
                    {
                        _TableName_W = TearOff.TableName;
                    }
                    return _TableName_W;
                }
            }

            public WhereParameter ResultName
            {
                get
                {
                    if(_ResultName_W == null)
                    {
                        _ResultName_W = TearOff.ResultName;
                    }
                    return _ResultName_W;
                }
            }

            public WhereParameter ViewScope
            {
                get
                {
                    if(_ViewScope_W == null)
                    {
                        _ViewScope_W = TearOff.ViewScope;
                    }
                    return _ViewScope_W;
                }
            }

            public WhereParameter Description
            {
                get
                {
                    if(_Description_W == null)
                    {
                        _Description_W = TearOff.Description;
                    }
                    return _Description_W;
                }
            }

            public WhereParameter ResultType
            {
                get
                {
                    if(_ResultType_W == null)
                    {
                        _ResultType_W = TearOff.ResultType;
                    }
                    return _ResultType_W;
                }
            }

            public WhereParameter LastModifiedDate
            {
                get
                {
                    if(_LastModifiedDate_W == null)
                    {
                        _LastModifiedDate_W = TearOff.LastModifiedDate;
                    }
                    return _LastModifiedDate_W;
                }
            }

            public WhereParameter LastModifiedBy
            {
                get
                {
                    if(_LastModifiedBy_W == null)
                    {
                        _LastModifiedBy_W = TearOff.LastModifiedBy;
                    }
                    return _LastModifiedBy_W;
                }
            }

            public WhereParameter CreatedDate
            {
                get
                {
                    if(_CreatedDate_W == null)
                    {
                        _CreatedDate_W = TearOff.CreatedDate;
                    }
                    return _CreatedDate_W;
                }
            }

            public WhereParameter Creator
            {
                get
                {
                    if(_Creator_W == null)
                    {
                        _Creator_W = TearOff.Creator;
                    }
                    return _Creator_W;
                }
            }

            public WhereParameter Result
            {
                get
                {
                    if(_Result_W == null)
                    {
                        _Result_W = TearOff.Result;
                    }
                    return _Result_W;
                }
            }

			#endregion
		
			/// <summary>
			/// The cached parameters and the Query's where parameters are reset together. If only
			/// the cache were cleared, the next read would register a second parameter for a column
			/// whose old one was still in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Id_W = null;
				_TableName_W = null;
				_ResultName_W = null;
				_ViewScope_W = null;
				_Description_W = null;
				_ResultType_W = null;
				_LastModifiedDate_W = null;
				_LastModifiedBy_W = null;
				_CreatedDate_W = null;
				_Creator_W = null;
				_Result_W = null;
				
                this._entity.Query.FlushWhereParameters();
			}
			
            /// <summary>
            /// One cache field per column. Null means no filter has been torn off for that column
            /// since the last reset.
            /// </summary>
            private WhereParameter _Id_W = null;
            private WhereParameter _TableName_W = null;
            private WhereParameter _ResultName_W = null;
            private WhereParameter _ViewScope_W = null;
            private WhereParameter _Description_W = null;
            private WhereParameter _ResultType_W = null;
            private WhereParameter _LastModifiedDate_W = null;
            private WhereParameter _LastModifiedBy_W = null;
            private WhereParameter _CreatedDate_W = null;
            private WhereParameter _Creator_W = null;
            private WhereParameter _Result_W = null;

            private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }
    
		#endregion
        
    }
}
