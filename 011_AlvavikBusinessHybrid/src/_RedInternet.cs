/*
 * Maps one database table to an editable entity on the dOOdads SqlClientEntity base and describes
 * its six columns in several ways. Static helpers build typed SqlParameter objects and convert
 * between column and property names, case-insensitively. Typed and string-form properties read and
 * write the current row through the base class's getters and setters. A lazily created WhereClause
 * adds filter conditions to the entity's Query. The insert, update and delete command builders
 * bind each parameter to its column so the base class can fill the values from the row it saves.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Declared abstract, so callers create a derived class; IBusinessEntityMappingLookups is met
	/// by ColumnNameToPropertyName and PropertyNameToColumnName near the end of the class.
	/// </summary>
	public abstract class _RedInternet : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _RedInternet()
		{
			// Query source and mapping name are set to the same table name, so queries built from
			// the WhereClause and row mapping refer to one table.
			this.QuerySource = "RedInternet";
			this.MappingName = "RedInternet";
		}

		//=================================================================
		//  		public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			base.AddNew();
		}
		
		//=================================================================
		//  public Overrides void FlushData()
		//=================================================================
		//  Flush the data from _whereClause
		//=================================================================
		public override void FlushData()
		{
			// The cached WhereClause is dropped before the base flush, so the next read of Where
			// builds a fresh clause with empty cached conditions instead of reusing ones tied to
			// the flushed query.
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A null dictionary is passed because the load-all procedure takes no arguments.
			ListDictionary parameters = null;

			// The procedure name is SchemaStoredProcedure followed by the fixed procedure name,
			// wrapped as a whole in square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedInternetLoadAll]", parameters);
		}

		//=================================================================
		// public Function LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		// @Id	int
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a new SqlParameter from the Parameters getter, and the value is the key
			// to look up.
			parameters.Add(_RedInternet.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedInternetLoadByPrimaryKey]", parameters);
		}
		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter on every access, so one parameter object is never
		/// shared between commands; ADO.NET does not allow one SqlParameter to sit in two parameter
		/// collections at once.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is given because Int is a fixed-size type whose size comes from the
					// type.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter SettingType
			{
				get
				{
					return new SqlParameter("@SettingType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DirectoryName
			{
				get
				{
					return new SqlParameter("@DirectoryName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Settings
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest character count an NText value can hold.
					return new SqlParameter("@Settings", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter CollectionStyle
			{
				get
				{
					return new SqlParameter("@CollectionStyle", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ModelDirectory
			{
				get
				{
					return new SqlParameter("@ModelDirectory", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Column names here are spelled the same as the property names in PropertyNames, so the
		/// lookup below is an identity map that only fixes letter case.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string SettingType = "SettingType";
			public const string DirectoryName = "DirectoryName";
			public const string Settings = "Settings";
			public const string CollectionStyle = "CollectionStyle";
			public const string ModelDirectory = "ModelDirectory";

		static public string ToPropertyName(string columnName)
		{
			// The table is built on the first call and kept in the static field for later calls.
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Id.ToLower()] = Id;
				ht[SettingType.ToLower()] = SettingType;
				ht[DirectoryName.ToLower()] = DirectoryName;
				ht[Settings.ToLower()] = Settings;
				ht[CollectionStyle.ToLower()] = CollectionStyle;
				ht[ModelDirectory.ToLower()] = ModelDirectory;

			}
			
			// The key is lowercased, so "SETTINGTYPE" becomes "settingtype" and returns
			// "SettingType"; an unknown name is not in the Hashtable, so the cast yields null, and
			// a null argument throws when ToLower is called.
			return (string)ht[columnName.ToLower()];
		}

			/// <summary>
			/// Static cache shared by all instances; it stays null until ToPropertyName first runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string SettingType = "SettingType";
			public const string DirectoryName = "DirectoryName";
			public const string Settings = "Settings";
			public const string CollectionStyle = "CollectionStyle";
			public const string ModelDirectory = "ModelDirectory";

		static public string ToColumnName(string propertyName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Id.ToLower()] = Id;
				ht[SettingType.ToLower()] = SettingType;
				ht[DirectoryName.ToLower()] = DirectoryName;
				ht[Settings.ToLower()] = Settings;
				ht[CollectionStyle.ToLower()] = CollectionStyle;
				ht[ModelDirectory.ToLower()] = ModelDirectory;

			}
			
			// Same lookup as ToPropertyName but from property name to column name:
			// "modeldirectory" returns "ModelDirectory", and an unknown name returns null.
			return (string)ht[propertyName.ToLower()];
		}

			static private Hashtable ht = null; 
		}		
		#endregion
		#region StringPropertyNames
		
		/// <summary>
		/// Holds the names of the s_ string-form properties below, each the property name with an
		/// "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
		
			public const string Id = "s_Id";
			public const string SettingType = "s_SettingType";
			public const string DirectoryName = "s_DirectoryName";
			public const string Settings = "s_Settings";
			public const string CollectionStyle = "s_CollectionStyle";
			public const string ModelDirectory = "s_ModelDirectory";
		}		
		#endregion

		#region Properties

		/// <summary>
		/// Typed accessors read and write the column of the current row through the base class,
		/// keyed by the ColumnNames constants.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}
		
		public virtual string SettingType
		{
			get
			{
				return base.Getstring(ColumnNames.SettingType);
			}
			
			set
			{
				base.Setstring(ColumnNames.SettingType, value);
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
		
		public virtual string Settings
		{
			get
			{
				return base.Getstring(ColumnNames.Settings);
			}
			
			set
			{
				base.Setstring(ColumnNames.Settings, value);
			}
		}
		
		public virtual string CollectionStyle
		{
			get
			{
				return base.Getstring(ColumnNames.CollectionStyle);
			}
			
			set
			{
				base.Setstring(ColumnNames.CollectionStyle, value);
			}
		}
		
		public virtual string ModelDirectory
		{
			get
			{
				return base.Getstring(ColumnNames.ModelDirectory);
			}
			
			set
			{
				base.Setstring(ColumnNames.ModelDirectory, value);
			}
		}
		
		
		//=================================================================
		//  	Public Overridable Properties:
		//=================================================================
		public virtual string s_Id
		{
			get
			{
				// A null column reads as the empty string, so text callers cannot tell a null from
				// an empty value.
				return IsColumnNull(ColumnNames.Id) ? string.Empty : this.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Assigning the empty string stores a database null; any other text is converted
				// by SetintAsString and stored through the typed Id property, so "42" goes in as
				// whatever integer that call returns.
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Id);
				else
				this.Id = SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_SettingType
		{
			get
			{
				// As with s_Id, a null column reads as the empty string.
				return IsColumnNull(ColumnNames.SettingType) ? string.Empty : this.GetstringAsString(ColumnNames.SettingType);
			}
			
			set
			{
				// The empty string sets the column null, so an empty SettingType cannot be stored
				// through this property; the typed SettingType setter is the path for that.
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.SettingType);
				else
				this.SettingType = SetstringAsString(ColumnNames.SettingType, value);
			}
		}
		
		public virtual string s_DirectoryName
		{
			get
			{
				return IsColumnNull(ColumnNames.DirectoryName) ? string.Empty : this.GetstringAsString(ColumnNames.DirectoryName);
			}
			
			set
			{
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.DirectoryName);
				else
				this.DirectoryName = SetstringAsString(ColumnNames.DirectoryName, value);
			}
		}
		
		public virtual string s_Settings
		{
			get
			{
				// Settings is the NText column, but it goes through the same string conversion as
				// the shorter NVarChar columns.
				return IsColumnNull(ColumnNames.Settings) ? string.Empty : this.GetstringAsString(ColumnNames.Settings);
			}
			
			set
			{
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Settings);
				else
				this.Settings = SetstringAsString(ColumnNames.Settings, value);
			}
		}
		
		public virtual string s_CollectionStyle
		{
			get
			{
				return IsColumnNull(ColumnNames.CollectionStyle) ? string.Empty : this.GetstringAsString(ColumnNames.CollectionStyle);
			}
			
			set
			{
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.CollectionStyle);
				else
				this.CollectionStyle = SetstringAsString(ColumnNames.CollectionStyle, value);
			}
		}
		
		public virtual string s_ModelDirectory
		{
			get
			{
				return IsColumnNull(ColumnNames.ModelDirectory) ? string.Empty : this.GetstringAsString(ColumnNames.ModelDirectory);
			}
			
			set
			{
				if(string.Empty == value)
				this.SetColumnNull(ColumnNames.ModelDirectory);
				else
				this.ModelDirectory = SetstringAsString(ColumnNames.ModelDirectory, value);
			}
		}
		

		#endregion
		
		#region QUERY_WHERE_PARAMETER

		public WhereClause Where
		{
			get
			{
				// Created on first access and kept until FlushData clears it.
				if(_whereClause == null)
				{

					_whereClause = new WhereClause(this);

				}	
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the lazily built clause; FlushData resets it to null.
		/// </summary>
		private WhereClause _whereClause;
		#endregion

		public string ColumnNameToPropertyName(string columnName)
		{	
			// Delegates to the static map, so the result has the same case folding and
			// null-on-unknown behaviour.
			return _RedInternet.ColumnNames.ToPropertyName(columnName);
		}
	
		public string PropertyNameToColumnName(string propertyName)
		{	
			return _RedInternet.PropertyNames.ToColumnName(propertyName);
		}

		#region WhereParameter TearOff's
		/// <summary>
		/// Keeps the owning entity so that each condition it hands out can be added to that
		/// entity's Query.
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
					// The tear-off object holds no conditions of its own, so one instance is
					// created and reused.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
				
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read creates a new WhereParameter and adds it to the query, so reading
			/// the same property twice adds two separate conditions on that column.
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
						// The condition pairs the column name with a fresh typed parameter, then
						// is added to the entity's query before the caller sets its value or
						// operator.
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.Id, _RedInternet.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SettingType
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.SettingType, _RedInternet.Parameters.SettingType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.DirectoryName, _RedInternet.Parameters.DirectoryName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Settings
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.Settings, _RedInternet.Parameters.Settings);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CollectionStyle
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.CollectionStyle, _RedInternet.Parameters.CollectionStyle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModelDirectory
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedInternet.ColumnNames.ModelDirectory, _RedInternet.Parameters.ModelDirectory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read adds one condition through the tear-off and caches it; later reads
			/// return the same object, so repeated use changes one condition instead of adding
			/// more.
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
			
			public WhereParameter SettingType
			{
				get 
				{
					if(_SettingType_W == null)
					{
						_SettingType_W = TearOff.SettingType;
					}
					return _SettingType_W;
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
			
			public WhereParameter Settings
			{
				get 
				{
					if(_Settings_W == null)
					{
						_Settings_W = TearOff.Settings;
					}
					return _Settings_W;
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
			
			public WhereParameter ModelDirectory
			{
				get 
				{
					if(_ModelDirectory_W == null)
					{
						_ModelDirectory_W = TearOff.ModelDirectory;
					}
					return _ModelDirectory_W;
				}
			}
			
			/// <summary>
			/// Clears the cached conditions and flushes every where parameter on the query,
			/// including ones added through TearOff; the next property read then adds a new
			/// condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_SettingType_W = null;
				_DirectoryName_W = null;
				_Settings_W = null;
				_CollectionStyle_W = null;
				_ModelDirectory_W = null;
				// The query is flushed after the caches are cleared, so no cached condition is
				// left pointing at a parameter the query no longer holds.
				this._entity.Query.FlushWhereParameters();
			}
		
			private WhereParameter _Id_W = null;
			private WhereParameter _SettingType_W = null;
			private WhereParameter _DirectoryName_W = null;
			private WhereParameter _Settings_W = null;
			private WhereParameter _CollectionStyle_W = null;
			private WhereParameter _ModelDirectory_W = null;
			/// <summary>
			/// Typed as BusinessEntity, because only its Query is needed here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		#endregion

		#region Protected & Private members
		
		#region Save, GetInsertCommand, GetUpdateCommand, GetDeleteCommand
			
			//=================================================================
		// protected override IDbCommand GetInsertCommand()
		//=================================================================
		//  Creates a command object with the stored procedure and the parameters needed for insert
		//=================================================================
		protected override IDbCommand GetInsertCommand()
		{
			// The insert command gets every column parameter from CreateParameters, with Id then
			// switched to output.
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedInternetInsert]";
			
			CreateParameters(cmd);
						
			SqlParameter p;

			// The parameter is found by its name, "@Id", because the Parameters getter returns a
			// new object that is not in the collection.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			// Output direction lets the procedure hand back the Id it assigned instead of taking
			// one from the row.
			p.Direction = ParameterDirection.Output;
			
				
			return cmd; 
		}
		
		//=================================================================
		// protected override IDbCommand GetUpdateCommand()
		//=================================================================
		//  Creates a command object with the stored procedure and the parameters needed for update
		//=================================================================
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedInternetUpdate]";
			
			// All six parameters stay as input, so the update procedure receives the Id of the row
			// together with every other column value.
			CreateParameters(cmd);
			
			return cmd;
		}
		
		//=================================================================
		// protected override IDbCommand GetDeleteCommand()
		//=================================================================
		//  Creates a command object with the stored procedure and the parameters needed for delete
		//=================================================================
		protected override IDbCommand GetDeleteCommand()
		{
			// Delete needs only the key, so CreateParameters is not called and just Id is bound.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedInternetDelete]";
			
		
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// Current is the row version the base class reads for the Id value.
			p.SourceVersion = DataRowVersion.Current;
			
				
			return cmd;
		}
		
		//=================================================================
		// private IDbCommand CreateParameters(SqlCommand cmd)
		//=================================================================
		//  Creates the paramters needed for the update, insert and delete commands
		//=================================================================
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Each parameter gets SourceColumn, so the base class can copy that column of the row
			// it saves into the parameter.
			SqlParameter p;
			
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// Current makes every parameter carry the row's present value, not the value it had
			// when loaded.
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.SettingType);
			p.SourceColumn = ColumnNames.SettingType;
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.DirectoryName);
			p.SourceColumn = ColumnNames.DirectoryName;
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Settings);
			p.SourceColumn = ColumnNames.Settings;
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.CollectionStyle);
			p.SourceColumn = ColumnNames.CollectionStyle;
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.ModelDirectory);
			p.SourceColumn = ColumnNames.ModelDirectory;
			p.SourceVersion = DataRowVersion.Current;
			
		
			// The same command is returned; both callers ignore the return value and keep using
			// their own reference.
			return cmd;
		}


		#endregion
		#endregion
		
	}
}
