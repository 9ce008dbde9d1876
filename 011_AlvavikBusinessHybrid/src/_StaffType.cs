/*
 * Maps the StaffType table onto a dOOdads SqlClientEntity. Loads, inserts, updates and deletes run
 * as stored procedures named proc_StaffType…, with SchemaStoredProcedure as a prefix. Typed
 * properties read and write the current row by column name. The s_ properties give a string view
 * in which an empty string stands for database null. The Get…Command overrides build SqlCommands
 * from the Parameters factory, tying each parameter to a row column through SourceColumn. Where
 * hands out a lazily built WhereClause that registers its filters on the entity's Query.
 * ColumnNames and PropertyNames translate between column and property names in both directions.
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
	abstract public class _StaffType : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Constructors
		public _StaffType()
		{
			// Set in the constructor so each instance refers to StaffType before any load, save or
			// Where call reaches the base class.
			this.QuerySource = "StaffType";
			this.MappingName = "StaffType";
		}
		#endregion		
		#region Exposed Public Overrides
		public override void AddNew()
		{
			base.AddNew();
		}
		public override void FlushData()
		{
			// Drops the cached WhereClause before the base clears its data, so the next Where
			// access builds a new clause and the old cached parameters are no longer handed out.
			_whereClause = null;
			base.FlushData();
		}		
		#endregion			
		#region Exposed Public Functions and Procedures
		public bool LoadAll()
		{
			
			// A null dictionary makes the procedure run with no parameters.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffTypeLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int StaffTypeId)
		{
			// The key travels as @StaffTypeId. For example, LoadByPrimaryKey(7) runs
			// proc_StaffTypeLoadByPrimaryKey with @StaffTypeId = 7 and returns the base loader's
			// bool.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_StaffType.Parameters.StaffTypeId, StaffTypeId);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffTypeLoadByPrimaryKey]", parameters);
		}
		#endregion
		#region Exposed Properties

		public virtual System.Int32 StaffTypeId
		{
			get { return base.Getint("StaffTypeId"); }	
			set 	{ base.Setint("StaffTypeId", value); }
		}
		
		public virtual System.String Type
		{
			get { return base.Getstring("Type"); }	
			set 	{ base.Setstring("Type", value); }
		}
		
		public virtual System.String Description
		{
			get { return base.Getstring("Description"); }	
			set 	{ base.Setstring("Description", value); }
		}
		
		/// <summary>
		/// String view of the key. A database null reads as an empty string. Assigning "" stores
		/// null. Any other text, such as "12", goes to SetintAsString, and the result is assigned
		/// through the typed StaffTypeId property.
		/// </summary>
		public virtual string s_StaffTypeId
		{
			get 
			{
				return IsColumnNull("StaffTypeId") ? 
					string.Empty : GetintAsString("StaffTypeId");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("StaffTypeId");
				else
					StaffTypeId = SetintAsString("StaffTypeId", value);
			}	
		}

		public virtual string s_Type
		{
			get 
			{
				return IsColumnNull("Type") ? 
					string.Empty : GetstringAsString("Type");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("Type");
				else
					Type = SetstringAsString("Type", value);
			}	
		}

		public virtual string s_Description
		{
			get 
			{
				return IsColumnNull("Description") ? 
					string.Empty : GetstringAsString("Description");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("Description");
				else
					Description = SetstringAsString("Description", value);
			}	
		}

				
		/// <summary>
		/// Built on first use and then reused, so filters set through separate Where accesses add
		/// to the same clause until FlushData or WhereClauseReset.
		/// </summary>
		public _StaffType.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _StaffType.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		#endregion
		#region Private Members
		private WhereClause _whereClause;

        /// <summary>
        /// A utility method provided to manage string based property names.  This is
        /// the inverse of the "PropertyNameToColumnName" method as well
        /// </summary>
        /// <param name="columnName">Name of the corresponding Entity column</param>
        /// <returns>The name of the corresponding Entity property</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup lower-cases its input, so "STAFFTYPEID" and "StaffTypeId" both give
			// "StaffTypeId". An unknown name gives null.
			return _StaffType.ColumnNames.ToPropertyName(columnName);
		}
		
        /// <summary>
        /// A utility method provided to manage string based property names.  This is
        /// the inverse of the "ColumnNameToPropertyName" method as well
        /// </summary>
        /// <param name="propertyName">Name of the corresponding Entity property</param>
        /// <returns>The name of the corresponding Entity column</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _StaffType.PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion		
		#region Exposed Public Methods	

		/// <summary>
		/// Generates the IDbCommand when an Insert method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetInsertCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The name is wrapped in brackets after the schema prefix, so the prefix has to form a
			// valid bracketed identifier with the procedure name.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTypeInsert]";
	        CreateParameters(cmd);
			SqlParameter param;			
	        // Looks the key parameter up by name; a fresh factory instance is created only to read
	        // "@StaffTypeId". Marking it Output lets the procedure return the key value instead of
	        // receiving one.
	        param = cmd.Parameters[_StaffType.Parameters.StaffTypeId.ParameterName];
	        param.Direction = ParameterDirection.Output;
		
			return cmd;
		}
		
		/// <summary>
		/// Generates the IDbCommand when an Update method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetUpdateCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTypeUpdate]";
			CreateParameters(cmd);
		
			return cmd;
		}
		
		/// <summary>
		/// Generates the IDbCommand when a Delete method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetDeleteCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
		 		cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTypeDelete]";
		 	SqlParameter param;
			// Delete sends only the key, read from the row's Current version, so the other columns
			// play no part in which row is removed.
			param = cmd.Parameters.Add(_StaffType.Parameters.StaffTypeId); 
			param.SourceColumn = "StaffTypeId";
			param.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
		#endregion	
		#region Private Functions

		
		/// <summary>
		/// Adds one parameter per column in the order StaffTypeId, Type, Description. Each is tied
		/// to its column and to the row's Current version, so values come from the row being saved
		/// rather than being set here. Returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
	 		SqlParameter param;
		 	param = cmd.Parameters.Add(_StaffType.Parameters.StaffTypeId); 
			param.SourceColumn = "StaffTypeId";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_StaffType.Parameters.Type); 
			param.SourceColumn = "Type";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_StaffType.Parameters.Description); 
			param.SourceColumn = "Description";
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		
	
		#region Parameters
	
		public class Parameters
		{ 
			/// <summary>
			/// Every getter builds a new SqlParameter, because one SqlParameter can sit in only one
			/// command's collection. Insert, update, delete and where clauses each need their own.
			/// The size 0 given for Int is ignored for fixed-length types.
			/// </summary>
			static public SqlParameter StaffTypeId
			{
				get { return new SqlParameter("@StaffTypeId", SqlDbType.Int, 0); }	
			}
			
			static public SqlParameter Type
			{
				get { return new SqlParameter("@Type", SqlDbType.NVarChar, 50); }	
			}
			
			static public SqlParameter Description
			{
				get { return new SqlParameter("@Description", SqlDbType.NText, 1073741823); }	
			}
			
		}
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{ 
            public const string StaffTypeId = "StaffTypeId";
            public const string Type = "Type";
            public const string Description = "Description";

			static public string ToPropertyName(string columnName)
			{
				// The shared table is filled on first call with lower-cased column names as keys,
				// so every later lookup is a single hash probe.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StaffTypeId.ToLower()] = _StaffType.PropertyNames.StaffTypeId;
					ht[Type.ToLower()] = _StaffType.PropertyNames.Type;
					ht[Description.ToLower()] = _StaffType.PropertyNames.Description;
				}
				
                return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
            public const string StaffTypeId = "StaffTypeId";
            public const string Type = "Type";
            public const string Description = "Description";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[StaffTypeId.ToLower()] = _StaffType.ColumnNames.StaffTypeId; 
				    ht[Type.ToLower()] = _StaffType.ColumnNames.Type; 
				    ht[Description.ToLower()] = _StaffType.ColumnNames.Description; 
				}
				
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		#endregion		
		
		#region StringPropertyNames
		public class StringPropertyNames
		{
            public const string StaffTypeId = "s_StaffTypeId"; 
            public const string Type = "s_Type"; 
            public const string Description = "s_Description"; 
		}
		#endregion		
		
		#region WhereClause

        /// <summary>
        /// Holds one cached WhereParameter per column plus a TearOff helper, all adding conditions
        /// to the owning entity's Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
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

			#region TearOff's
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                

		        /// <summary>
		        /// Each access creates and registers a new parameter. Reading this twice adds two
		        /// StaffTypeId conditions, unlike the cached WhereClause.StaffTypeId.
		        /// </summary>
		        public WhereParameter StaffTypeId
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_StaffType.ColumnNames.StaffTypeId, _StaffType.Parameters.StaffTypeId);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Type
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_StaffType.ColumnNames.Type, _StaffType.Parameters.Type);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Description
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_StaffType.ColumnNames.Description, _StaffType.Parameters.Description);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        private WhereClause _clause;
            }
			#endregion
			
			public WhereParameter StaffTypeId
		    {
		        get 
		        {
					// Created through TearOff only on first access, so the column is registered
					// once and later reads return the same object to set values on.
					if(_StaffTypeId_W == null)
					{
				        _StaffTypeId_W = TearOff.StaffTypeId;
					}

					return _StaffTypeId_W;
				}
			}

			public WhereParameter Type
		    {
		        get 
		        {
					if(_Type_W == null)
					{
				        _Type_W = TearOff.Type;
					}

					return _Type_W;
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


	        /// <summary>
	        /// Clears the cached parameters and flushes the Query's where list together, so cached
	        /// objects never point at conditions the Query no longer holds.
	        /// </summary>
	        public void WhereClauseReset()
            {
	            _StaffTypeId_W = null;
	            _Type_W = null;
	            _Description_W = null;
                this._entity.Query.FlushWhereParameters();
            }

			#region WhereParameters

			private WhereParameter _StaffTypeId_W = null;
			private WhereParameter _Type_W = null;
			private WhereParameter _Description_W = null;
			#endregion

			#region Private Members
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
            #endregion
        }
		#endregion
		
	}
}
