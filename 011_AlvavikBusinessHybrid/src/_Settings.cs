/*
 * Maps rows of the SQL Server "Settings" table onto a dOOdads SqlClientEntity and loads them
 * through stored procedures whose names start with the SchemaStoredProcedure prefix. Typed
 * properties read and write column values through the base Get/Set helpers. The s_ variants
 * convert values to and from text and map an empty string to a column null. Where builds filters
 * lazily: each WhereClause property creates its WhereParameter once through TearOff, which
 * registers it on the entity's Query. Insert, update and delete commands bind parameters from the
 * Parameters class to row columns. FlushData drops the cached WhereClause so the next Where read
 * starts fresh.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only subclasses are instantiated; the mapping-lookup interface is met by
	/// ColumnNameToPropertyName and PropertyNameToColumnName, which delegate to the static tables
	/// further down.
	/// </summary>
	public abstract class _Settings : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public _Settings()
		{
			this.QuerySource = "Settings";
			this.MappingName = "Settings";
		}
		
	
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the cached clause before base.FlushData means the next Where read builds a
			// new WhereClause instead of handing back WhereParameter objects cached before the
			// flush.
			_whereClause = null;
			base.FlushData();
		}	
		
		#region LoadAll
		
		public bool LoadAll()
		{
			// Null is passed because the load-all procedure takes no arguments.
			ListDictionary parameters = null;
		
			// The SchemaStoredProcedure prefix goes inside the square brackets, ahead of the fixed
			// procedure name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SettingsLoadAll]", parameters);
		}

		#endregion
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey( int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.Id supplies a fresh @Id Int parameter, and the ListDictionary pairs it
			// with the key value to load.
			parameters.Add(_Settings.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SettingsLoadByPrimaryKey]", parameters);
		}

		#endregion		

		#region Properties
	
		public virtual int Id
		{
			get 
			{ 
				// The column key is the lowercase "id", matching ColumnNames.Id, while the
				// property keeps the name Id.
				return base.Getint("id");

			}
			
			set 
			{ 
				base.Setint("id", value);
			}
		}
		
		public virtual string UserName
		{
			get 
			{ 
				return base.Getstring("UserName");
			} 
			
			set
			{ 
				base.Setstring("UserName", value);
			}
		}
		
		public virtual string Module
		{
			get 
			{ 
				return base.Getstring("Module");
			} 
			
			set
			{ 
				base.Setstring("Module", value);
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
		
		public virtual string Setting
		{
			get 
			{ 
				return base.Getstring("Setting");
			} 
			
			set
			{ 
				base.Setstring("Setting", value);
			}
		}
		
		public virtual int DataType
		{
			get 
			{ 
				return base.Getint("DataType");

			}
			
			set 
			{ 
				base.Setint("DataType", value);
			}
		}
		
		public virtual string Data
		{
			get 
			{ 
				return base.Getstring("Data");
			} 
			
			set
			{ 
				base.Setstring("Data", value);
			}
		}
		
		/// <summary>
		/// Null handling by string: the getter returns string.Empty for a null column instead of
		/// converting it. The setter treats exactly string.Empty as a request to set the column
		/// null, so "" gives id NULL. Any other text, for example "42", is parsed by
		/// SetintAsString, and the result is assigned through Id. A null string is not equal to
		/// string.Empty, so it goes on to SetintAsString.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		/// <summary>
		/// Follows the same empty-to-null pattern as s_Id, but the text passes through
		/// SetstringAsString before it is assigned to UserName.
		/// </summary>
		public virtual string s_UserName
		{
			get
			{
				return this.IsColumnNull("UserName") ? string.Empty : base.GetstringAsString("UserName");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserName");
				else
					this.UserName = base.SetstringAsString("UserName", value);
			}
		}
		
		public virtual string s_Module
		{
			get
			{
				return this.IsColumnNull("Module") ? string.Empty : base.GetstringAsString("Module");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Module");
				else
					this.Module = base.SetstringAsString("Module", value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return this.IsColumnNull("Category") ? string.Empty : base.GetstringAsString("Category");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Category");
				else
					this.Category = base.SetstringAsString("Category", value);
			}
		}
		
		public virtual string s_Setting
		{
			get
			{
				return this.IsColumnNull("Setting") ? string.Empty : base.GetstringAsString("Setting");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Setting");
				else
					this.Setting = base.SetstringAsString("Setting", value);
			}
		}
		
		/// <summary>
		/// DataType is an int column, so non-empty text is parsed by the int helper, as in s_Id.
		/// </summary>
		public virtual string s_DataType
		{
			get
			{
				return this.IsColumnNull("DataType") ? string.Empty : base.GetintAsString("DataType");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DataType");
				else
					this.DataType = base.SetintAsString("DataType", value);
			}
		}
		
		public virtual string s_Data
		{
			get
			{
				return this.IsColumnNull("Data") ? string.Empty : base.GetstringAsString("Data");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Data");
				else
					this.Data = base.SetstringAsString("Data", value);
			}
		}		
		#endregion
		
		
		#region Where Clause
		/// <summary>
		/// Holds the owning entity and keeps one cached WhereParameter per column, so repeated
		/// reads of a Where property refer to one query condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused for the lifetime of this WhereClause.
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
			/// Unlike the WhereClause properties, each getter here builds and registers a new
			/// WhereParameter on every read, so reading TearOff.UserName twice adds two UserName
			/// conditions to the query.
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
						// The first argument is the column name. The SqlParameter from Parameters
						// supplies the parameter name and SQL type.
						WhereParameter where = new WhereParameter("id", _Settings.Parameters.Id);
						// Registration happens inside the getter, so reading the property alone is
						// enough to add the condition to the entity's Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter("UserName", _Settings.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Module
				{
					get
					{
						WhereParameter where = new WhereParameter("Module", _Settings.Parameters.Module);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter("Category", _Settings.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Setting
				{
					get
					{
						WhereParameter where = new WhereParameter("Setting", _Settings.Parameters.Setting);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DataType
				{
					get
					{
						WhereParameter where = new WhereParameter("DataType", _Settings.Parameters.DataType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Data
				{
					get
					{
						WhereParameter where = new WhereParameter("Data", _Settings.Parameters.Data);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _Settings.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// On the first read the parameter is fetched through TearOff.Id, which registers it.
			/// Later reads return the same object without registering again, so any number of
			/// Where.Id reads adds one condition until WhereClauseReset runs.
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
		
			public WhereParameter UserName
			{
				get 
				{
		    		if(_UserName_W == null)
	    			{
	        			_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}
		
			public WhereParameter Module
			{
				get 
				{
		    		if(_Module_W == null)
	    			{
	        			_Module_W = TearOff.Module;
					}
					
					return _Module_W;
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
		
			public WhereParameter Setting
			{
				get 
				{
		    		if(_Setting_W == null)
	    			{
	        			_Setting_W = TearOff.Setting;
					}
					
					return _Setting_W;
				}
			}
		
			public WhereParameter DataType
			{
				get 
				{
		    		if(_DataType_W == null)
	    			{
	        			_DataType_W = TearOff.DataType;
					}
					
					return _DataType_W;
				}
			}
		
			public WhereParameter Data
			{
				get 
				{
		    		if(_Data_W == null)
	    			{
	        			_Data_W = TearOff.Data;
					}
					
					return _Data_W;
				}
			}
		
			/// <summary>
			/// Both halves are needed. Clearing only the caches would leave the old conditions in
			/// Query. Flushing only Query would leave cached parameters that later reads return
			/// without registering them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_UserName_W = null;
				_Module_W = null;
				_Category_W = null;
				_Setting_W = null;
				_DataType_W = null;
				_Data_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
		
			/// <summary>
			/// Typed as BusinessEntity, so the tear-off getters reach Query through the base type.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _Id_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _Module_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Setting_W = null;
			private WhereParameter _DataType_W = null;
			private WhereParameter _Data_W = null;
		}

		/// <summary>
		/// Shared by the Where getter, which fills it lazily, and FlushData, which resets it.
		/// </summary>
		private _Settings.WhereClause _whereClause = null;
		
		public _Settings.WhereClause Where
		{
			get 
			{
				if(_whereClause == null)
				{
					_whereClause = new _Settings.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		#endregion
		
		#region ConvertToName
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Settings.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Settings.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region StringPropertyNames Class
		/// <summary>
		/// Names of the string-typed s_ properties, each being the typed property name with an "s_"
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string UserName = "s_UserName";
			public const string Module = "s_Module";
			public const string Category = "s_Category";
			public const string Setting = "s_Setting";
			public const string DataType = "s_DataType";
			public const string Data = "s_Data";
		}
		#endregion
	
		#region ColumnNames Class
		public class ColumnNames
		{
			public const string Id = "id";
			public const string UserName = "UserName";
			public const string Module = "Module";
			public const string Category = "Category";
			public const string Setting = "Setting";
			public const string DataType = "DataType";
			public const string Data = "Data";

			/// <summary>
			/// The table is built on the first call and then kept in a static field. Keys are
			/// lowercased column names and the input is lowercased too, so "USERNAME" and
			/// "username" both give "UserName", and "ID" gives "Id". An unknown name returns null,
			/// because the Hashtable indexer yields null for a missing key. A null columnName
			/// throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _Settings.PropertyNames.Id;
					ht[UserName.ToLower()] = _Settings.PropertyNames.UserName;
					ht[Module.ToLower()] = _Settings.PropertyNames.Module;
					ht[Category.ToLower()] = _Settings.PropertyNames.Category;
					ht[Setting.ToLower()] = _Settings.PropertyNames.Setting;
					ht[DataType.ToLower()] = _Settings.PropertyNames.DataType;
					ht[Data.ToLower()] = _Settings.PropertyNames.Data;

				}

				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames Class
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string UserName = "UserName";
			public const string Module = "Module";
			public const string Category = "Category";
			public const string Setting = "Setting";
			public const string DataType = "DataType";
			public const string Data = "Data";

			/// <summary>
			/// Works the reverse way from ToPropertyName and is also built on first call. "Id"
			/// lowercases to "id" and yields ColumnNames.Id, which is "id". An unknown name yields
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _Settings.ColumnNames.Id;
					ht[UserName.ToLower()] = _Settings.ColumnNames.UserName;
					ht[Module.ToLower()] = _Settings.ColumnNames.Module;
					ht[Category.ToLower()] = _Settings.ColumnNames.Category;
					ht[Setting.ToLower()] = _Settings.ColumnNames.Setting;
					ht[DataType.ToLower()] = _Settings.ColumnNames.DataType;
					ht[Data.ToLower()] = _Settings.ColumnNames.Data;

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter, so no instance is shared between commands. Sizes
		/// follow the columns: UserName 20 characters, Module, Category and Setting 50 each, and
		/// the Int parameters size 0.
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
			
			public static SqlParameter UserName
			{
				get
				{
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Module
			{
				get
				{
					return new SqlParameter("@Module", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Setting
			{
				get
				{
					return new SqlParameter("@Setting", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DataType
			{
				get
				{
					return new SqlParameter("@DataType", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Data
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest character length an NText value can
					// hold.
					return new SqlParameter("@Data", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion

		#region IBusinessEntity Members			
		
		protected override IDbCommand GetInsertCommand()
		{
		    SqlCommand cmd = new SqlCommand();
		    cmd.CommandType = CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SettingsInsert]";
            this.CreateParameters(cmd);
            
			SqlParameter p;
			// Parameters.Id builds a throwaway parameter here only to read its name "@Id", which
			// then indexes the parameter already on the command.
			p = cmd.Parameters[_Settings.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Sends every column, including id, with each parameter left at its default Input
		/// direction.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		    SqlCommand cmd = new SqlCommand();
		    cmd.CommandType = CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SettingsUpdate]";
            this.CreateParameters(cmd);
            
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
		    SqlCommand cmd = new SqlCommand();
		    cmd.CommandType = CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SettingsDelete]";
			
			SqlParameter p;
			p	= cmd.Parameters.Add(_Settings.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// SourceColumn plus DataRowVersion.Current ties each parameter to a DataRow column, so an
		/// adapter-driven update fills the values from each row's current version. The return value
		/// is the same command, and the callers above ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p	= cmd.Parameters.Add(_Settings.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.UserName);
			p.SourceColumn = "UserName";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.Module);
			p.SourceColumn = "Module";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.Category);
			p.SourceColumn = "Category";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.Setting);
			p.SourceColumn = "Setting";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.DataType);
			p.SourceColumn = "DataType";
			p.SourceVersion = DataRowVersion.Current;

			p	= cmd.Parameters.Add(_Settings.Parameters.Data);
			p.SourceColumn = "Data";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		#endregion
	}
}
