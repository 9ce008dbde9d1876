/*
 * Maps a table of old-to-new record ID pairs onto a dOOdads SqlClientEntity. Loading runs stored
 * procedures whose names carry the SchemaStoredProcedure prefix. The insert, update and delete
 * commands built here tie each parameter to a row column, so values can be taken from each row.
 * ColumnNames and PropertyNames translate column names to property names and back, and the two
 * lookup methods rely on them. Filters go through a WhereClause that is built on first use and
 * adds WhereParameter objects to the entity's Query. FlushData drops that clause, so the next
 * query starts with no old conditions.
 */
using MyGeneration.dOOdads;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Alvavik.UpgradeTables
{
	public abstract class _Xref
		: SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping default to ObjectsXref, and a subclass may point
		/// them elsewhere after construction.
		/// </summary>
		public _Xref()
		{
			this.QuerySource = "ObjectsXref";
			this.MappingName = "ObjectsXref";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing the field makes the next Where access build a new clause for this entity.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// No parameters are passed, and the bool result comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;				

			return base.LoadFromSql("[" +  this.SchemaStoredProcedure +  "proc_ObjectsXrefLoadAll]", parameters);
		}
		
		/// <summary>
		/// OldRecordID acts as the key here, and it is also the only column the delete command
		/// binds.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 OldRecordID)
		{
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
            parameters.Add(_Xref.Parameters.OldRecordID, OldRecordID);

			return base.LoadFromSql("[" +  this.SchemaStoredProcedure +  "proc_ObjectsXrefLoadByPrimaryKey]", parameters);
		}
		 
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter, so every command gets its own instance, because
		/// ADO.NET will not add one parameter object to two collections.
		/// </summary>
		protected class Parameters 
		{
            public static SqlParameter OldRecordID
            {
                get
                {
                    return new SqlParameter("@OldRecordID", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter NewRecordID 
			{
				get
				{
					return new SqlParameter("@NewRecordID", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion

        #region ColumnNames
        public class ColumnNames
		{ 
            public const string OldRecordID = "oldRecordID";
            public const string NewRecordID = "newRecordID";
			
			/// <summary>
			/// The lookup table is built once, on the first call, with lower-cased keys:
			/// "OLDRECORDID" becomes "oldrecordid" and yields "OldRecordID". An unknown name yields
			/// null, and a null name throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();

                    ht[OldRecordID.ToLower()] = _Xref.PropertyNames.OldRecordID;
                    ht[NewRecordID.ToLower()] = _Xref.PropertyNames.NewRecordID;
				}

				return (string)ht[columnName.ToLower()];
			}

			private static System.Collections.Hashtable ht = null; 
	 	}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
            public const string OldRecordID = "OldRecordID";
            public const string NewRecordID = "NewRecordID";
			
			/// <summary>
			/// Works like ToPropertyName in reverse: "NEWRECORDID", in any case, returns
			/// "newRecordID", and an unknown name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();

                    ht[OldRecordID.ToLower()] = _Xref.ColumnNames.OldRecordID;
                    ht[NewRecordID.ToLower()] = _Xref.ColumnNames.NewRecordID;
				}

				return (string)ht[propertyName.ToLower()];
			}

			private static System.Collections.Hashtable ht = null; 
	 	}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string wrapper properties below, each the property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string OldRecordID = "s_OldRecordID";
            public const string NewRecordID = "s_NewRecordID";
		}
		#endregion

		#region Properties

        public virtual Int32 OldRecordID
        {
            get
            {
                return base.Getint(ColumnNames.OldRecordID);
            }

            set
            {
                base.Setint(ColumnNames.OldRecordID, value);
            }
        }

        public virtual Int32 NewRecordID
        {
            get
            {
                return base.Getint(ColumnNames.NewRecordID);
            }

            set
            {
                base.Setint(ColumnNames.NewRecordID, value);
            }
        }

		#endregion	
		
		#region String Properties


        /// <summary>
        /// A null column reads as an empty string. Writing an empty string stores null; any other
        /// text is parsed by SetintAsString and assigned through OldRecordID.
        /// </summary>
        public virtual System.String s_OldRecordID
        {
            get
            {
                return IsColumnNull(ColumnNames.OldRecordID) ? string.Empty : base.GetintAsString(ColumnNames.OldRecordID);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.OldRecordID);
                else
                    this.OldRecordID = base.SetintAsString(ColumnNames.OldRecordID, value);
            }
        }
        
        /// <summary>
        /// Works the same way as s_OldRecordID, but for the NewRecordID column.
        /// </summary>
        public virtual System.String s_NewRecordID
        {
            get
            {
                return IsColumnNull(ColumnNames.NewRecordID) ? string.Empty : base.GetintAsString(ColumnNames.NewRecordID);
            }
            
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.NewRecordID);
                else
                    this.NewRecordID = base.SetintAsString(ColumnNames.NewRecordID, value);
            }
        }
        
		#endregion

		#region WhereParameter TearOff's

		/// <summary>
		/// Created on first access and shared until FlushData clears the field.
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
		
		private WhereClause _whereClause = null;
		
		/// <summary>
		/// Calls the shared static table, so all instances use one lookup.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Xref.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Xref.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region IDbCommand Interfaces

		/// <summary>
		/// The command text is the bracketed schema prefix plus proc_ObjectsXrefInsert, and both
		/// columns are bound by CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure +  "proc_ObjectsXrefInsert]";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Uses the same two bindings as insert, so both columns are sent with their current
		/// values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure +  "proc_ObjectsXrefUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Only the key column is bound, taken from the row's current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure +  "proc_ObjectsXrefDelete]";
			
			SqlParameter p;
            p = cmd.Parameters.Add(Parameters.OldRecordID);
            p.SourceColumn = ColumnNames.OldRecordID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column with DataRowVersion.Current, so the values sent are
		/// the row's current values, not the originally loaded ones.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.OldRecordID);
            p.SourceColumn = ColumnNames.OldRecordID;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.NewRecordID);
            p.SourceColumn = ColumnNames.NewRecordID;
            p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#endregion
		
		#region Where Clause
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
		
			/// <summary>
			/// Every property read on the tear-off adds a new WhereParameter, which allows several
			/// conditions on one column.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
		
				public WhereParameter OldRecordID
				{
					get
					{
						// The parameter is registered on the entity's Query before it is returned,
						// so the caller only has to configure it.
						WhereParameter where = new WhereParameter(_Xref.ColumnNames.OldRecordID, _Xref.Parameters.OldRecordID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter NewRecordID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Xref.ColumnNames.NewRecordID, _Xref.Parameters.NewRecordID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached after the first read, so repeated access reuses one condition instead of
			/// adding more to the query.
			/// </summary>
			public WhereParameter OldRecordID
			{
				get 
				{
					if(_OldRecordID_W == null)
					{
						_OldRecordID_W = TearOff.OldRecordID;
					}
					return _OldRecordID_W;
				}
			}
		
			public WhereParameter NewRecordID
			{
				get 
				{
					if(_NewRecordID_W == null)
					{
						_NewRecordID_W = TearOff.NewRecordID;
					}
					return _NewRecordID_W;
				}
			}
		
			/// <summary>
			/// Clears the cached conditions along with the query's parameters. If only the query
			/// were flushed, these fields would still point at parameters that are no longer in it.
			/// </summary>
			public void WhereClauseReset()
			{
				_OldRecordID_W = null;
				_NewRecordID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			private WhereParameter _OldRecordID_W = null;
			private WhereParameter _NewRecordID_W = null;
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
	}
}
