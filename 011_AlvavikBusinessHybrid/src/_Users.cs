/*
 * Maps rows of a SQL Server user table onto a dOOdads entity whose data and query machinery live
 * in the base class. Rows are loaded and saved through stored procedures whose names are built
 * from the SchemaStoredProcedure prefix. Typed properties read and write columns of the current
 * row, and the s_ properties carry the same values as strings, with an empty string meaning
 * database null. The Where property lazily builds a WhereClause that adds filter parameters to the
 * entity's Query, and FlushData drops that cached clause. The nested name classes translate
 * between column and property names case-insensitively through lazily built static hashtables.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass; the interface it implements is met by
	/// ColumnNameToPropertyName and PropertyNameToColumnName further down.
	/// </summary>
	public abstract class _Users : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first access to Where and discarded by FlushData, so one WhereClause and its
		/// cached parameters are shared until the entity is flushed.
		/// </summary>
		private _Users.WhereClause _whereClause = null;
		
		public _Users()
		{
			this.QuerySource = "Users";
			this.MappingName = "Users";
		}

		/// <summary>
		/// Only delegates to the base class; no column defaults are assigned here, so every column
		/// of the new row keeps whatever the base class gives it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();			
		}
		
		public override void FlushData()
		{
			// Cleared before the base flush so the next Where access builds a fresh clause, and
			// the old clause's cached WhereParameters are no longer reachable through Where.
			_whereClause = null;
			base.FlushData();
		}		
		
		public bool LoadAll()
		{
			// A null dictionary is passed because the load-all procedure takes no arguments; the
			// schema prefix is placed inside the square brackets together with the procedure name.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UsersLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int UserId)
		{
			// The key is a freshly built @UserId SqlParameter and the value is the requested id,
			// so the procedure receives exactly one argument.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Users.Parameters.UserId, UserId);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UsersLoadByPrimaryKey]", parameters);
		}
		
		#region Set Methods
		/// <summary>
		/// Each typed property reads or writes one column of the current row through the base
		/// Get/Set helper for that column's type.
		/// </summary>
		public virtual int UserId
		{
			get
			{
				return base.Getint(ColumnNames.UserId);
			}
			set
			{
				base.Setint(ColumnNames.UserId, value);
			}
		}

		public virtual string UserName
		{
			get
			{
				return base.Getstring(ColumnNames.UserName);
			}
			set
			{
				base.Setstring(ColumnNames.UserName, value);
			}
		}

		public virtual string UserFullName
		{
			get
			{
				return base.Getstring(ColumnNames.UserFullName);
			}
			set
			{
				base.Setstring(ColumnNames.UserFullName, value);
			}
		}

		public virtual string EncryptedPassword
		{
			get
			{
				return base.Getstring(ColumnNames.EncryptedPassword);
			}
			set
			{
				base.Setstring(ColumnNames.EncryptedPassword, value);
			}
		}

		public virtual string DotNetEncryptedPassword
		{
			get
			{
				return base.Getstring(ColumnNames.DotNetEncryptedPassword);
			}
			set
			{
				base.Setstring(ColumnNames.DotNetEncryptedPassword, value);
			}
		}

		public virtual string UserType
		{
			get
			{
				return base.Getstring(ColumnNames.UserType);
			}
			set
			{
				base.Setstring(ColumnNames.UserType, value);
			}
		}

		public virtual string CollectionScreen
		{
			get
			{
				return base.Getstring(ColumnNames.CollectionScreen);
			}
			set
			{
				base.Setstring(ColumnNames.CollectionScreen, value);
			}
		}

		public virtual string Port
		{
			get
			{
				return base.Getstring(ColumnNames.Port);
			}
			set
			{
				base.Setstring(ColumnNames.Port, value);
			}
		}

		public virtual string Printer
		{
			get
			{
				return base.Getstring(ColumnNames.Printer);
			}
			set
			{
				base.Setstring(ColumnNames.Printer, value);
			}
		}
		#endregion

		#region String Properties
		/// <summary>
		/// An empty string and database null are treated as the same value in both directions: a
		/// null column reads as string.Empty, and assigning string.Empty sets the column to null.
		/// Any other text is converted by SetintAsString and stored through UserId, so "42" ends up
		/// as the int 42. A null value is not equal to string.Empty and therefore takes the
		/// conversion branch.
		/// </summary>
		public virtual string s_UserId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserId) ? string.Empty : base.GetintAsString(ColumnNames.UserId);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserId);
				else
					this.UserId = base.SetintAsString(ColumnNames.UserId, value);
			}
		}

		/// <summary>
		/// Because an empty string is written as database null, this property cannot store a
		/// genuine zero-length name; the same holds for every string column below.
		/// </summary>
		public virtual string s_UserName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserName) ? string.Empty : base.GetstringAsString(ColumnNames.UserName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserName);
				else
					this.UserName = base.SetstringAsString(ColumnNames.UserName, value);
			}
		}

		public virtual string s_UserFullName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserFullName) ? string.Empty : base.GetstringAsString(ColumnNames.UserFullName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserFullName);
				else
					this.UserFullName = base.SetstringAsString(ColumnNames.UserFullName, value);
			}
		}

		public virtual string s_EncryptedPassword
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EncryptedPassword) ? string.Empty : base.GetstringAsString(ColumnNames.EncryptedPassword);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EncryptedPassword);
				else
					this.EncryptedPassword = base.SetstringAsString(ColumnNames.EncryptedPassword, value);
			}
		}

		public virtual string s_DotNetEncryptedPassword
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DotNetEncryptedPassword) ? string.Empty : base.GetstringAsString(ColumnNames.DotNetEncryptedPassword);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DotNetEncryptedPassword);
				else
					this.DotNetEncryptedPassword = base.SetstringAsString(ColumnNames.DotNetEncryptedPassword, value);
			}
		}

		public virtual string s_UserType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserType) ? string.Empty : base.GetstringAsString(ColumnNames.UserType);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserType);
				else
					this.UserType = base.SetstringAsString(ColumnNames.UserType, value);
			}
		}

		public virtual string s_CollectionScreen
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CollectionScreen) ? string.Empty : base.GetstringAsString(ColumnNames.CollectionScreen);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CollectionScreen);
				else
					this.CollectionScreen = base.SetstringAsString(ColumnNames.CollectionScreen, value);
			}
		}

		public virtual string s_Port
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Port) ? string.Empty : base.GetstringAsString(ColumnNames.Port);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Port);
				else
					this.Port = base.SetstringAsString(ColumnNames.Port, value);
			}
		}

		public virtual string s_Printer
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Printer) ? string.Empty : base.GetstringAsString(ColumnNames.Printer);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Printer);
				else
					this.Printer = base.SetstringAsString(ColumnNames.Printer, value);
			}
		}

		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Holds the entity whose Query receives the filters. Each column property caches its
		/// WhereParameter, so repeated access such as setting a value and then an operator works on
		/// one parameter that was added to the query only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use and reused afterwards.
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

			#region TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, every getter here creates a new
			/// WhereParameter and adds it to the query, so reading TearOff.UserId twice puts two
			/// separate filters on that column, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}

				public WhereParameter UserId
				{
					get
					{
						// Pairs the column name with a new typed SqlParameter and registers it on
						// the entity's query before returning it for the caller to configure.
						WhereParameter where = new WhereParameter(ColumnNames.UserId, _Users.Parameters.UserId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserName, _Users.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UserFullName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserFullName, _Users.Parameters.UserFullName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter EncryptedPassword
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EncryptedPassword, _Users.Parameters.EncryptedPassword);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DotNetEncryptedPassword
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DotNetEncryptedPassword, _Users.Parameters.DotNetEncryptedPassword);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UserType
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserType, _Users.Parameters.UserType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CollectionScreen
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CollectionScreen, _Users.Parameters.CollectionScreen);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Port
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Port, _Users.Parameters.Port);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Printer
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Printer, _Users.Parameters.Printer);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first access goes through TearOff, which adds the parameter to the query; later
			/// accesses return the cached instance and add nothing.
			/// </summary>
			public WhereParameter UserId
			{
				get
				{
					if(_UserId_W == null)
					{
						_UserId_W = TearOff.UserId;
					}
					return _UserId_W;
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

			public WhereParameter UserFullName
			{
				get
				{
					if(_UserFullName_W == null)
					{
						_UserFullName_W = TearOff.UserFullName;
					}
					return _UserFullName_W;
				}
			}

			public WhereParameter EncryptedPassword
			{
				get
				{
					if(_EncryptedPassword_W == null)
					{
						_EncryptedPassword_W = TearOff.EncryptedPassword;
					}
					return _EncryptedPassword_W;
				}
			}

			public WhereParameter DotNetEncryptedPassword
			{
				get
				{
					if(_DotNetEncryptedPassword_W == null)
					{
						_DotNetEncryptedPassword_W = TearOff.DotNetEncryptedPassword;
					}
					return _DotNetEncryptedPassword_W;
				}
			}

			public WhereParameter UserType
			{
				get
				{
					if(_UserType_W == null)
					{
						_UserType_W = TearOff.UserType;
					}
					return _UserType_W;
				}
			}

			public WhereParameter CollectionScreen
			{
				get
				{
					if(_CollectionScreen_W == null)
					{
						_CollectionScreen_W = TearOff.CollectionScreen;
					}
					return _CollectionScreen_W;
				}
			}

			public WhereParameter Port
			{
				get
				{
					if(_Port_W == null)
					{
						_Port_W = TearOff.Port;
					}
					return _Port_W;
				}
			}

			public WhereParameter Printer
			{
				get
				{
					if(_Printer_W == null)
					{
						_Printer_W = TearOff.Printer;
					}
					return _Printer_W;
				}
			}

			private WhereParameter _UserId_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _UserFullName_W = null;
			private WhereParameter _EncryptedPassword_W = null;
			private WhereParameter _DotNetEncryptedPassword_W = null;
			private WhereParameter _UserType_W = null;
			private WhereParameter _CollectionScreen_W = null;
			private WhereParameter _Port_W = null;
			private WhereParameter _Printer_W = null;

			/// <summary>
			/// Both steps are needed: clearing only the caches would leave the old filters inside
			/// the query, while flushing only the query would leave cached parameters that later
			/// property access would return without adding them back.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserId_W = null;
				_UserName_W = null;
				_UserFullName_W = null;
				_EncryptedPassword_W = null;
				_DotNetEncryptedPassword_W = null;
				_UserType_W = null;
				_CollectionScreen_W = null;
				_Port_W = null;
				_Printer_W = null;

				this._entity.Query.FlushWhereParameters();
			}
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily creates the clause bound to this entity; it survives until FlushData clears the
		/// backing field.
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
		/// The name classes below do the lookup; an unknown name yields null because a Hashtable
		/// returns null for a missing key.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Users.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _Users.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region IDbCommand Builders
		
		#region GetInsertCommand
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UsersInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[_Users.Parameters.UserId.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}		
		#endregion

		#region GetUpdateCommand
		/// <summary>
		/// Sends all nine columns as input parameters, so the update procedure receives the key
		/// together with every value of the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UsersUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		#endregion
		
		#region GetDeleteCommand
		/// <summary>
		/// Only the key is sent, bound to the row's current UserId through SourceColumn.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UsersDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_Users.Parameters.UserId);
			p.SourceColumn = ColumnNames.UserId;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		#endregion
		
		#region Create Parameters 
		
		/// <summary>
		/// SourceColumn ties each parameter to the matching DataRow column, and SourceVersion
		/// Current takes the row's edited values rather than the originally loaded ones. The
		/// command is modified in place; the returned reference is the same object.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{				
			SqlParameter p;
			p = cmd.Parameters.Add(_Users.Parameters.UserId);
			p.SourceColumn = ColumnNames.UserId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.UserName);
			p.SourceColumn = ColumnNames.UserName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.UserFullName);
			p.SourceColumn = ColumnNames.UserFullName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.EncryptedPassword);
			p.SourceColumn = ColumnNames.EncryptedPassword;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.DotNetEncryptedPassword);
			p.SourceColumn = ColumnNames.DotNetEncryptedPassword;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.UserType);
			p.SourceColumn = ColumnNames.UserType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.CollectionScreen);
			p.SourceColumn = ColumnNames.CollectionScreen;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.Port);
			p.SourceColumn = ColumnNames.Port;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Users.Parameters.Printer);
			p.SourceColumn = ColumnNames.Printer;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#region Parameter Definitions
		public class Parameters 
		{	
			public static SqlParameter UserId
			{
				get
				{
					return new SqlParameter("@UserId", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter UserName
			{
				get
				{
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter UserFullName
			{
				get
				{
					return new SqlParameter("@UserFullName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter EncryptedPassword
			{
				get
				{
					return new SqlParameter("@EncryptedPassword", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter DotNetEncryptedPassword
			{
				get
				{
					return new SqlParameter("@DotNetEncryptedPassword", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter UserType
			{
				get
				{
					return new SqlParameter("@UserType", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter CollectionScreen
			{
				get
				{
					return new SqlParameter("@CollectionScreen", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Port
			{
				get
				{
					return new SqlParameter("@Port", SqlDbType.NVarChar, 5);
				}
			}

			public static SqlParameter Printer
			{
				get
				{
					return new SqlParameter("@Printer", SqlDbType.NVarChar, 15);
				}
			}
		}
		#endregion
		
		#endregion
		
		#endregion	
		
		#region Column Names
		/// <summary>
		/// Column names equal the property names one for one, so the two lookup tables below map
		/// each name to itself apart from letter case.
		/// </summary>
		public class ColumnNames
		{
			public const string UserId = "UserId";
			public const string UserName = "UserName";
			public const string UserFullName = "UserFullName";
			public const string EncryptedPassword = "EncryptedPassword";
			public const string DotNetEncryptedPassword = "DotNetEncryptedPassword";
			public const string UserType = "UserType";
			public const string CollectionScreen = "CollectionScreen";
			public const string Port = "Port";
			public const string Printer = "Printer";

			/// <summary>
			/// Builds the table on first call, keyed by lower-cased column name, and lower-cases
			/// the argument before looking it up: "USERNAME" becomes "username" and returns
			/// "UserName". An unknown name returns null, and a null argument throws because ToLower
			/// is called on it.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[UserId.ToLower()] = _Users.PropertyNames.UserId;
					ht[UserName.ToLower()] = _Users.PropertyNames.UserName;
					ht[UserFullName.ToLower()] = _Users.PropertyNames.UserFullName;
					ht[EncryptedPassword.ToLower()] = _Users.PropertyNames.EncryptedPassword;
					ht[DotNetEncryptedPassword.ToLower()] = _Users.PropertyNames.DotNetEncryptedPassword;
					ht[UserType.ToLower()] = _Users.PropertyNames.UserType;
					ht[CollectionScreen.ToLower()] = _Users.PropertyNames.CollectionScreen;
					ht[Port.ToLower()] = _Users.PropertyNames.Port;
					ht[Printer.ToLower()] = _Users.PropertyNames.Printer;
				}

				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so every instance and subclass shares one table that is filled on the first
			/// lookup.
			/// </summary>
			private static Hashtable ht = null;
		 }
		#endregion

		#region Property Names
		public class PropertyNames
		{
			public const string UserId = "UserId";
			public const string UserName = "UserName";
			public const string UserFullName = "UserFullName";
			public const string EncryptedPassword = "EncryptedPassword";
			public const string DotNetEncryptedPassword = "DotNetEncryptedPassword";
			public const string UserType = "UserType";
			public const string CollectionScreen = "CollectionScreen";
			public const string Port = "Port";
			public const string Printer = "Printer";

			/// <summary>
			/// Same lazy, case-insensitive scheme as ToPropertyName in the other direction, with
			/// its own static table, so the two lookups fill independently.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[UserId.ToLower()] = _Users.ColumnNames.UserId;
					ht[UserName.ToLower()] = _Users.ColumnNames.UserName;
					ht[UserFullName.ToLower()] = _Users.ColumnNames.UserFullName;
					ht[EncryptedPassword.ToLower()] = _Users.ColumnNames.EncryptedPassword;
					ht[DotNetEncryptedPassword.ToLower()] = _Users.ColumnNames.DotNetEncryptedPassword;
					ht[UserType.ToLower()] = _Users.ColumnNames.UserType;
					ht[CollectionScreen.ToLower()] = _Users.ColumnNames.CollectionScreen;
					ht[Port.ToLower()] = _Users.ColumnNames.Port;
					ht[Printer.ToLower()] = _Users.ColumnNames.Printer;
				}

				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		 }		
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string UserId = "s_UserId";
			public const string UserName = "s_UserName";
			public const string UserFullName = "s_UserFullName";
			public const string EncryptedPassword = "s_EncryptedPassword";
			public const string DotNetEncryptedPassword = "s_DotNetEncryptedPassword";
			public const string UserType = "s_UserType";
			public const string CollectionScreen = "s_CollectionScreen";
			public const string Port = "s_Port";
			public const string Printer = "s_Printer";
		}
		#endregion
	}
}
