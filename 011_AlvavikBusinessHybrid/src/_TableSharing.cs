/*
 * Wraps the TableSharing table as a dOOdads SqlClientEntity with an integer ID column and two
 * string columns, TableName and DirectoryName. Rows are read through LoadAll or LoadByPrimaryKey,
 * which call stored procedures named with the SchemaStoredProcedure prefix. Rows are written back
 * through the insert, update and delete commands built near the end of the class. The Where
 * property returns a lazily built WhereClause whose column properties add WhereParameter objects
 * to the entity's Query, and FlushData drops that clause. The nested ColumnNames, PropertyNames
 * and Parameters classes supply the names and parameter definitions that the other members use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so it is used through a derived class; ColumnNameToPropertyName and
	/// PropertyNameToColumnName further down implement IBusinessEntityMappingLookups.
	/// </summary>
	public abstract class _TableSharing : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName are both set to the table name here, before any load or
		/// query can read them.
		/// </summary>
		public _TableSharing()
		{
			this.QuerySource = "TableSharing";
			this.MappingName = "TableSharing";
		}

        public override void AddNew()
        {
            base.AddNew();
            
        }
        
		/// <summary>
		/// The cached WhereClause is cleared before the base flush, so the next read of Where
		/// builds a new clause instead of returning one that still caches WhereParameter objects
		/// from earlier queries.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		#region Load Methods

		/// <summary>
		/// No parameters are sent to the load-all procedure, and the bool comes straight from
		/// LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{		
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TableSharingLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int ID)
		{		
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_TableSharing.Parameters.ID, ID);
		
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TableSharingLoadByPrimaryKey]", parameters);
		}	
	
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads or writes its column through the base Get and Set helper for
		/// that column type, keyed by the ColumnNames constant.
		/// </summary>
		public virtual int ID
		{
			get
			{
				return base.Getint(ColumnNames.ID); 
			}
			
			set
			{ 
				base.Setint(ColumnNames.ID, value);
			}
		}
		public virtual string TableName
		{
			get
			{
				return base.Getstring(ColumnNames.TableName); 
			}
			
			set
			{ 
				base.Setstring(ColumnNames.TableName, value);
			}
		}
		public virtual string DirectoryName
		{
			get
			{
				return base.Getstring(ColumnNames.DirectoryName); 
			}
			
			set
			{ 
				base.Setstring(ColumnNames.DirectoryName, value);
			}
		}

		/// <summary>
		/// This is the string view of ID: a null column reads back as an empty string, and
		/// assigning an empty string sets the column to null instead of converting it.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetintAsString(ColumnNames.ID);
			}
			
			set
			{
				// A non-empty value is converted by SetintAsString, and the result is stored
				// through the typed ID property, so it ends in the same Setint call as a direct
				// assignment.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetintAsString(ColumnNames.ID, value);
			}
		}
		public virtual string s_TableName
		{
			get
			{
				return IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}
		public virtual string s_DirectoryName
		{
			get
			{
				return IsColumnNull(ColumnNames.DirectoryName) ? string.Empty : base.GetstringAsString(ColumnNames.DirectoryName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.DirectoryName);
				else
					this.DirectoryName = base.SetstringAsString(ColumnNames.DirectoryName, value);
			}
		}
				
		#endregion

		#region String Properties

		/// <summary>
		/// These constants hold the names of the s_ string properties, so callers can refer to them
		/// without spelling out the prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public  const string  ID	= "s_ID";
			public  const string  TableName	= "s_TableName";
			public  const string  DirectoryName	= "s_DirectoryName";
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// The clause is built on the first read and reused for this entity until FlushData sets
		/// the field back to null.
		/// </summary>
		public _TableSharing.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _TableSharing.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		private _TableSharing.WhereClause _whereClause = null;
		
		/// <summary>
		/// Each column property returns one cached WhereParameter per column, and only the first
		/// read registers that parameter on the owning entity's Query.
		/// </summary>
		public class WhereClause
		{
			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, every read here builds a new
			/// WhereParameter and adds it to the Query, so one column can take part in several
			/// conditions. For example, reading Where.TearOff.ID twice adds two ID parameters,
			/// while reading Where.ID twice adds one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter ID
				{
					get
					{
						// The column name is paired with a fresh @ID SqlParameter, and the pair is
						// added to the entity's Query before it is returned, so it is already
						// registered when the caller receives it.
						WhereParameter where = new WhereParameter(_TableSharing.ColumnNames.ID, _TableSharing.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_TableSharing.ColumnNames.TableName, _TableSharing.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(_TableSharing.ColumnNames.DirectoryName, _TableSharing.Parameters.DirectoryName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _TableSharing.WhereClause _clause;
			}
			#endregion
		
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter is created per clause and then reused; WhereClauseReset
			/// leaves it in place.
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
			public WhereParameter ID
			{
				get
				{
					// Only the first read goes through TearOff.ID; later reads return the same
					// object without adding another parameter.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					
					return _ID_W;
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
			public WhereParameter DirectoryName
			{
				get
				{
					if(_DirectoryName_W == null)
					{
						_DirectoryName_W = TearOff.DirectoryName;
					}
					
					return _DirectoryName_W;
				}
			}
		
			/// <summary>
			/// The three cached parameters are nulled first and the Query's where parameters are
			/// then flushed, so later reads of ID, TableName or DirectoryName register new ones.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_TableName_W = null;
				_DirectoryName_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			private WhereParameter _ID_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _DirectoryName_W = null;
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;

		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
        /// Maps a ColumnName to it's Property Name in the Business Entity TableSharing.
		/// </summary>
		/// <param name="columnName">the ColumnName that should be converted.</param>
		/// <returns>The converted ColumnName.</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup ignores case and returns null for any name other than the three columns.
			return ColumnNames.ToPropertyName(columnName);
		}

        /// <summary>
        /// Maps a Property Name to it's ColumnName in the Business Entity TableSharing.
        /// </summary>
        /// <param name="propertyName">the ColumnName to a mapping for.</param>
        /// <returns>The converted ColumnName.</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

        #region ColumnNames
        /// <summary>
        /// Public class to Get the Column Names associated with the 
        /// table TableSharing.
        /// </summary>
		public class ColumnNames
		{
            public const string ID = "ID";
            public const string TableName = "TableName";
            public const string DirectoryName = "DirectoryName";

			/// <summary>
			/// The Hashtable is built on the first call and keyed by lower-cased column names; here
			/// column and property names are the same strings, so "tablename" maps to "TableName".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID.ToLower()] = _TableSharing.PropertyNames.ID;
					ht[TableName.ToLower()] = _TableSharing.PropertyNames.TableName;
					ht[DirectoryName.ToLower()] = _TableSharing.PropertyNames.DirectoryName;
				}

				// The argument is lower-cased before the lookup, so a null columnName throws a
				// NullReferenceException; an unknown name gets null from the Hashtable indexer,
				// and the cast passes that null through.
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
        #endregion

        #region PropertyNames

        /// <summary>
        /// Public class to Get the Property Names for the
        /// table and view TableSharing.
        /// </summary>
		public class PropertyNames
		{
            public const string ID = "ID";
            public const string TableName = "TableName";
            public const string DirectoryName = "DirectoryName";

			/// <summary>
			/// This mirrors ToPropertyName with a lazily filled Hashtable from lower-cased property
			/// name to column name, so "ID", "id" and "Id" all map to "ID".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID.ToLower()] = _TableSharing.ColumnNames.ID;
					ht[TableName.ToLower()] = _TableSharing.ColumnNames.TableName;
					ht[DirectoryName.ToLower()] = _TableSharing.ColumnNames.DirectoryName;
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
        #endregion

        #region System.Data.IDbCommand
        /// <summary>
        /// Gets the Object's Insert Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetInsertCommand()
		{
            // The insert runs as a stored procedure and gets the same three parameters as the
            // update, each bound to the current version of its source column.
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TableSharingInsert]";
			
            // Create the parameters
            CreateParameters(cmd);



			// The @ID parameter is found by name; a fresh SqlParameter is built here only to read
			// its ParameterName.
			SqlParameter param = cmd.Parameters[Parameters.ID.ParameterName];
            // Making @ID an output parameter lets the procedure pass a key value back instead of
            // only receiving one; because the parameter keeps SourceColumn ID, that value can flow
            // back to the row's ID column.
            param.Direction = ParameterDirection.Output;
            

			return cmd;
		}

        /// <summary>
        /// Gets the Object's Update Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetUpdateCommand()
		{
            // The update sends all three columns as input parameters, ID included.
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TableSharingUpdate]";
			
            // Create the parameters
            CreateParameters(cmd);

			return cmd;
		}

        /// <summary>
        /// Gets the Object's Delete Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetDeleteCommand()
		{
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TableSharingDelete]";
			
            SqlParameter param;

            // Only @ID is added, bound to the current ID value of the row.
            param = cmd.Parameters.Add(Parameters.ID);
            param.SourceColumn = ColumnNames.ID;
            param.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
        /// <summary>
        /// Creates the Object's Parameters
        /// </summary>
        /// <returns>IDbCommand</returns>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Parameters are added in the order ID, TableName, DirectoryName, each mapped to its
			// column with SourceVersion Current; the command is returned, but both callers ignore
			// the return value.
			SqlParameter param;

            param = cmd.Parameters.Add(Parameters.ID);
            param.SourceColumn = ColumnNames.ID;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.TableName);
            param.SourceColumn = ColumnNames.TableName;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.DirectoryName);
            param.SourceColumn = ColumnNames.DirectoryName;
            param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
        /// <summary>
        /// The Object's Parameters
        /// </summary>
		public class Parameters
		{
			
			/// <summary>
			/// Each getter returns a new SqlParameter on every call, because a SqlParameter can
			/// belong to only one parameter collection at a time and every command built above
			/// needs its own instances.
			/// </summary>
			public static SqlParameter ID
			{
				get
				{
					// The type is Int with size 0, since the size of a fixed-length integer type
					// comes from the type itself.
					return new SqlParameter("@ID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter TableName
			{
				get
				{
					// The type is NVarChar limited to 50 characters, and DirectoryName below uses
					// the same limit.
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DirectoryName
			{
				get
				{
					return new SqlParameter("@DirectoryName", SqlDbType.NVarChar, 50);
				}
			}
			
		}
        #endregion
		
		#endregion
	}
}
