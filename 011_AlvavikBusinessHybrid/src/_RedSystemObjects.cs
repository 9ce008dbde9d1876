/*
 * Maps rows of the RedSystemObjects table, which has an integer id and five text columns, onto an
 * abstract SqlClientEntity. The entity loads rows through stored procedures and writes changes
 * back through generated insert, update and delete commands. Typed properties read and write the
 * current row's columns through the base getters and setters. The s_ properties expose the same
 * columns as text, with an empty string standing for database null. The nested WhereClause adds
 * WhereParameter objects to the entity's Query, while Parameters, ColumnNames and PropertyNames
 * supply the SQL parameter templates and name maps that the loaders, command builders and lookup
 * methods share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{			
	/// <summary>
	/// Satisfies IBusinessEntityMappingLookups through ColumnNameToPropertyName and
	/// PropertyNameToColumnName further down, both backed by the nested name tables.
	/// </summary>
	public abstract class _RedSystemObjects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _RedSystemObjects()
		{
			// The query source and the mapping name are both set to the table name, so queries and
			// column mapping both refer to RedSystemObjects.
			this.QuerySource = "RedSystemObjects";
			this.MappingName = "RedSystemObjects";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Dropping the cached WhereClause before base.FlushData means the next Where access
			// builds a new clause with an empty per-column cache, rather than returning
			// WhereParameter objects created for earlier data.
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  public Boolean LoadAll()
		//=================================================================
		///  <summary>
		///  Loads all of the records in the database, and sets the currentRow to the first row
		///  </summary>
		///  <returns>Returns true is the load succeeded.</returns>
		//=================================================================
		public Boolean LoadAll()
		{
			ListDictionary parameters = null;
			// A null parameter dictionary is passed, so the procedure gets no arguments. Its name
			// is the SchemaStoredProcedure prefix followed by the fixed procedure name, all inside
			// one pair of brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedSystemObjectsLoadAll]", 
				parameters);
		}

		//=================================================================
		//  public virtual Boolean LoadByPrimaryKey()
		//=================================================================
		///  <summary>
		///  Loads a single row of via the primary key
		///  </summary>
		///  <returns>Returns true is the load succeeded.</returns>
		//=================================================================
		public virtual Boolean LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by a fresh @Id SqlParameter template of type Int, with the
			// requested id as its value, and LoadFromSql receives both.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_RedSystemObjects.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedSystemObjectsLoadByPrimaryKey]",
				parameters);
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.id
		/// </summary>
		virtual public int Id
		{
			get
			{
				// Reads the lowercase "id" column of the current row, even though the property
				// itself is named Id.
				return base.Getint(ColumnNames.Id);
			}
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.Key
		/// </summary>
		virtual public System.String Key
		{
			get
			{
				return base.Getstring(ColumnNames.Key);
			}
			set
			{
				base.Setstring(ColumnNames.Key, value);
			}
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.InterfaceAssemblyName
		/// </summary>
		virtual public System.String InterfaceAssemblyName
		{
			get
			{
				return base.Getstring(ColumnNames.InterfaceAssemblyName);
			}
			set
			{
				base.Setstring(ColumnNames.InterfaceAssemblyName, value);
			}
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.InterfaceName
		/// </summary>
		virtual public System.String InterfaceName
		{
			get
			{
				return base.Getstring(ColumnNames.InterfaceName);
			}
			set
			{
				base.Setstring(ColumnNames.InterfaceName, value);
			}
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.AssemblyName
		/// </summary>
		virtual public System.String AssemblyName
		{
			get
			{
				return base.Getstring(ColumnNames.AssemblyName);
			}
			set
			{
				base.Setstring(ColumnNames.AssemblyName, value);
			}
		}
		
		/// <summary>
		/// Maps to RedSystemObjects.TypeName
		/// </summary>
		virtual public System.String TypeName
		{
			get
			{
				return base.Getstring(ColumnNames.TypeName);
			}
			set
			{
				base.Setstring(ColumnNames.TypeName, value);
			}
		}
		

		#region String Properties

		/// <summary>
		/// A null id reads as an empty string, and assigning an empty string writes database null,
		/// so the two states look the same through this property. Any other text goes through
		/// SetintAsString, and its int result is stored via Id. A null value is not equal to
		/// string.Empty, so it also takes that second path.
		/// </summary>
		virtual public string s_Id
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
		/// Follows the same pattern as s_Id for the Key column: null reads as empty and empty
		/// writes null, so an empty key cannot be stored through s_Key.
		/// </summary>
		virtual public string s_Key
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Key) ? string.Empty : base.GetstringAsString(ColumnNames.Key);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Key);
				else
					this.Key = base.SetstringAsString(ColumnNames.Key, value);
			}
		}

		virtual public string s_InterfaceAssemblyName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.InterfaceAssemblyName) ? string.Empty : base.GetstringAsString(ColumnNames.InterfaceAssemblyName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.InterfaceAssemblyName);
				else
					this.InterfaceAssemblyName = base.SetstringAsString(ColumnNames.InterfaceAssemblyName, value);
			}
		}

		virtual public string s_InterfaceName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.InterfaceName) ? string.Empty : base.GetstringAsString(ColumnNames.InterfaceName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.InterfaceName);
				else
					this.InterfaceName = base.SetstringAsString(ColumnNames.InterfaceName, value);
			}
		}

		virtual public string s_AssemblyName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssemblyName) ? string.Empty : base.GetstringAsString(ColumnNames.AssemblyName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AssemblyName);
				else
					this.AssemblyName = base.SetstringAsString(ColumnNames.AssemblyName, value);
			}
		}

		virtual public string s_TypeName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TypeName) ? string.Empty : base.GetstringAsString(ColumnNames.TypeName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TypeName);
				else
					this.TypeName = base.SetstringAsString(ColumnNames.TypeName, value);
			}
		}


		#endregion

		#region Where Clause
		/// <summary>
		/// Holds at most one cached WhereParameter per column. Each property fetches its parameter
		/// once through TearOff, which also registers it with the entity's Query, so repeated reads
		/// of Where.Key add a single condition rather than several.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and shared by all six cached properties below.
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
			/// Unlike the cached properties, each getter here creates and registers a new
			/// WhereParameter on every read. Reading TearOff.Id twice therefore puts two Id
			/// conditions into the query, for example one for each end of a range.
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
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.Id, _RedSystemObjects.Parameters.Id);
						// Registration happens inside the getter, so simply reading the property
						// changes the query even if the returned object is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Key
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.Key, _RedSystemObjects.Parameters.Key);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter InterfaceAssemblyName
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.InterfaceAssemblyName, _RedSystemObjects.Parameters.InterfaceAssemblyName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter InterfaceName
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.InterfaceName, _RedSystemObjects.Parameters.InterfaceName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter AssemblyName
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.AssemblyName, _RedSystemObjects.Parameters.AssemblyName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter TypeName
				{
					get
					{
						WhereParameter where = new WhereParameter(_RedSystemObjects.ColumnNames.TypeName, _RedSystemObjects.Parameters.TypeName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			
			public WhereParameter Id
			{
				get
				{
					// Only the first read goes through TearOff, and later reads return the same
					// object along with any settings the caller has already put on it.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}

					return _Id_W;
				}
			}

			public WhereParameter Key
			{
				get
				{
					if(_Key_W == null)
					{
						_Key_W = TearOff.Key;
					}

					return _Key_W;
				}
			}

			public WhereParameter InterfaceAssemblyName
			{
				get
				{
					if(_InterfaceAssemblyName_W == null)
					{
						_InterfaceAssemblyName_W = TearOff.InterfaceAssemblyName;
					}

					return _InterfaceAssemblyName_W;
				}
			}

			public WhereParameter InterfaceName
			{
				get
				{
					if(_InterfaceName_W == null)
					{
						_InterfaceName_W = TearOff.InterfaceName;
					}

					return _InterfaceName_W;
				}
			}

			public WhereParameter AssemblyName
			{
				get
				{
					if(_AssemblyName_W == null)
					{
						_AssemblyName_W = TearOff.AssemblyName;
					}

					return _AssemblyName_W;
				}
			}

			public WhereParameter TypeName
			{
				get
				{
					if(_TypeName_W == null)
					{
						_TypeName_W = TearOff.TypeName;
					}

					return _TypeName_W;
				}
			}

			/// <summary>
			/// Clears both the six cached parameters and the query's where list. Clearing only the
			/// query would leave the cache handing out parameters the query no longer holds, so
			/// later settings on them would not reach the SQL.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Key_W = null;
				_InterfaceAssemblyName_W = null;
				_InterfaceName_W = null;
				_AssemblyName_W = null;
				_TypeName_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Id_W = null;
			private WhereParameter _Key_W = null;
			private WhereParameter _InterfaceAssemblyName_W = null;
			private WhereParameter _InterfaceName_W = null;
			private WhereParameter _AssemblyName_W = null;
			private WhereParameter _TypeName_W = null;
			
			/// <summary>
			/// The entity whose Query receives every parameter that the tear-off creates.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion
		
		public WhereClause Where
		{
			get
			{
				// Built lazily once per entity and set back to null by FlushData.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;

		#region Property/Column Lookups
		
		/// <summary>
		/// Lookup goes through the case-insensitive table in ColumnNames, so for example "ID"
		/// returns "Id".
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _RedSystemObjects.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _RedSystemObjects.PropertyNames.ToColumnName(propertyName);
		}


		#endregion

		#region Stored Procedure Parameters
		
		/// <summary>
		/// Each property returns a new SqlParameter on every access, because an ADO.NET parameter
		/// object can belong to only one command's collection, so loaders, where conditions and
		/// command builders each get their own copy. The Int parameter has size 0; the text
		/// parameters are NVarChar, 100 for Key and 255 for the rest.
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

			public static SqlParameter Key
			{
				get
				{
					return new SqlParameter("@Key", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter InterfaceAssemblyName
			{
				get
				{
					return new SqlParameter("@InterfaceAssemblyName", SqlDbType.NVarChar, 255);
				}
			}

			public static SqlParameter InterfaceName
			{
				get
				{
					return new SqlParameter("@InterfaceName", SqlDbType.NVarChar, 255);
				}
			}

			public static SqlParameter AssemblyName
			{
				get
				{
					return new SqlParameter("@AssemblyName", SqlDbType.NVarChar, 255);
				}
			}

			public static SqlParameter TypeName
			{
				get
				{
					return new SqlParameter("@TypeName", SqlDbType.NVarChar, 255);
				}
			}
			
		}
		#endregion
		
		#region Parameter Names
		/// <summary>
		/// Holds the database column names. Id is the lowercase "id", which is why both lookup
		/// tables compare lowercased keys.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Key = "Key";
			public const string InterfaceAssemblyName = "InterfaceAssemblyName";
			public const string InterfaceName = "InterfaceName";
			public const string AssemblyName = "AssemblyName";
			public const string TypeName = "TypeName";
	
			/// <summary>
			/// Builds its table on first call, keyed by each column name lowercased, and lowercases
			/// the argument before lookup. So "ID", "Id" and "id" all return "Id". A name not in
			/// the table gives null from the Hashtable, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _RedSystemObjects.PropertyNames.Id;
					ht[Key.ToLower()] = _RedSystemObjects.PropertyNames.Key;
					ht[InterfaceAssemblyName.ToLower()] = _RedSystemObjects.PropertyNames.InterfaceAssemblyName;
					ht[InterfaceName.ToLower()] = _RedSystemObjects.PropertyNames.InterfaceName;
					ht[AssemblyName.ToLower()] = _RedSystemObjects.PropertyNames.AssemblyName;
					ht[TypeName.ToLower()] = _RedSystemObjects.PropertyNames.TypeName;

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
			public const string Key = "Key";
			public const string InterfaceAssemblyName = "InterfaceAssemblyName";
			public const string InterfaceName = "InterfaceName";
			public const string AssemblyName = "AssemblyName";
			public const string TypeName = "TypeName";
	
			/// <summary>
			/// Mirrors ToPropertyName: "typename" and "TypeName" both map to "TypeName", "ID" maps
			/// to the column "id", and unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _RedSystemObjects.ColumnNames.Id;
					ht[Key.ToLower()] = _RedSystemObjects.ColumnNames.Key;
					ht[InterfaceAssemblyName.ToLower()] = _RedSystemObjects.ColumnNames.InterfaceAssemblyName;
					ht[InterfaceName.ToLower()] = _RedSystemObjects.ColumnNames.InterfaceName;
					ht[AssemblyName.ToLower()] = _RedSystemObjects.ColumnNames.AssemblyName;
					ht[TypeName.ToLower()] = _RedSystemObjects.ColumnNames.TypeName;

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, for code that refers to them by name rather than by
		/// member.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Key = "s_Key";
			public const string InterfaceAssemblyName = "s_InterfaceAssemblyName";
			public const string InterfaceName = "s_InterfaceName";
			public const string AssemblyName = "s_AssemblyName";
			public const string TypeName = "s_TypeName";

		}
		#endregion

		#region "Command Generators"
		protected override IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedSystemObjectsInsert]";
			
			CreateParameters(cmd); 
			
			System.Data.SqlClient.SqlParameter p;
			// The fresh template is used only for its name "@Id", to find the parameter that
			// CreateParameters already added.
			p = (System.Data.SqlClient.SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedSystemObjectsUpdate]";
			// Sends all six columns, id included, from the current row values, so the procedure
			// receives the key alongside the new values.
			CreateParameters(cmd); 
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedSystemObjectsDelete]";
			
			System.Data.SqlClient.SqlParameter p;
			// Sends only the key, taken from the row's current version.
			p             = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn  = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Binds each of the six parameters to its column through SourceColumn, so the adapter
		/// fills values from each row being saved. It adds them in a fixed order and returns the
		/// same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p             = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn  = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p             = cmd.Parameters.Add(Parameters.Key);
			p.SourceColumn  = ColumnNames.Key;
			p.SourceVersion = DataRowVersion.Current;

			p             = cmd.Parameters.Add(Parameters.InterfaceAssemblyName);
			p.SourceColumn  = ColumnNames.InterfaceAssemblyName;
			p.SourceVersion = DataRowVersion.Current;

			p             = cmd.Parameters.Add(Parameters.InterfaceName);
			p.SourceColumn  = ColumnNames.InterfaceName;
			p.SourceVersion = DataRowVersion.Current;

			p             = cmd.Parameters.Add(Parameters.AssemblyName);
			p.SourceColumn  = ColumnNames.AssemblyName;
			p.SourceVersion = DataRowVersion.Current;

			p             = cmd.Parameters.Add(Parameters.TypeName);
			p.SourceColumn  = ColumnNames.TypeName;
			p.SourceVersion = DataRowVersion.Current;

		return cmd;
		}
		#endregion		
}

}
