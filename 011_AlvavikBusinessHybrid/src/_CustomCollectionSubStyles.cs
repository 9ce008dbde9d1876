/*
 * Maps rows of the CustomCollectionSubStyles table onto a dOOdads SqlClientEntity. Loads run named
 * stored procedures, and each column is read and written through a typed property and a
 * string-typed s_ property. The base class asks for the insert, update and delete commands through
 * the Get…Command overrides. Filtering goes through the lazily built Where object, whose
 * WhereParameter properties add conditions to the entity's Query. The nested Parameters class
 * supplies every SqlParameter these commands use, while ColumnNames, PropertyNames and
 * StringPropertyNames hold the name constants and case-insensitive lookups behind
 * IBusinessEntityMappingLookups.
 */
#region Using directives



using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion



namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the interface is satisfied by
	/// ColumnNameToPropertyName and PropertyNameToColumnName further down.
	/// </summary>
	public abstract class _CustomCollectionSubStyles : SqlClientEntity , IBusinessEntityMappingLookups
	{
		public _CustomCollectionSubStyles()
		{
			// QuerySource and MappingName are both set to the same table name,
			// CustomCollectionSubStyles.
			this.QuerySource = "CustomCollectionSubStyles";
			this.MappingName = "CustomCollectionSubStyles";
		}

        public override void AddNew()
        {
            base.AddNew();
        }

		public override void FlushData()
		{
			// Dropping the cached WhereClause before the base flush means the next read of Where
			// builds a new clause whose per-column caches are empty, instead of handing back
			// WhereParameter objects created for earlier data.
			this._whereClause = null;
			base.FlushData();
		}

        #region Public Method Section
#region LoadAll - Select * From CustomCollectionSubStyles

		public bool LoadAll()
		{
			// The load-all procedure takes no arguments, so a null parameter list is passed; the
			// result is whatever LoadFromSql reports.
			ListDictionary parameters = null;

            // Each procedure name is the SchemaStoredProcedure prefix followed by a fixed
            // procedure name, wrapped in square brackets.
            string sql = "[" + this.SchemaStoredProcedure + "proc_CustomCollectionSubStylesLoadAll]";

            return base.LoadFromSql(sql, parameters);
		}
		#endregion
		
		#region LoadByPrimaryKeySp - Select * From CustomCollectionSubStyles
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key goes to the procedure as @Id, defined by Parameters.Id; a new ListDictionary
			// is built on every call.
			parameters.Add(_CustomCollectionSubStyles.Parameters.Id, Id);

			string sql = "[" + this.SchemaStoredProcedure + "proc_CustomCollectionSubStylesLoadByPrimaryKey]";

			return base.LoadFromSql(sql, parameters);
		}
		
		#endregion
		
		#endregion

		#region Public Properties

		public virtual int Id
		{ 
			get
			{
				// Typed accessors read and write the named column of the current row through the
				// base Get/Set helpers; the s_ properties below wrap the same six columns.
				return base.Getint("Id"); 
			} 
			set
			{
				base.Setint("Id", value); 
			}

		}
		
		public virtual string CustomizationType
		{ 
			get
			{
				return base.Getstring("CustomizationType"); 
			} 
			set
			{
				base.Setstring("CustomizationType", value); 
			}

		}
		
		public virtual string CollectionStyles
		{ 
			get
			{
				return base.Getstring("CollectionStyles"); 
			} 
			set
			{
				base.Setstring("CollectionStyles", value); 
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
		
		public virtual string Caption
		{ 
			get
			{
				return base.Getstring("Caption"); 
			} 
			set
			{
				base.Setstring("Caption", value); 
			}

		}
		
		public virtual string CreationMode
		{ 
			get
			{
				return base.Getstring("CreationMode"); 
			} 
			set
			{
				base.Setstring("CreationMode", value); 
			}

		}
		


		#region String Properties

		public virtual string s_Id
		{ 
			get
			{
				// Database null and the empty string are treated as the same value: a null Id
				// reads back as an empty string, and assigning an empty string sets the column to
				// null.
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id"); 
			} 
			set
			{
				// Only the exact empty string takes the null branch; a null reference is not equal
				// to string.Empty and falls through to the conversion call.
				if(string.Empty == value)
				{
					this.SetColumnNull("Id");
				}
				else 
				{
					// The converted value is stored by assigning it through the typed Id property,
					// so this path ends in the same Setint call as a direct Id assignment.
					this.Id = base.SetintAsString("Id", value); 
				}
			}

		}
		
		public virtual string s_CustomizationType
		{ 
			get
			{
				// Same null-to-empty rule as s_Id; for string columns the conversion helpers carry
				// the text through as a string.
				return this.IsColumnNull("CustomizationType") ? string.Empty : base.GetstringAsString("CustomizationType"); 
			} 
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("CustomizationType");
				}
				else 
				{
					this.CustomizationType = base.SetstringAsString("CustomizationType", value); 
				}
			}

		}
		
		public virtual string s_CollectionStyles
		{ 
			get
			{
				return this.IsColumnNull("CollectionStyles") ? string.Empty : base.GetstringAsString("CollectionStyles"); 
			} 
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("CollectionStyles");
				}
				else 
				{
					this.CollectionStyles = base.SetstringAsString("CollectionStyles", value); 
				}
			}

		}
		
		public virtual string s_Name
		{ 
			get
			{
				return this.IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name"); 
			} 
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("Name");
				}
				else 
				{
					this.Name = base.SetstringAsString("Name", value); 
				}
			}

		}
		
		public virtual string s_Caption
		{ 
			get
			{
				return this.IsColumnNull("Caption") ? string.Empty : base.GetstringAsString("Caption"); 
			} 
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("Caption");
				}
				else 
				{
					this.Caption = base.SetstringAsString("Caption", value); 
				}
			}

		}
		
		public virtual string s_CreationMode
		{ 
			get
			{
				return this.IsColumnNull("CreationMode") ? string.Empty : base.GetstringAsString("CreationMode"); 
			} 
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("CreationMode");
				}
				else 
				{
					this.CreationMode = base.SetstringAsString("CreationMode", value); 
				}
			}

		}
		



		#endregion


        /// <summary>
        /// Maps a ColumnName to it's Property Name.
        /// </summary>
        /// <param name="columnName">Name of the Column</param>
        /// <returns>Property Name if found otherwise empty string</returns>
        public string ColumnNameToPropertyName(string columnName) 
        {
            // Delegates to the lazily built lookup table in ColumnNames; the match ignores case,
            // so "NAME" yields "Name".
            return _CustomCollectionSubStyles.ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Maps a Property Name to it's ColumnNamee.
        /// </summary>
        /// <param name="propertyName">Property Name Name of the Matching Column</param>
        /// <returns>Column Name if found otherwise empty string</returns>
        public string PropertyNameToColumnName(string propertyName) 
        {
            // Delegates to PropertyNames.ToColumnName, the inverse of the lookup above, with the
            // same case-insensitive matching.
            return _CustomCollectionSubStyles.PropertyNames.ToColumnName(propertyName);
        }

 
		
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Belongs to one BusinessEntity and adds filter conditions to that entity's Query; it is
        /// created lazily by the entity's Where property.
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
        			// The tear-off object is created once per WhereClause and then reused; it
        			// holds no state besides its link back to this clause.
        			if (_tearOff == null)
        			{
        				_tearOff = new TearOffWhereParameter(this);
        			}

					return _tearOff;
        		}
        	}

			#region WhereParameter TearOff's
            /// <summary>
            /// Every property read here builds a fresh WhereParameter and registers it, so two
            /// reads of TearOff.Id add two separate conditions on Id, where the cached properties
            /// of WhereClause would return the same one twice.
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
						// This getter has a side effect: it registers the new parameter with the
						// entity's Query before returning it, so even a read whose result is
						// discarded adds a condition.
						WhereParameter where = new WhereParameter("Id", _CustomCollectionSubStyles.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
        		public WhereParameter CustomizationType
        		{
        			get
        			{
						WhereParameter where = new WhereParameter("CustomizationType", _CustomCollectionSubStyles.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
        		public WhereParameter CollectionStyles
        		{
        			get
        			{
						WhereParameter where = new WhereParameter("CollectionStyles", _CustomCollectionSubStyles.Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
        		public WhereParameter Name
        		{
        			get
        			{
						WhereParameter where = new WhereParameter("Name", _CustomCollectionSubStyles.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
        		public WhereParameter Caption
        		{
        			get
        			{
						WhereParameter where = new WhereParameter("Caption", _CustomCollectionSubStyles.Parameters.Caption);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
        		public WhereParameter CreationMode
        		{
        			get
        			{
						WhereParameter where = new WhereParameter("CreationMode", _CustomCollectionSubStyles.Parameters.CreationMode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
			
			
			
			
			

        		private WhereClause _clause;
        	}
			#endregion

		    /// <summary>
		    /// Clears all six cached parameters and removes every where parameter from the Query,
		    /// so later reads of the cached properties register new conditions; the TearOff
		    /// instance is kept because it holds nothing to reset.
		    /// </summary>
		    public void WhereClauseReset()
		    {

		    	this._Id_W = null;
		    	this._CustomizationType_W = null;
		    	this._CollectionStyles_W = null;
		    	this._Name_W = null;
		    	this._Caption_W = null;
		    	this._CreationMode_W = null;
		        _entity.Query.FlushWhereParameters();
		    }
		    #region WhereParameter Properties
		    
        	/// <summary>
        	/// On the first read the parameter is created and registered through TearOff; later
        	/// reads return that same object without registering it again, until WhereClauseReset
        	/// clears the cache.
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

        	public WhereParameter CustomizationType
        	{
        		get
        		{
					if(_CustomizationType_W == null)
					{
						_CustomizationType_W = TearOff.CustomizationType;
					}

					return _CustomizationType_W;
				}
			}

        	public WhereParameter CollectionStyles
        	{
        		get
        		{
					if(_CollectionStyles_W == null)
					{
						_CollectionStyles_W = TearOff.CollectionStyles;
					}

					return _CollectionStyles_W;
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

        	public WhereParameter Caption
        	{
        		get
        		{
					if(_Caption_W == null)
					{
						_Caption_W = TearOff.Caption;
					}

					return _Caption_W;
				}
			}

        	public WhereParameter CreationMode
        	{
        		get
        		{
					if(_CreationMode_W == null)
					{
						_CreationMode_W = TearOff.CreationMode;
					}

					return _CreationMode_W;
				}
			}


			/// <summary>
			/// Per-column caches for the properties above; null means no condition on that column
			/// has been registered since the last reset.
			/// </summary>
			private WhereParameter _Id_W;			
			private WhereParameter _CustomizationType_W;			
			private WhereParameter _CollectionStyles_W;			
			private WhereParameter _Name_W;			
			private WhereParameter _Caption_W;			
			private WhereParameter _CreationMode_W;			
			/// <summary>
			/// Entity whose Query receives every parameter registered by this clause and its
			/// tear-off.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		    
		    #endregion

        }

		/// <summary>
		/// Built on first access and cached in _whereClause until FlushData clears it.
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
		#endregion

		#region SqlClientEntity Members

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// Runs as a stored procedure, with one parameter per column supplied by
			// CreateParameters.
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CustomCollectionSubStylesInsert]";

			CreateParameters(cmd);

			SqlParameter p;
			// The parameter is looked up by its name "@Id"; making it an output parameter lets the
			// procedure return the new row's Id instead of taking one in.
			p = cmd.Parameters[_CustomCollectionSubStyles.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}	
			
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CustomCollectionSubStylesUpdate]";

			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CustomCollectionSubStylesDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.Id);
			// SourceColumn ties @Id to the row's Id column, and the Current version is the value
			// read.
			p.SourceColumn = "Id"; 
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds every column to a parameter through SourceColumn so each value is taken from the
		/// row when the command runs; it returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.Id);
			p.SourceColumn = "Id"; 
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.CustomizationType);
			p.SourceColumn = "CustomizationType"; 
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.CollectionStyles);
			p.SourceColumn = "CollectionStyles"; 
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.Name);
			p.SourceColumn = "Name"; 
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.Caption);
			p.SourceColumn = "Caption"; 
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_CustomCollectionSubStyles.Parameters.CreationMode);
			p.SourceColumn = "CreationMode"; 
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		#endregion	

		#region Parameters

		/// <summary>
		/// Every getter builds a new SqlParameter. An SqlParameter can belong to only one
		/// SqlParameterCollection, so a shared static instance could not be added to more than one
		/// command.
		/// </summary>
		public class Parameters
        {
			public static SqlParameter Id
			{
				get
				{
					// Int is a fixed-length type, so the size argument of 0 has no effect.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					// The five string columns are all declared as NVarChar with a size of 50.
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CollectionStyles
			{
				get
				{
					return new SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Caption
			{
				get
				{
					return new SqlParameter("@Caption", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CreationMode
			{
				get
				{
					return new SqlParameter("@CreationMode", SqlDbType.NVarChar, 50);
				}
			}
			
		}		
		#endregion

		#region ColumnNames

        /// <summary>
        /// The constants are the table's column names; here each one is spelled the same as its
        /// property.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string Name = "Name";
            public const string Caption = "Caption";
            public const string CreationMode = "CreationMode";

            static public string ToPropertyName(string columnName)
            {
                // The lookup table is filled on the first call and then kept in the static field
                // for later calls.
                if(ht == null)
                {
                    ht = new Hashtable();
					
					// Keys are stored in lower case and the lookup key is lowered the same way,
					// which makes the match ignore case.
					ht[Id.ToLower()] = _CustomCollectionSubStyles.PropertyNames.Id;
					ht[CustomizationType.ToLower()] = _CustomCollectionSubStyles.PropertyNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _CustomCollectionSubStyles.PropertyNames.CollectionStyles;
					ht[Name.ToLower()] = _CustomCollectionSubStyles.PropertyNames.Name;
					ht[Caption.ToLower()] = _CustomCollectionSubStyles.PropertyNames.Caption;
					ht[CreationMode.ToLower()] = _CustomCollectionSubStyles.PropertyNames.CreationMode;

                }

                // A null columnName throws at ToLower; a name that is not in the table returns
                // null, because a Hashtable yields null for a missing key.
                return (string)ht[columnName.ToLower()];
            }

			static private Hashtable ht = null;
         }
		#endregion
		
		#region PropertyNames

        /// <summary>
        /// Property-name constants paired with ToColumnName, which maps the other way through its
        /// own lazily filled table.
        /// </summary>
        public class PropertyNames
        {
			public const string Id = "Id";
			public const string CustomizationType = "CustomizationType";
			public const string CollectionStyles = "CollectionStyles";
			public const string Name = "Name";
			public const string Caption = "Caption";
			public const string CreationMode = "CreationMode";

			static public string ToColumnName(string propertyName)
			{

                if(ht == null)
                {
                    ht = new Hashtable();
					
					ht[Id.ToLower()] = _CustomCollectionSubStyles.ColumnNames.Id;
					ht[CustomizationType.ToLower()] = _CustomCollectionSubStyles.ColumnNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _CustomCollectionSubStyles.ColumnNames.CollectionStyles;
					ht[Name.ToLower()] = _CustomCollectionSubStyles.ColumnNames.Name;
					ht[Caption.ToLower()] = _CustomCollectionSubStyles.ColumnNames.Caption;
					ht[CreationMode.ToLower()] = _CustomCollectionSubStyles.ColumnNames.CreationMode;

                }

                // Same rules as ToPropertyName: a null argument throws at ToLower, and an unknown
                // name returns null.
                return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		 }
		#endregion	

		#region StringPropertyNames

        /// <summary>
        /// Names of the s_ string properties, each one the column's property name with an s_
        /// prefix.
        /// </summary>
        public class StringPropertyNames
        {
			public const string Id = "s_Id";
			public const string CustomizationType = "s_CustomizationType";
			public const string CollectionStyles = "s_CollectionStyles";
			public const string Name = "s_Name";
			public const string Caption = "s_Caption";
			public const string CreationMode = "s_CreationMode";
		}
		#endregion		
	}
}
