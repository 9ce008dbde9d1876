/*
 * Maps rows of the InHouseSystems table onto a dOOdads SqlClientEntity, with typed and
 * string-typed accessors for its ten columns. Loading, insert, update and delete all go through
 * stored procedures. Each procedure name is the entity's SchemaStoredProcedure prefix plus a fixed
 * name, wrapped in square brackets. Filters are built through the Where property, whose column
 * accessors create WhereParameter objects and register them with the entity's Query; FlushData
 * discards the cached clause. The nested ColumnNames and PropertyNames classes back the
 * IBusinessEntityMappingLookups name translation, and Parameters supplies the SqlParameter
 * definitions shared by loads, filters and the command builders.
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
	/// Abstract, so a concrete subclass must be created to use it. The base class holds the data
	/// and runs the SQL; this class only supplies names, parameters and commands for this one
	/// table.
	/// </summary>
	public abstract class _InHouseSystems : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName both name the table, so dynamic queries and column mapping
		/// in the base class target InHouseSystems.
		/// </summary>
		public _InHouseSystems()
		{
			this.QuerySource = "InHouseSystems";
			this.MappingName = "InHouseSystems";
		}

		/// <summary>
		/// Behaves exactly as the base AddNew; nothing is added here.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing the cached WhereClause first means the next read of Where builds a fresh
		/// clause. Cached WhereParameter objects from an earlier query therefore cannot carry over
		/// after the data is flushed.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		#region Stored Procedure Methods
		
		/// <summary>
		/// Passes a null parameter list because the procedure call takes no arguments, and returns
		/// whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_InHouseSystemsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_InHouseSystems.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_InHouseSystemsLoadByPrimaryKey]", parameters);
		}
		
		#endregion

		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every access instead of returning a shared one.
		/// An SqlParameter can belong to only one SqlParameterCollection at a time, so adding one
		/// instance to a second command would throw.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// Size 0 is passed for fixed-width types such as Int and Bit, where the provider takes
			/// the size from the type.
			/// </summary>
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
					// 1073741823 is the largest character count an NText value can hold, so no
					// length limit is applied beyond the type's own.
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter ServerRootPath
			{
				get
				{
					return new SqlParameter("@ServerRootPath", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter InitialVersion
			{
				get
				{
					return new SqlParameter("@InitialVersion", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CurrentVersion
			{
				get
				{
					return new SqlParameter("@CurrentVersion", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DatabaseInstance
			{
				get
				{
					return new SqlParameter("@DatabaseInstance", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DatabaseRootName
			{
				get
				{
					return new SqlParameter("@DatabaseRootName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Patchable
			{
				get
				{
					return new SqlParameter("@Patchable", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter FTPFolder
			{
				get
				{
					return new SqlParameter("@FTPFolder", SqlDbType.NVarChar, 50);
				}
			}

		}
		#endregion
		
		#region Properites

		/// <summary>
		/// The typed properties read and write the current row through the base Get/Set helpers,
		/// keyed by column name. These are the values the command parameters pick up through their
		/// SourceColumn settings.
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
		
		public virtual string ServerRootPath
		{
			get
			{
				return base.Getstring("ServerRootPath");
			}
			
			set
			{
				base.Setstring("ServerRootPath", value);
			}
		}
		
		public virtual string InitialVersion
		{
			get
			{
				return base.Getstring("InitialVersion");
			}
			
			set
			{
				base.Setstring("InitialVersion", value);
			}
		}
		
		public virtual string CurrentVersion
		{
			get
			{
				return base.Getstring("CurrentVersion");
			}
			
			set
			{
				base.Setstring("CurrentVersion", value);
			}
		}
		
		public virtual string DatabaseInstance
		{
			get
			{
				return base.Getstring("DatabaseInstance");
			}
			
			set
			{
				base.Setstring("DatabaseInstance", value);
			}
		}
		
		public virtual string DatabaseRootName
		{
			get
			{
				return base.Getstring("DatabaseRootName");
			}
			
			set
			{
				base.Setstring("DatabaseRootName", value);
			}
		}
		
		public virtual bool Patchable
		{
			get
			{
				return base.Getbool("Patchable");
			}
			
			set
			{
				base.Setbool("Patchable", value);
			}
		}
		
		public virtual string FTPFolder
		{
			get
			{
				return base.Getstring("FTPFolder");
			}
			
			set
			{
				base.Setstring("FTPFolder", value);
			}
		}

		/// <summary>
		/// The s_ properties expose each column as a string, for binding or text input. An empty
		/// string stands for database null both ways: a null column reads as string.Empty, and
		/// assigning string.Empty sets the column to null.
		/// </summary>
		public virtual string s_Id
		{
			get
			{ 
				// IsColumnNull is checked first, so a null column returns string.Empty instead of
				// reaching the conversion helper.
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			set
			{			
				// Any other string goes through SetintAsString, which converts it to an int that
				// is then stored through the typed Id setter. A null value is not equal to
				// string.Empty, so it takes this conversion path too.
				if(string.Empty == value)
					this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);			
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
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);			
			}
		}
		
		public virtual string s_Description
		{
			get
			{ 
				return this.IsColumnNull("Description") ? string.Empty : base.GetstringAsString("Description");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);			
			}
		}
		
		public virtual string s_ServerRootPath
		{
			get
			{ 
				return this.IsColumnNull("ServerRootPath") ? string.Empty : base.GetstringAsString("ServerRootPath");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("ServerRootPath");
				else
					this.ServerRootPath = base.SetstringAsString("ServerRootPath", value);			
			}
		}
		
		public virtual string s_InitialVersion
		{
			get
			{ 
				return this.IsColumnNull("InitialVersion") ? string.Empty : base.GetstringAsString("InitialVersion");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("InitialVersion");
				else
					this.InitialVersion = base.SetstringAsString("InitialVersion", value);			
			}
		}
		
		public virtual string s_CurrentVersion
		{
			get
			{ 
				return this.IsColumnNull("CurrentVersion") ? string.Empty : base.GetstringAsString("CurrentVersion");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("CurrentVersion");
				else
					this.CurrentVersion = base.SetstringAsString("CurrentVersion", value);			
			}
		}
		
		public virtual string s_DatabaseInstance
		{
			get
			{ 
				return this.IsColumnNull("DatabaseInstance") ? string.Empty : base.GetstringAsString("DatabaseInstance");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("DatabaseInstance");
				else
					this.DatabaseInstance = base.SetstringAsString("DatabaseInstance", value);			
			}
		}
		
		public virtual string s_DatabaseRootName
		{
			get
			{ 
				return this.IsColumnNull("DatabaseRootName") ? string.Empty : base.GetstringAsString("DatabaseRootName");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("DatabaseRootName");
				else
					this.DatabaseRootName = base.SetstringAsString("DatabaseRootName", value);			
			}
		}
		
		/// <summary>
		/// Same pattern as the other s_ properties, with GetboolAsString and SetboolAsString
		/// converting between the Bit column and text.
		/// </summary>
		public virtual string s_Patchable
		{
			get
			{ 
				return this.IsColumnNull("Patchable") ? string.Empty : base.GetboolAsString("Patchable");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("Patchable");
				else
					this.Patchable = base.SetboolAsString("Patchable", value);			
			}
		}
		
		public virtual string s_FTPFolder
		{
			get
			{ 
				return this.IsColumnNull("FTPFolder") ? string.Empty : base.GetstringAsString("FTPFolder");
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull("FTPFolder");
				else
					this.FTPFolder = base.SetstringAsString("FTPFolder", value);			
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// These are the string-typed property names (s_...), distinct from ColumnNames and
		/// PropertyNames, which hold the bare column names.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string ServerRootPath = "s_ServerRootPath";
			public const string InitialVersion = "s_InitialVersion";
			public const string CurrentVersion = "s_CurrentVersion";
			public const string DatabaseInstance = "s_DatabaseInstance";
			public const string DatabaseRootName = "s_DatabaseRootName";
			public const string Patchable = "s_Patchable";
			public const string FTPFolder = "s_FTPFolder";
		}

		#endregion
		#region Where Clause
		
		/// <summary>
		/// Created lazily on first access and kept in _whereClause. Every condition set through
		/// Where during one query therefore lands on the same clause until FlushData clears it.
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
		/// Holds one cached WhereParameter per column. The first read of a property such as
		/// Where.Name creates the parameter and adds it to the entity's Query. Later reads return
		/// that same object, so setting its value twice does not add a second condition.
		/// </summary>
		public class WhereClause
		{	
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off itself is created once per clause and reused; only its properties
			/// create new parameters.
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
			
			public WhereParameter ServerRootPath
			{
				get
				{ 
					if(_ServerRootPath_W == null)
					{
						_ServerRootPath_W = TearOff.ServerRootPath;
					}
					
					return _ServerRootPath_W;
				}
			}
			
			public WhereParameter InitialVersion
			{
				get
				{ 
					if(_InitialVersion_W == null)
					{
						_InitialVersion_W = TearOff.InitialVersion;
					}
					
					return _InitialVersion_W;
				}
			}
			
			public WhereParameter CurrentVersion
			{
				get
				{ 
					if(_CurrentVersion_W == null)
					{
						_CurrentVersion_W = TearOff.CurrentVersion;
					}
					
					return _CurrentVersion_W;
				}
			}
			
			public WhereParameter DatabaseInstance
			{
				get
				{ 
					if(_DatabaseInstance_W == null)
					{
						_DatabaseInstance_W = TearOff.DatabaseInstance;
					}
					
					return _DatabaseInstance_W;
				}
			}
			
			public WhereParameter DatabaseRootName
			{
				get
				{ 
					if(_DatabaseRootName_W == null)
					{
						_DatabaseRootName_W = TearOff.DatabaseRootName;
					}
					
					return _DatabaseRootName_W;
				}
			}
			
			public WhereParameter Patchable
			{
				get
				{ 
					if(_Patchable_W == null)
					{
						_Patchable_W = TearOff.Patchable;
					}
					
					return _Patchable_W;
				}
			}
			
			public WhereParameter FTPFolder
			{
				get
				{ 
					if(_FTPFolder_W == null)
					{
						_FTPFolder_W = TearOff.FTPFolder;
					}
					
					return _FTPFolder_W;
				}
			}

			/// <summary>
			/// Caches behind the WhereClause properties; null means that column has no condition
			/// registered through this clause yet.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _ServerRootPath_W = null;
			private WhereParameter _InitialVersion_W = null;
			private WhereParameter _CurrentVersion_W = null;
			private WhereParameter _DatabaseInstance_W = null;
			private WhereParameter _DatabaseRootName_W = null;
			private WhereParameter _Patchable_W = null;
			private WhereParameter _FTPFolder_W = null;
			
			/// <summary>
			/// Nulls the caches and then empties the Query's where list, and both steps are needed.
			/// Clearing only the caches would leave old conditions in the Query. Flushing only the
			/// Query would leave cached parameters that are no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_Description_W = null;
				_ServerRootPath_W = null;
				_InitialVersion_W = null;
				_CurrentVersion_W = null;
				_DatabaseInstance_W = null;
				_DatabaseRootName_W = null;
				_Patchable_W = null;
				_FTPFolder_W = null;
	
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private _InHouseSystems.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Unlike WhereClause, every property read here creates and registers a new
			/// WhereParameter. Reading TearOff.Id twice adds two separate conditions on Id, which
			/// is how one column can be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_InHouseSystems.WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Id
				{
					get
					{
						// The column name from ColumnNames is paired with a fresh SqlParameter
						// from Parameters, giving the condition the @Id name, Int type and size
						// used elsewhere.
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.Id, _InHouseSystems.Parameters.Id);
						// Registration happens on read, before the caller sets any value, so
						// merely reading the property adds the condition to the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.Name, _InHouseSystems.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.Description, _InHouseSystems.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter ServerRootPath
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.ServerRootPath, _InHouseSystems.Parameters.ServerRootPath);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter InitialVersion
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.InitialVersion, _InHouseSystems.Parameters.InitialVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter CurrentVersion
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.CurrentVersion, _InHouseSystems.Parameters.CurrentVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter DatabaseInstance
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.DatabaseInstance, _InHouseSystems.Parameters.DatabaseInstance);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter DatabaseRootName
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.DatabaseRootName, _InHouseSystems.Parameters.DatabaseRootName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter Patchable
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.Patchable, _InHouseSystems.Parameters.Patchable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
			
				public WhereParameter FTPFolder
				{
					get
					{
						WhereParameter where = new WhereParameter(_InHouseSystems.ColumnNames.FTPFolder, _InHouseSystems.Parameters.FTPFolder);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}

			
				private _InHouseSystems.WhereClause _clause;
			}

		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members
		
		/// <summary>
		/// Both lookups delegate to the nested static tables. For this table the column and
		/// property names are identical, so the lookups mainly normalise case.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _InHouseSystems.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _InHouseSystems.PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion
		
		#region ColumnNames
	
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string ServerRootPath = "ServerRootPath";
			public const string InitialVersion = "InitialVersion";
			public const string CurrentVersion = "CurrentVersion";
			public const string DatabaseInstance = "DatabaseInstance";
			public const string DatabaseRootName = "DatabaseRootName";
			public const string Patchable = "Patchable";
			public const string FTPFolder = "FTPFolder";	
			
			/// <summary>
			/// Matching ignores case: ToPropertyName("SERVERROOTPATH") lowercases to
			/// "serverrootpath" and returns "ServerRootPath". An unknown name returns null, since a
			/// Hashtable indexer returns null for a missing key. A null argument throws on the
			/// ToLower call.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field for all later
				// calls and all instances.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ServerRootPath.ToLower()] = ServerRootPath;
					ht[InitialVersion.ToLower()] = InitialVersion;
					ht[CurrentVersion.ToLower()] = CurrentVersion;
					ht[DatabaseInstance.ToLower()] = DatabaseInstance;
					ht[DatabaseRootName.ToLower()] = DatabaseRootName;
					ht[Patchable.ToLower()] = Patchable;
					ht[FTPFolder.ToLower()] = FTPFolder;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Shared by every instance, and separate from the field of the same name in
			/// PropertyNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
	
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string ServerRootPath = "ServerRootPath";
			public const string InitialVersion = "InitialVersion";
			public const string CurrentVersion = "CurrentVersion";
			public const string DatabaseInstance = "DatabaseInstance";
			public const string DatabaseRootName = "DatabaseRootName";
			public const string Patchable = "Patchable";
			public const string FTPFolder = "FTPFolder";	
			
			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName with its own static table: matching is
			/// case-insensitive and unknown names return null. For example,
			/// ToColumnName("patchable") returns "Patchable".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ServerRootPath.ToLower()] = ServerRootPath;
					ht[InitialVersion.ToLower()] = InitialVersion;
					ht[CurrentVersion.ToLower()] = CurrentVersion;
					ht[DatabaseInstance.ToLower()] = DatabaseInstance;
					ht[DatabaseRootName.ToLower()] = DatabaseRootName;
					ht[Patchable.ToLower()] = Patchable;
					ht[FTPFolder.ToLower()] = FTPFolder;

				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion

		#region Command Object Overrides

		/// <summary>
		/// The insert procedure receives every column parameter from CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_InHouseSystemsInsert]";
			CreateParameters(cmd); 
			SqlParameter param;
			// @Id is switched to output after CreateParameters has added it as input, so it
			// carries a value back from the procedure rather than in from the row. The lookup by
			// name depends on CreateParameters having added "@Id"; a missing name makes the
			// indexer throw.
			param = cmd.Parameters["@Id"];
			param.Direction = ParameterDirection.Output;
			
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_InHouseSystemsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_InHouseSystemsDelete]";
			SqlParameter param;			
			param = cmd.Parameters.Add(_InHouseSystems.Parameters.Id);
			param.SourceColumn = "Id";
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column, each bound by SourceColumn to the column of the
		/// same name and read from the row's Current version. Because the Parameters getters return
		/// new instances, the insert and update commands each get their own set. Returns the same
		/// command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = "Id";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = "Name";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = "Description";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.ServerRootPath);
			param.SourceColumn = "ServerRootPath";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.InitialVersion);
			param.SourceColumn = "InitialVersion";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.CurrentVersion);
			param.SourceColumn = "CurrentVersion";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.DatabaseInstance);
			param.SourceColumn = "DatabaseInstance";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.DatabaseRootName);
			param.SourceColumn = "DatabaseRootName";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.Patchable);
			param.SourceColumn = "Patchable";
			param.SourceVersion = DataRowVersion.Current;	
			
			param = cmd.Parameters.Add(Parameters.FTPFolder);
			param.SourceColumn = "FTPFolder";
			param.SourceVersion = DataRowVersion.Current;	
			
			return cmd;
		}
		
		#endregion	
	}
}
