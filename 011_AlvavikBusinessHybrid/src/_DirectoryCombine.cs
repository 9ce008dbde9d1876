/*
 * Maps rows of the DirectoryCombine source onto a SqlClientEntity. Typed properties read and write
 * the current row by column name. Their s_ twins convert to and from text, with the empty string
 * standing for database null. Loading, inserting, updating and deleting all run stored procedures
 * whose names carry the SchemaStoredProcedure prefix. Parameters supplies a fresh SqlParameter per
 * column, and ColumnNames and PropertyNames translate between column and property names regardless
 * of case. Where builds filters that are added to the entity's Query, and FlushData drops the
 * cached Where so those filters do not carry over into later data.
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
	/// Abstract, so it is used through a subclass. Implementing IBusinessEntityMappingLookups is
	/// what requires ColumnNameToPropertyName and PropertyNameToColumnName further down.
	/// </summary>
	public abstract class _DirectoryCombine : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _DirectoryCombine()
		{
			// Both names are fixed in the constructor, before any load or query can run, and both
			// use the same text here.
			this.QuerySource = "DirectoryCombine";
			this.MappingName = "DirectoryCombine";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Cleared before the base flush so the next read of Where builds a new WhereClause;
			// otherwise the old one would keep its cached WhereParameters for the next query.
			this._whereClause = null;
			base.FlushData();
		}
		
		public  bool LoadAll()
		{
			// A null dictionary calls the procedure with no parameters. The brackets wrap the
			// prefix and the name together, so a prefix of "dbo." gives
			// "[dbo.proc_DirectoryCombineLoadAll]".
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DirectoryCombineLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new @Id Int parameter from Parameters.Id and its value is
			// the caller's Id; the bool result is whatever LoadFromSql returns.
			parameters.Add(_DirectoryCombine.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DirectoryCombineLoadByPrimaryKey]", parameters);
		}

		/// <summary>
		/// The typed accessors read and write the column in the current row by its ColumnNames
		/// constant; each is virtual so a subclass can wrap it.
		/// </summary>
		public virtual System.Int32 Id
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

		public virtual System.String SourceDirectory
		{
			get
			{
				return base.Getstring(ColumnNames.SourceDirectory);
			}
			
			set
			{
				base.Setstring(ColumnNames.SourceDirectory, value);
			}
		}

		public virtual System.String TargetDirectory
		{
			get
			{
				return base.Getstring(ColumnNames.TargetDirectory);
			}
			
			set
			{
				base.Setstring(ColumnNames.TargetDirectory, value);
			}
		}

		public virtual System.DateTime LastCombined
		{
			get
			{
				return base.GetDateTime(ColumnNames.LastCombined);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LastCombined, value);
			}
		}

		public virtual System.String PrefixCode
		{
			get
			{
				return base.Getstring(ColumnNames.PrefixCode);
			}
			
			set
			{
				base.Setstring(ColumnNames.PrefixCode, value);
			}
		}

		/// <summary>
		/// A null column reads as the empty string, and assigning string.Empty sets the column to
		/// null. Any other value, including null since only string.Empty matches, is converted by
		/// SetintAsString and stored through the Id property, so an override of Id also runs.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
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
		/// The same empty-string-for-null rule applies to this and every other s_ property below.
		/// </summary>
		public virtual System.String s_SourceDirectory
		{
			get
			{
				return IsColumnNull(ColumnNames.SourceDirectory) ? string.Empty : base.GetstringAsString(ColumnNames.SourceDirectory);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SourceDirectory);
				else
					this.SourceDirectory = base.SetstringAsString(ColumnNames.SourceDirectory, value);
			}
		}
		
		public virtual System.String s_TargetDirectory
		{
			get
			{
				return IsColumnNull(ColumnNames.TargetDirectory) ? string.Empty : base.GetstringAsString(ColumnNames.TargetDirectory);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TargetDirectory);
				else
					this.TargetDirectory = base.SetstringAsString(ColumnNames.TargetDirectory, value);
			}
		}
		
		public virtual System.String s_LastCombined
		{
			get
			{
				// The text comes from GetDateTimeAsString and is parsed back by
				// SetDateTimeAsString, so its format follows those base methods.
				return IsColumnNull(ColumnNames.LastCombined) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LastCombined);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LastCombined);
				else
					this.LastCombined = base.SetDateTimeAsString(ColumnNames.LastCombined, value);
			}
		}
		
		public virtual System.String s_PrefixCode
		{
			get
			{
				return IsColumnNull(ColumnNames.PrefixCode) ? string.Empty : base.GetstringAsString(ColumnNames.PrefixCode);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PrefixCode);
				else
					this.PrefixCode = base.SetstringAsString(ColumnNames.PrefixCode, value);
			}
		}

		#region Parameters
		
		/// <summary>
		/// Every getter builds a new SqlParameter on each read, so no instance is shared; one
		/// SqlParameter cannot belong to two commands' parameter collections.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is given for the fixed-size Int and DateTime types. The NVarChar
					// parameters allow 200 characters, and @PrefixCode is a fixed-length NChar of
					// 10.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter SourceDirectory
			{
				get
				{
					return new SqlParameter("@SourceDirectory", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter TargetDirectory
			{
				get
				{
					return new SqlParameter("@TargetDirectory", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter LastCombined
			{
				get
				{
					return new SqlParameter("@LastCombined", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter PrefixCode
			{
				get
				{
					return new SqlParameter("@PrefixCode", SqlDbType.NChar, 10);
				}
			}
			
		}
		
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
			/// <summary>
			/// The column is the lower-case "id" while the property is "Id", so the column names
			/// and property names do not all share the same text.
			/// </summary>
			public const string Id = "id";
			public const string SourceDirectory = "SourceDirectory";
			public const string TargetDirectory = "TargetDirectory";
			public const string LastCombined = "LastCombined";
			public const string PrefixCode = "PrefixCode";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field. Both the keys
				// and the argument are lower-cased, so the lookup ignores case: "ID" and "id" both
				// give "Id". An unknown name gives null from the Hashtable, and a null argument
				// throws at ToLower.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DirectoryCombine.PropertyNames.Id;
					ht[SourceDirectory.ToLower()] = _DirectoryCombine.PropertyNames.SourceDirectory;
					ht[TargetDirectory.ToLower()] = _DirectoryCombine.PropertyNames.TargetDirectory;
					ht[LastCombined.ToLower()] = _DirectoryCombine.PropertyNames.LastCombined;
					ht[PrefixCode.ToLower()] = _DirectoryCombine.PropertyNames.PrefixCode;

				}

				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			/// <summary>
			/// These are the names of the typed properties, and ToColumnName maps them back to
			/// columns.
			/// </summary>
			public const string Id = "Id";
			public const string SourceDirectory = "SourceDirectory";
			public const string TargetDirectory = "TargetDirectory";
			public const string LastCombined = "LastCombined";
			public const string PrefixCode = "PrefixCode";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					// Built lazily with lower-cased keys like the ColumnNames table: "ID" or "id"
					// gives the column "id", and unknown names give null.
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DirectoryCombine.ColumnNames.Id;
					ht[SourceDirectory.ToLower()] = _DirectoryCombine.ColumnNames.SourceDirectory;
					ht[TargetDirectory.ToLower()] = _DirectoryCombine.ColumnNames.TargetDirectory;
					ht[LastCombined.ToLower()] = _DirectoryCombine.ColumnNames.LastCombined;
					ht[PrefixCode.ToLower()] = _DirectoryCombine.ColumnNames.PrefixCode;

				}

				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		public class StringPropertyNames
		{ 
			/// <summary>
			/// These are the names of the s_ text properties, one per column.
			/// </summary>
			public const string Id = "s_Id";
			public const string SourceDirectory = "s_SourceDirectory";
			public const string TargetDirectory = "s_TargetDirectory";
			public const string LastCombined = "s_LastCombined";
			public const string PrefixCode = "s_PrefixCode";

		}
		#endregion		
		
		#region WhereClause
		
		public WhereClause Where
		{
			get
			{
				// Created on first read and reused until FlushData clears it, so every filter set
				// through Where shares one WhereClause and its cached parameters.
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				
				return this._whereClause;
			 }
		}
		
		private WhereClause _whereClause = null;

		public string ColumnNameToPropertyName(string columnName)
		{
			return _DirectoryCombine.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _DirectoryCombine.PropertyNames.ToColumnName(propertyName);
		}
		
		public class WhereClause
		{
			/// <summary>
			/// Holds the entity so each column parameter can be added to that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			public TearOffWhereParameter TearOff
			{
				get
				{
					// Created once per WhereClause and then reused.
					if(_tearOff == null)
						_tearOff = new TearOffWhereParameter(this);
					
					return _tearOff;
				}
			}
		
			#region WhereParameter TearOff's
			public WhereParameter Id
			{
				get
				{ 
					// Cached on first access, so reading Where.Id again returns the same parameter
					// and adds it to the query only once. TearOff.Id adds a new parameter on every
					// read, which allows a second filter on the same column.
					if(_Id_W == null)
						_Id_W = TearOff.Id;

					return _Id_W; 
				 }
			}
			public WhereParameter SourceDirectory
			{
				get
				{ 
					if(_SourceDirectory_W == null)
						_SourceDirectory_W = TearOff.SourceDirectory;

					return _SourceDirectory_W; 
				 }
			}
			public WhereParameter TargetDirectory
			{
				get
				{ 
					if(_TargetDirectory_W == null)
						_TargetDirectory_W = TearOff.TargetDirectory;

					return _TargetDirectory_W; 
				 }
			}
			public WhereParameter LastCombined
			{
				get
				{ 
					if(_LastCombined_W == null)
						_LastCombined_W = TearOff.LastCombined;

					return _LastCombined_W; 
				 }
			}
			public WhereParameter PrefixCode
			{
				get
				{ 
					if(_PrefixCode_W == null)
						_PrefixCode_W = TearOff.PrefixCode;

					return _PrefixCode_W; 
				 }
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _SourceDirectory_W = null;
			private WhereParameter _TargetDirectory_W = null;
			private WhereParameter _LastCombined_W = null;
			private WhereParameter _PrefixCode_W = null;
		
			#endregion
	
			public void WhereClauseReset()
			{

				// Clears every cached parameter and then the query's where list. Later reads of
				// the column properties then create and add fresh parameters instead of returning
				// ones the query no longer holds.
				this._Id_W = null;
				this._SourceDirectory_W = null;
				this._TargetDirectory_W = null;
				this._LastCombined_W = null;
				this._PrefixCode_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			#region TearOff's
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
						// Built from the column name and a fresh @Id parameter, registered with
						// the owning entity's Query at once, then returned for the caller to fill
						// in.
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SourceDirectory
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SourceDirectory, Parameters.SourceDirectory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TargetDirectory
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TargetDirectory, Parameters.TargetDirectory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LastCombined
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LastCombined, Parameters.LastCombined);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PrefixCode
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PrefixCode, Parameters.PrefixCode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
		}			
		
		#endregion		
	
		#region StoredProcedure Parameters
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// All five columns are bound, and @Id is then switched to Output. Its value is
			// therefore not sent but taken from the procedure after it runs, bound to the row's id
			// column.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectoryCombineInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Found by the name "@Id", read from a fresh Parameters.Id instance, because
			// CreateParameters added a different instance.
			p = cmd.Parameters[_DirectoryCombine.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Every column, Id included, is sent as input from the row's current values.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectoryCombineUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectoryCombineDelete]";
			SqlParameter p;
			// Only the key is bound, taken from the id column of the row.
			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each tied by SourceColumn to its table column and by
		/// DataRowVersion.Current to the row's present value. It returns the same command it was
		/// given, and the callers ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.SourceDirectory);
			p.SourceColumn = ColumnNames.SourceDirectory;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.TargetDirectory);
			p.SourceColumn = ColumnNames.TargetDirectory;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.LastCombined);
			p.SourceColumn = ColumnNames.LastCombined;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_DirectoryCombine.Parameters.PrefixCode);
			p.SourceColumn = ColumnNames.PrefixCode;
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
		#endregion	
	}
}
