/*
 * Maps the SystemOptions table onto a dOOdads entity with five columns: id, Category, Setting,
 * DataType and Data. Rows are loaded through stored procedures whose names are built from
 * SchemaStoredProcedure, and the typed properties read and write columns of the current row
 * through the base class. The s_ string properties treat an empty string as database null. Where
 * hands out a cached WhereClause that adds WhereParameter objects to the entity's Query. FlushData
 * drops that clause, and the insert, update and delete commands bind their parameters to row
 * columns by name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass; it also implements the column-to-property name
	/// lookups of IBusinessEntityMappingLookups.
	/// </summary>
	public abstract class _SystemOptions : SqlClientEntity, 
		Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
    
		/// <summary>
		/// Created on first access to Where and set back to null by FlushData, so each flush starts
		/// a new clause with no cached parameters.
		/// </summary>
		private WhereClause _whereClause;

		public _SystemOptions() 
		{
			// Both the query source and the mapping name point at the same SystemOptions table.
			this.QuerySource = "SystemOptions";
			this.MappingName = "SystemOptions";
		}
		
		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		//  Adds a new blank row.
		//=================================================================
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing the cached clause first means the next Where access builds a new WhereClause,
		/// instead of handing back WhereParameter objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause	= null;
			base.FlushData();
		}		
		
		//=================================================================
		//  public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
            // A null parameter list means the load-all procedure is called with no arguments.
            ListDictionary parameters = null;
			// The procedure name is the SchemaStoredProcedure prefix plus
			// proc_SystemOptionsLoadAll, wrapped in one pair of brackets; the bool is whatever
			// LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SystemOptionsLoadAll]", parameters);			
		}

		//=================================================================
		//  public Overridable Function LoadByPrimaryKey() As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Id)
		{
            // Parameters.Id creates a new @Id SqlParameter on each read, so this dictionary never
            // shares a parameter object with another command.
            ListDictionary parameters = new ListDictionary();
			parameters.Add(_SystemOptions.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SystemOptionsLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter on every call, because one SqlParameter instance
		/// can belong to only one SqlParameterCollection; the insert, update and delete commands
		/// each get their own.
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
			
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 20);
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
					// 1073741823 is 2^30 - 1, the largest character length NText allows.
					return new SqlParameter("@Data", SqlDbType.NText, 1073741823);
				}
			}
						
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// The database column for the key is lowercase "id", while its property is "Id"; the
		/// lookup below bridges the difference.
		/// </summary>
		public class ColumnNames
		{ 		
            public const string Id = "id";
            public const string Category = "Category";
            public const string Setting = "Setting";
            public const string DataType = "DataType";
            public const string Data = "Data";

			/// <summary>
			/// Built lazily on the first ToPropertyName call and kept for the life of the process.
			/// </summary>
			static private System.Collections.Hashtable ht;

			/// <summary>
			/// Keys and input are both lowercased, so matching ignores case: "ID" becomes "id" and
			/// returns "Id". An unknown name returns null from the Hashtable, and a null columnName
			/// throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[Id.ToLower()] = _SystemOptions.PropertyNames.Id;
					ht[Category.ToLower()] = _SystemOptions.PropertyNames.Category;
					ht[Setting.ToLower()] = _SystemOptions.PropertyNames.Setting;
					ht[DataType.ToLower()] = _SystemOptions.PropertyNames.DataType;
					ht[Data.ToLower()] = _SystemOptions.PropertyNames.Data;
				}

				return (string)ht[columnName.ToLower()];
			}
		}
		
		#endregion	
		#region PropertyNames
		
		public class PropertyNames 
		{
            public const string Id = "Id";
            public const string Category = "Category";
            public const string Setting = "Setting";
            public const string DataType = "DataType";
            public const string Data = "Data";

			static private System.Collections.Hashtable ht;

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, using its own lazily built table: "ID"
			/// becomes "id" and returns the column name "id". An unknown name gives null, and a
			/// null name throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();

					ht[Id.ToLower()] = _SystemOptions.ColumnNames.Id;
					ht[Category.ToLower()] = _SystemOptions.ColumnNames.Category;
					ht[Setting.ToLower()] = _SystemOptions.ColumnNames.Setting;
					ht[DataType.ToLower()] = _SystemOptions.ColumnNames.DataType;
					ht[Data.ToLower()] = _SystemOptions.ColumnNames.Data;
				}

				return (string)ht[propertyName.ToLower()];
			}
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// The names of the s_ string-typed properties, one for each column.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Id = "s_Id";
            public const string Category = "s_Category";
            public const string Setting = "s_Setting";
            public const string DataType = "s_DataType";
            public const string Data = "s_Data";
		}
		#endregion

		#region Properties


		/// <summary>
		/// Reads and writes the lowercase "id" column of the current row.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint("id");				
			}
			
			set
			{
				base.Setint("id", value);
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
		
		
		
				
		#region String Properties			

		/// <summary>
		/// Null in the database reads as an empty string. Setting an empty string stores null, and
		/// any other text is converted by SetintAsString, so "42" is written through Id as 42.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null rule as s_Id, here for the Category text column.
		/// </summary>
		public virtual string s_Category
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Category) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Category);
				else
					this.Category = base.SetstringAsString(ColumnNames.Category, value);
			}
		}
		
		public virtual string s_Setting
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Setting) ? string.Empty : base.GetstringAsString(ColumnNames.Setting);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Setting);
				else
					this.Setting = base.SetstringAsString(ColumnNames.Setting, value);
			}
		}
		
		/// <summary>
		/// DataType is an int column, so it uses the int converters, as s_Id does.
		/// </summary>
		public virtual string s_DataType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DataType) ? string.Empty : base.GetintAsString(ColumnNames.DataType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DataType);
				else
					this.DataType = base.SetintAsString(ColumnNames.DataType, value);
			}
		}
		
		public virtual string s_Data
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Data) ? string.Empty : base.GetstringAsString(ColumnNames.Data);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Data);
				else
					this.Data = base.SetstringAsString(ColumnNames.Data, value);
			}
		}
		

		#endregion
		#endregion	

		#region Where Clause
		/// <summary>
		/// One WhereClause per entity, tied to this entity's Query, until FlushData clears it.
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
		/// Holds one cached WhereParameter per column, so the column properties below each add
		/// their condition to the query only once.
		/// </summary>
		public class WhereClause
		{
			
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily and then reused; its properties add a new condition on each read.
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
			/// Each getter builds a new WhereParameter from the column name and a new SqlParameter
			/// and adds it to the query at once, so reading TearOff.Category twice adds two
			/// separate Category conditions.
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
						WhereParameter parm = new WhereParameter(_SystemOptions.ColumnNames.Id, _SystemOptions.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					} 
				} 
				
				public WhereParameter Category
				{ 
					get
					{
						WhereParameter parm = new WhereParameter(_SystemOptions.ColumnNames.Category, _SystemOptions.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					} 
				} 
				
				public WhereParameter Setting
				{ 
					get
					{
						WhereParameter parm = new WhereParameter(_SystemOptions.ColumnNames.Setting, _SystemOptions.Parameters.Setting);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					} 
				} 
				
				public WhereParameter DataType
				{ 
					get
					{
						WhereParameter parm = new WhereParameter(_SystemOptions.ColumnNames.DataType, _SystemOptions.Parameters.DataType);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					} 
				} 
				
				public WhereParameter Data
				{ 
					get
					{
						WhereParameter parm = new WhereParameter(_SystemOptions.ColumnNames.Data, _SystemOptions.Parameters.Data);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					} 
				} 
				
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read takes a parameter from TearOff, which also adds it to the query.
			/// Later reads return that same object, so repeated Where.Id access adds only one
			/// condition.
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
			/// Both steps are needed. Without nulling the caches, the properties would hand back
			/// parameters that FlushWhereParameters had already removed from the query, and they
			/// would not be added again.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
				_Category_W = null;
				_Setting_W = null;
				_DataType_W = null;
				_Data_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Id_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Setting_W = null;
			private WhereParameter _DataType_W = null;
			private WhereParameter _Data_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;		
		}
		#endregion


		#region IBusinessEntityMappingLookups implemented methods
		/// <summary>
		/// This will return the Property Name that is mapped to the DB Column Name passed (for a column in SystemOptions)
		/// </summary>
		/// <param name="columnName">DB Column NAme</param>
		/// <returns>Property Name</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// Delegates to the case-insensitive lookup in ColumnNames; an unknown name gives null.
			return _SystemOptions.ColumnNames.ToPropertyName(columnName);
		}
		/// <summary>
		/// This mehod will return the DB Column Name of the Propert mapped to the Property Name passed
		/// </summary>
		/// <param name="propertyName">Property Name in the business entity for SystemOptions</param>
		/// <returns>DB Column Name</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			// Delegates to the case-insensitive lookup in PropertyNames; an unknown name gives
			// null.
			return _SystemOptions.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		
		#region Helper method to initialize the parameters
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SystemOptionsInsert]";
			this.CreateParameters(cmd);
			SqlParameter p;
			p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SystemOptionsUpdate]";
			this.CreateParameters(cmd);
			return (IDbCommand)cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SystemOptionsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// SourceColumn ties each parameter to a row column by name, and DataRowVersion.Current
		/// takes the row's present values rather than the originally loaded ones.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Category);
			p.SourceColumn = ColumnNames.Category;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Setting);
			p.SourceColumn = ColumnNames.Setting;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DataType);
			p.SourceColumn = ColumnNames.DataType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Data);
			p.SourceColumn = ColumnNames.Data;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
	}
}
