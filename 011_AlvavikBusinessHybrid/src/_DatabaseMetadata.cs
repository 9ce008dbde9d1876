/*
 * Maps the DatabaseMetadata table to a dOOdads SQL Server entity, reading and writing rows through
 * stored procedures and exposing each column as a typed property and as a string property. Loads
 * go through LoadFromSql with a procedure name built from SchemaStoredProcedure, and the typed and
 * string properties read and write the current row through the base Get/Set helpers. Where lazily
 * builds a WhereClause that registers WhereParameter objects on the entity's Query, and FlushData
 * drops that clause. The insert, update and delete commands are built from the nested Parameters
 * factory, with each parameter bound to its DataTable column. ColumnNames and PropertyNames
 * translate between the two naming schemes with lazily built, case-insensitive lookup tables.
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
	/// <summary>
	/// Abstract base for the DatabaseMetadata entity; the two name-translation methods below
	/// delegate to the nested ColumnNames and PropertyNames lookups.
	/// </summary>
	public abstract class _DatabaseMetadata : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first read of Where and set back to null by FlushData, so each flush makes
		/// the next Where read start from a new WhereClause object.
		/// </summary>
		private WhereClause _whereClause;

		public _DatabaseMetadata()
		{
			// QuerySource and MappingName get the same name; the base class reads them after
			// construction, so they are set before any load runs.
			this.QuerySource = "DatabaseMetadata";
			this.MappingName = "DatabaseMetadata";
		}

		public override void AddNew()
		{
			base.AddNew();			
		}
		
		public override void FlushData()
		{
			// Dropping the cached clause before the base flush means no WhereClause keeps its
			// per-column WhereParameter cache from before the flush.
			this._whereClause = null;			
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// The LoadAll procedure takes no arguments, so a null parameter list is passed rather
			// than an empty one.
			System.Collections.Specialized.ListDictionary parameters = null;
		
			// The schema prefix and procedure name are joined inside a single pair of square
			// brackets, and the bool from LoadFromSql is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DatabaseMetadataLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by a fresh @Id SqlParameter from Parameters.Id, with the
			// integer key as its value.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_DatabaseMetadata.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DatabaseMetadataLoadByPrimaryKey]", parameters);
		}

		#region Properties

		public virtual int Id
		{
			get
			{
				// The database column is spelled "id" in lower case, while the property is "Id";
				// ColumnNames.Id and PropertyNames.Id record this difference.
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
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
		
		public virtual string Category
		{
			get
			{
				return base.Getstring("Category");
			}
			
			set
			{
				base.Setstring("Category", value);
			}
		}
		
		public virtual string CollectionStyle
		{
			get
			{
				return base.Getstring("CollectionStyle");
			}
			
			set
			{
				base.Setstring("CollectionStyle", value);
			}
		}
		
		public virtual string CustomCollectionSubStyle
		{
			get
			{
				return base.Getstring("CustomCollectionSubStyle");
			}
			
			set
			{
				base.Setstring("CustomCollectionSubStyle", value);
			}
		}
		
		public virtual string Status
		{
			get
			{
				return base.Getstring("Status");
			}
			
			set
			{
				base.Setstring("Status", value);
			}
		}
		
		public virtual string AlvavikVersion
		{
			get
			{
				return base.Getstring("AlvavikVersion");
			}
			
			set
			{
				base.Setstring("AlvavikVersion", value);
			}
		}
		
		public virtual string DatabaseType
		{
			get
			{
				return base.Getstring("DatabaseType");
			}
			
			set
			{
				base.Setstring("DatabaseType", value);
			}
		}
		
		public virtual string DatabaseVersion
		{
			get
			{
				return base.Getstring("DatabaseVersion");
			}
			
			set
			{
				base.Setstring("DatabaseVersion", value);
			}
		}
		
		/// <summary>
		/// String view of Id: a NULL column reads as an empty string, and assigning an empty string
		/// stores NULL. Any other text goes through SetintAsString and the result is written
		/// through the Id setter, so s_Id = "42" leaves Id at 42.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_Id. For a string column this means an empty string can never be
		/// stored: assigning "" writes NULL, and reading that NULL back gives "" again.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				return IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}
		
		public virtual string s_Caption
		{
			get
			{
				return IsColumnNull("Caption") ? string.Empty : base.GetstringAsString("Caption");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Caption");
				else
					this.Caption = base.SetstringAsString("Caption", value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return IsColumnNull("Category") ? string.Empty : base.GetstringAsString("Category");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Category");
				else
					this.Category = base.SetstringAsString("Category", value);
			}
		}
		
		public virtual string s_CollectionStyle
		{
			get
			{
				return IsColumnNull("CollectionStyle") ? string.Empty : base.GetstringAsString("CollectionStyle");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("CollectionStyle");
				else
					this.CollectionStyle = base.SetstringAsString("CollectionStyle", value);
			}
		}
		
		public virtual string s_CustomCollectionSubStyle
		{
			get
			{
				return IsColumnNull("CustomCollectionSubStyle") ? string.Empty : base.GetstringAsString("CustomCollectionSubStyle");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("CustomCollectionSubStyle");
				else
					this.CustomCollectionSubStyle = base.SetstringAsString("CustomCollectionSubStyle", value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull("Status") ? string.Empty : base.GetstringAsString("Status");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Status");
				else
					this.Status = base.SetstringAsString("Status", value);
			}
		}
		
		public virtual string s_AlvavikVersion
		{
			get
			{
				return IsColumnNull("AlvavikVersion") ? string.Empty : base.GetstringAsString("AlvavikVersion");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("AlvavikVersion");
				else
					this.AlvavikVersion = base.SetstringAsString("AlvavikVersion", value);
			}
		}
		
		public virtual string s_DatabaseType
		{
			get
			{
				return IsColumnNull("DatabaseType") ? string.Empty : base.GetstringAsString("DatabaseType");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("DatabaseType");
				else
					this.DatabaseType = base.SetstringAsString("DatabaseType", value);
			}
		}
		
		public virtual string s_DatabaseVersion
		{
			get
			{
				return IsColumnNull("DatabaseVersion") ? string.Empty : base.GetstringAsString("DatabaseVersion");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("DatabaseVersion");
				else
					this.DatabaseVersion = base.SetstringAsString("DatabaseVersion", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Case-insensitive, because both this lookup and the table behind it lower-case their
		/// keys; an unknown name gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _DatabaseMetadata.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _DatabaseMetadata.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
	
		#region Where Clause
		/// <summary>
		/// Returns the same WhereClause on every read until FlushData clears it, so conditions set
		/// through it build up across calls.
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
		
		/// <summary>
		/// Holds at most one cached WhereParameter per column and passes new ones to the owning
		/// entity's Query through the tear-off object.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that new parameters can be added to its Query and so that
			/// WhereClauseReset can flush them.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			
			/// <summary>
			/// Created on first use and then reused. WhereClauseReset does not clear it, because it
			/// holds no per-column state of its own.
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
			/// Unlike the cached properties of WhereClause, each property read here creates and
			/// registers a new WhereParameter. Reading Name twice therefore adds two separate
			/// conditions on Name, which is how one column can be tested more than once.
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
						// The parameter is added to the Query before it is returned, so the caller
						// configures an object that is already part of the query.
						WhereParameter parm = new WhereParameter("id", Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter Name
				{
					get 
					{
						// Uses the Name column with a fresh @Name NVarChar(50) parameter; the
						// other tear-off properties follow the same steps for their own columns.
						WhereParameter parm = new WhereParameter("Name", Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter Caption
				{
					get 
					{
						// Caption is the only column whose parameter is sized at 100 characters
						// rather than 50.
						WhereParameter parm = new WhereParameter("Caption", Parameters.Caption);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter Category
				{
					get 
					{
						WhereParameter parm = new WhereParameter("Category", Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter CollectionStyle
				{
					get 
					{
						WhereParameter parm = new WhereParameter("CollectionStyle", Parameters.CollectionStyle);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter CustomCollectionSubStyle
				{
					get 
					{
						WhereParameter parm = new WhereParameter("CustomCollectionSubStyle", Parameters.CustomCollectionSubStyle);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter Status
				{
					get 
					{
						WhereParameter parm = new WhereParameter("Status", Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter AlvavikVersion
				{
					get 
					{
						WhereParameter parm = new WhereParameter("AlvavikVersion", Parameters.AlvavikVersion);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter DatabaseType
				{
					get 
					{
						WhereParameter parm = new WhereParameter("DatabaseType", Parameters.DatabaseType);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				public WhereParameter DatabaseVersion
				{
					get 
					{
						WhereParameter parm = new WhereParameter("DatabaseVersion", Parameters.DatabaseVersion);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the owning entity's Query through the clause's
				/// private _entity field.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through TearOff.Id and caches it, and later
			/// reads return that same object. Through this path, each column gets at most one
			/// condition until WhereClauseReset clears the cache.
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
	
			/// <summary>
			/// Same caching as Id; each of the remaining column properties keeps its own field, so
			/// caching one column never affects another.
			/// </summary>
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
	
			public WhereParameter CollectionStyle
			{
				get
				{
					if(_CollectionStyle_W == null)
					{
						_CollectionStyle_W = TearOff.CollectionStyle;
					}
				
					return _CollectionStyle_W;
				}
			}
	
			public WhereParameter CustomCollectionSubStyle
			{
				get
				{
					if(_CustomCollectionSubStyle_W == null)
					{
						_CustomCollectionSubStyle_W = TearOff.CustomCollectionSubStyle;
					}
				
					return _CustomCollectionSubStyle_W;
				}
			}
	
			public WhereParameter Status
			{
				get
				{
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
				
					return _Status_W;
				}
			}
	
			public WhereParameter AlvavikVersion
			{
				get
				{
					if(_AlvavikVersion_W == null)
					{
						_AlvavikVersion_W = TearOff.AlvavikVersion;
					}
				
					return _AlvavikVersion_W;
				}
			}
	
			public WhereParameter DatabaseType
			{
				get
				{
					if(_DatabaseType_W == null)
					{
						_DatabaseType_W = TearOff.DatabaseType;
					}
				
					return _DatabaseType_W;
				}
			}
	
			public WhereParameter DatabaseVersion
			{
				get
				{
					if(_DatabaseVersion_W == null)
					{
						_DatabaseVersion_W = TearOff.DatabaseVersion;
					}
				
					return _DatabaseVersion_W;
				}
			}
	
			/// <summary>
			/// Both steps are needed together. Clearing only the fields would leave the old
			/// conditions registered on the Query. Flushing only the Query would leave cached
			/// objects that are no longer part of it, so setting them would change nothing.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_Caption_W = null;
				_Category_W = null;
				_CollectionStyle_W = null;
				_CustomCollectionSubStyle_W = null;
				_Status_W = null;
				_AlvavikVersion_W = null;
				_DatabaseType_W = null;
				_DatabaseVersion_W = null;

				// Done after the fields are cleared, so that the next property read registers a
				// new parameter on the emptied Query.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Per-column caches filled by the properties above and cleared together by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W;
			private WhereParameter _Name_W;
			private WhereParameter _Caption_W;
			private WhereParameter _Category_W;
			private WhereParameter _CollectionStyle_W;
			private WhereParameter _CustomCollectionSubStyle_W;
			private WhereParameter _Status_W;
			private WhereParameter _AlvavikVersion_W;
			private WhereParameter _DatabaseType_W;
			private WhereParameter _DatabaseVersion_W;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Typed as BusinessEntity rather than _DatabaseMetadata, so the clause depends only on
			/// the entity's Query.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
	
		
	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DatabaseMetadataInsert]";
			// All parameters must be added before @Id can be found by name; looking it up earlier
			// would find nothing to change.
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[_DatabaseMetadata.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Every column, including id, is sent as an input parameter taken from the current row
			// version.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DatabaseMetadataUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DatabaseMetadataDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Adds all ten parameters in a fixed order. SourceColumn links each one to its DataTable
		/// column and SourceVersion selects the current value, so values are taken from the row
		/// when the command runs. The returned command is the same object that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Caption);
			p.SourceColumn = "Caption";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Category);
			p.SourceColumn = "Category";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.CollectionStyle);
			p.SourceColumn = "CollectionStyle";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.CustomCollectionSubStyle);
			p.SourceColumn = "CustomCollectionSubStyle";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.Status);
			p.SourceColumn = "Status";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.AlvavikVersion);
			p.SourceColumn = "AlvavikVersion";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.DatabaseType);
			p.SourceColumn = "DatabaseType";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DatabaseMetadata.Parameters.DatabaseVersion);
			p.SourceColumn = "DatabaseVersion";
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
	
		#region Parameters
	
		/// <summary>
		/// Each getter builds a new SqlParameter on every call. ADO.NET lets a parameter belong to
		/// only one parameter collection, so sharing a single instance between commands would fail.
		/// </summary>
		public class Parameters
		{ 

			static public SqlParameter Id
			{
				get
				{
					// Size 0 is passed for the Int parameter, whose width the SQL type already
					// fixes.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
		
			static public SqlParameter Name
			{
				get
				{
					// NVarChar lengths are declared here: 50 for most text columns and 100 for
					// Caption.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter Caption
			{
				get
				{
					return new SqlParameter("@Caption", SqlDbType.NVarChar, 100);
				}
			}
		
			static public SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter CollectionStyle
			{
				get
				{
					return new SqlParameter("@CollectionStyle", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter CustomCollectionSubStyle
			{
				get
				{
					return new SqlParameter("@CustomCollectionSubStyle", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter AlvavikVersion
			{
				get
				{
					return new SqlParameter("@AlvavikVersion", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter DatabaseType
			{
				get
				{
					return new SqlParameter("@DatabaseType", SqlDbType.NVarChar, 50);
				}
			}
		
			static public SqlParameter DatabaseVersion
			{
				get
				{
					return new SqlParameter("@DatabaseVersion", SqlDbType.NVarChar, 50);
				}
			}
		
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names as constants. They differ from the property names only for id,
		/// whose column is lower case.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Name = "Name";
			public const string Caption = "Caption";
			public const string Category = "Category";
			public const string CollectionStyle = "CollectionStyle";
			public const string CustomCollectionSubStyle = "CustomCollectionSubStyle";
			public const string Status = "Status";
			public const string AlvavikVersion = "AlvavikVersion";
			public const string DatabaseType = "DatabaseType";
			public const string DatabaseVersion = "DatabaseVersion";
		
			/// <summary>
			/// Builds the table on first call by lower-casing each column name. For example, "ID"
			/// becomes "id" and maps to "Id". A name with no entry gives null, and a null argument
			/// fails when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _DatabaseMetadata.PropertyNames.Id;
					ht[Name.ToLower()] = _DatabaseMetadata.PropertyNames.Name;
					ht[Caption.ToLower()] = _DatabaseMetadata.PropertyNames.Caption;
					ht[Category.ToLower()] = _DatabaseMetadata.PropertyNames.Category;
					ht[CollectionStyle.ToLower()] = _DatabaseMetadata.PropertyNames.CollectionStyle;
					ht[CustomCollectionSubStyle.ToLower()] = _DatabaseMetadata.PropertyNames.CustomCollectionSubStyle;
					ht[Status.ToLower()] = _DatabaseMetadata.PropertyNames.Status;
					ht[AlvavikVersion.ToLower()] = _DatabaseMetadata.PropertyNames.AlvavikVersion;
					ht[DatabaseType.ToLower()] = _DatabaseMetadata.PropertyNames.DatabaseType;
					ht[DatabaseVersion.ToLower()] = _DatabaseMetadata.PropertyNames.DatabaseVersion;
				}

				// The cast is to string because Hashtable stores object values; every value put
				// into this table is a string.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so a single table is shared by every entity instance and built only once, on
			/// first use.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion		

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Caption = "Caption";
			public const string Category = "Category";
			public const string CollectionStyle = "CollectionStyle";
			public const string CustomCollectionSubStyle = "CustomCollectionSubStyle";
			public const string Status = "Status";
			public const string AlvavikVersion = "AlvavikVersion";
			public const string DatabaseType = "DatabaseType";
			public const string DatabaseVersion = "DatabaseVersion";
		
			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, keyed by lower-cased property names.
			/// "DATABASETYPE" becomes "databasetype" and maps to the column "DatabaseType", and
			/// "Id" maps to the column "id".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _DatabaseMetadata.ColumnNames.Id;
					ht[Name.ToLower()] = _DatabaseMetadata.ColumnNames.Name;
					ht[Caption.ToLower()] = _DatabaseMetadata.ColumnNames.Caption;
					ht[Category.ToLower()] = _DatabaseMetadata.ColumnNames.Category;
					ht[CollectionStyle.ToLower()] = _DatabaseMetadata.ColumnNames.CollectionStyle;
					ht[CustomCollectionSubStyle.ToLower()] = _DatabaseMetadata.ColumnNames.CustomCollectionSubStyle;
					ht[Status.ToLower()] = _DatabaseMetadata.ColumnNames.Status;
					ht[AlvavikVersion.ToLower()] = _DatabaseMetadata.ColumnNames.AlvavikVersion;
					ht[DatabaseType.ToLower()] = _DatabaseMetadata.ColumnNames.DatabaseType;
					ht[DatabaseVersion.ToLower()] = _DatabaseMetadata.ColumnNames.DatabaseVersion;
				}

				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Kept separate from ColumnNames.ht because this table maps in the opposite direction;
			/// it is likewise built once and shared by all instances.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Constants that match the names of the s_ string properties declared above, with each
		/// constant named after its typed property.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string Caption = "s_Caption";
			public const string Category = "s_Category";
			public const string CollectionStyle = "s_CollectionStyle";
			public const string CustomCollectionSubStyle = "s_CustomCollectionSubStyle";
			public const string Status = "s_Status";
			public const string AlvavikVersion = "s_AlvavikVersion";
			public const string DatabaseType = "s_DatabaseType";
			public const string DatabaseVersion = "s_DatabaseVersion";
		}
		#endregion
		
	}
}
