/*
 * Maps the Upgrades table onto a dOOdads SqlClientEntity, with an int Id, a Name of up to 50
 * characters and an NText Description. Every read and write goes through stored procedures whose
 * names are built from SchemaStoredProcedure and the table name. LoadAll and LoadByPrimaryKey fill
 * the entity through LoadFromSql. The Get...Command overrides build the insert, update and delete
 * commands from parameters bound to row columns. Where lazily creates a filter builder that adds
 * WhereParameter objects to the entity's Query. ColumnNames and PropertyNames translate names both
 * ways; here each column name and its property name are spelled the same.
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
	public abstract class _Upgrades : SqlClientEntity, IBusinessEntityMappingLookups
	{
        /// <summary>
        /// Filter builder returned by Where; it lives until FlushData clears it.
        /// </summary>
        private WhereClause _whereClause;

		public _Upgrades()
		{
			// Both names are the table name, and they are set in the constructor, before any load
			// can run.
			this.QuerySource = "Upgrades";
			this.MappingName = "Upgrades";
		}	

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The builder is nulled first so that a later Where access does not hand back
			// conditions cached before the flush.
			this._whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// No parameter list is passed to the load-all procedure.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradesLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.Id creates a new SqlParameter here, which serves as the key for the id
			// value.
			parameters.Add(_Upgrades.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradesLoadByPrimaryKey]", parameters);
		}

      #region Parameters
 
		/// <summary>
		/// Every read builds a new SqlParameter, so commands never share a parameter object.
		/// </summary>
		public class Parameters 
		{ 		
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Description
			{
				get
				{
					// Description is sent as NText with this fixed size, while Name is capped at
					// 50 characters.
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
		}
		#endregion

        #region Where Clause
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
            #region WhereParameter TearOff's
            /// <summary>
            /// Each property read creates and registers a new condition on the column, so repeated
            /// reads add repeated conditions, for example two bounds on Id.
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
                        WhereParameter where = new WhereParameter(_Upgrades.ColumnNames.Id, _Upgrades.Parameters.Id);
                        // The condition takes part in the query once it is added to the entity's
                        // Query; the caller fills in its value afterwards.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_Upgrades.ColumnNames.Name, _Upgrades.Parameters.Name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Description
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_Upgrades.ColumnNames.Description, _Upgrades.Parameters.Description);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
				
                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Lazily taken from TearOff on the first read and reused after that, so Where.Id
            /// always refers to a single condition until WhereClauseReset.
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

            public WhereParameter Name
            {
                get 
                {
                    if(_Name_W == null)
                    {
                        _Name_W = TearOff.Name;
                    }
                    return _Name_W;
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
            /// Resets the three cached conditions and flushes the Query's where list together, so
            /// the cache and the list stay in step.
            /// </summary>
            public void WhereClauseReset()
            {
                _Id_W = null;
                _Name_W = null;
                _Description_W = null;
                this._entity.Query.FlushWhereParameters();
            }
        
            private WhereParameter _Id_W = null;
            private WhereParameter _Name_W = null;
            private WhereParameter _Description_W = null;
  
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }

		/// <summary>
		/// Created on first use with this entity, and the same instance is returned until
		/// FlushData.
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

		/// <summary>
		/// Delegates to the static lookup tables. Case is ignored, and names outside the three
		/// columns give null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Upgrades.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _Upgrades.PropertyNames.ToColumnName(propertyName);
		}
		
  		protected override IDbCommand GetInsertCommand()
		{
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradesInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Finds the parameter already added by CreateParameters through its name "@Id"; the
			// new Parameters.Id object is only used for that name.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}  
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradesUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradesDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_Upgrades.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			SqlParameter p;
			p = cmd.Parameters.Add(_Upgrades.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Upgrades.Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Upgrades.Parameters.Description);
			p.SourceColumn = "Description";
			p.SourceVersion = DataRowVersion.Current;
 
			return cmd;
		}

        #region Helper Properties

		/// <summary>
		/// Reads and writes the Id column through the base class's typed helpers.
		/// </summary>
		public virtual int Id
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
		
		public virtual string Name
		{ 
			get 
			{
				return base.Getstring("Name");
			}
			
			set 
			{ 
				base.Setstring("Name", value);
			}
		}
		
		public virtual string Description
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
		
		/// <summary>
		/// A null Id reads back as an empty string, and an empty string written here sets the
		/// column to null.
		/// </summary>
		public virtual System.String s_Id
		{ 
			get 
			{
                if (this.IsColumnNull("Id"))
                    return string.Empty;
                else
					return base.GetintAsString("Id");
			}
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);
			}
		}
		
		public virtual System.String s_Name
		{ 
			get 
			{
                if (this.IsColumnNull("Name"))
                    return string.Empty;
                else
					return base.GetstringAsString("Name");
			}
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}
		
		/// <summary>
		/// The same null and empty-string rule applies to Description; any other text is stored
		/// through the Description property.
		/// </summary>
		public virtual System.String s_Description
		{ 
			get 
			{
                if (this.IsColumnNull("Description"))
                    return string.Empty;
                else
					return base.GetstringAsString("Description");
			}
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Names of the three string-form properties, s_Id, s_Name and s_Description.
		/// </summary>
		public class StringPropertyNames
		{		
            public const string Id = "s_Id";
            public const string Name = "s_Name";
            public const string Description = "s_Description";
		}
		#endregion

		#region Column Names

		public class ColumnNames
		{		
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";

			/// <summary>
			/// Fills the table on the first call with lowercased column names as keys. For example,
			/// "DESCRIPTION" becomes "description" and returns "Description". A name that is not
			/// present returns null, and a null argument throws from ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _Upgrades.PropertyNames.Id;
					ht[Name.ToLower()] = _Upgrades.PropertyNames.Name;
					ht[Description.ToLower()] = _Upgrades.PropertyNames.Description;

				}
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion
		#region Property Names

		public class PropertyNames
		{		
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";

			/// <summary>
			/// Works like ToPropertyName in reverse: "name" or "NAME" both return the column name
			/// "Name".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _Upgrades.ColumnNames.Id;
					ht[Name.ToLower()] = _Upgrades.ColumnNames.Name;
					ht[Description.ToLower()] = _Upgrades.ColumnNames.Description;

				}
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion		
	}
}
