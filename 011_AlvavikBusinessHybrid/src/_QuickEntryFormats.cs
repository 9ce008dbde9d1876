/*
 * Maps rows of the QuickEntryFormats table onto a dOOdads SqlClientEntity. Stored procedures load
 * rows, typed and string-valued properties read and write the current row's columns, and generated
 * insert, update and delete commands push changes back. The key lookup, the commands and the
 * filters all take their SQL parameters from the nested Parameters class, so each column's
 * parameter name, type and size are defined in one place. The nested WhereClause adds ad hoc
 * filter conditions to the entity's Query; it is built lazily and dropped by FlushData.
 * ColumnNames and PropertyNames give case-insensitive lookups between column and property names,
 * which back the IBusinessEntityMappingLookups interface.
 */
using System;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so a concrete subclass must be created to use it; that subclass inherits the
	/// loading, property, filter and command logic below.
	/// </summary>
	public abstract class _QuickEntryFormats : SqlClientEntity , Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the table name before any load or
		/// query can run on the instance.
		/// </summary>
		public _QuickEntryFormats()
		{
			this.QuerySource = "QuickEntryFormats";
			this.MappingName = "QuickEntryFormats";
		}
	
		#region Virtual Function Overrides
		
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Dropping the cached WhereClause means the next read of Where builds a new one with
			// empty per-column caches, so conditions cached before the flush are not handed out
			// again.
			_whereClause = null;
			base.FlushData();
		}
		#endregion

		#region LoadAll Methods

		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			// The procedure takes no arguments, so a null parameter list is passed; the schema
			// prefix and procedure name are joined and wrapped in one pair of brackets, and the
			// bool result is whatever LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickEntryFormatsLoadAll]", parameters);
		}
			
		#endregion
		#region LoadBy Methods

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_QuickEntryFormats.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickEntryFormatsLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Typed accessors read and write the named column of the current row through the base
		/// entity's getters and setters; the literal column names here must match ColumnNames so
		/// the string properties, commands and filters reach the same data.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return ( int )base.Getint("Id");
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
				return ( string )base.Getstring("Name");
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
				return ( string )base.Getstring("Description");
			}

			set
			{
				base.Setstring("Description", value);
			}
		}

		public virtual string Creator
		{
			get
			{
				return ( string )base.Getstring("Creator");
			}

			set
			{
				base.Setstring("Creator", value);
			}
		}

		public virtual string ViewScope
		{
			get
			{
				return ( string )base.Getstring("ViewScope");
			}

			set
			{
				base.Setstring("ViewScope", value);
			}
		}

		public virtual DateTime DateCreated
		{
			get
			{
				return ( DateTime )base.GetDateTime("DateCreated");
			}

			set
			{
				base.SetDateTime("DateCreated", value);
			}
		}

		public virtual DateTime DateModified
		{
			get
			{
				return ( DateTime )base.GetDateTime("DateModified");
			}

			set
			{
				base.SetDateTime("DateModified", value);
			}
		}

		public virtual string Modifier
		{
			get
			{
				return ( string )base.Getstring("Modifier");
			}

			set
			{
				base.Setstring("Modifier", value);
			}
		}

		public virtual string TableName
		{
			get
			{
				return ( string )base.Getstring("TableName");
			}

			set
			{
				base.Setstring("TableName", value);
			}
		}

		public virtual int QuickEntryFormatOptions
		{
			get
			{
				return ( int )base.Getint("QuickEntryFormatOptions");
			}

			set
			{
				base.Setint("QuickEntryFormatOptions", value);
			}
		}

		#endregion
	
		#region String Properties

		#region s_Id

		/// <summary>
		/// String form of Id for binding: a null column reads as an empty string, and writing an
		/// empty string stores a database null. Any other text goes through SetintAsString, and its
		/// converted result is assigned through the typed Id property, so writing "42" ends with Id
		/// = 42.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.Id) ? string.Empty : base.GetintAsString(_QuickEntryFormats.ColumnNames.Id);
			}
			
			set
			{
				// Only the exact empty string takes the null branch; a null reference does not
				// equal string.Empty, so it goes to the conversion path instead. Every s_ property
				// below follows this same pattern with its own column type.
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.Id);
				else
					this.Id = base.SetintAsString(_QuickEntryFormats.ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region s_Name

		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.Name) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(_QuickEntryFormats.ColumnNames.Name, value);
			}
		}
		#endregion
		
		#region s_Description

		public virtual string s_Description
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.Description) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.Description);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(_QuickEntryFormats.ColumnNames.Description, value);
			}
		}
		#endregion
		
		#region s_Creator

		public virtual string s_Creator
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.Creator) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.Creator);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(_QuickEntryFormats.ColumnNames.Creator, value);
			}
		}
		#endregion
		
		#region s_ViewScope

		public virtual string s_ViewScope
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.ViewScope) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.ViewScope);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.ViewScope);
				else
					this.ViewScope = base.SetstringAsString(_QuickEntryFormats.ColumnNames.ViewScope, value);
			}
		}
		#endregion
		
		#region s_DateCreated

		public virtual string s_DateCreated
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.DateCreated) ? string.Empty : base.GetDateTimeAsString(_QuickEntryFormats.ColumnNames.DateCreated);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.DateCreated);
				else
					this.DateCreated = base.SetDateTimeAsString(_QuickEntryFormats.ColumnNames.DateCreated, value);
			}
		}
		#endregion
		
		#region s_DateModified

		public virtual string s_DateModified
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.DateModified) ? string.Empty : base.GetDateTimeAsString(_QuickEntryFormats.ColumnNames.DateModified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.DateModified);
				else
					this.DateModified = base.SetDateTimeAsString(_QuickEntryFormats.ColumnNames.DateModified, value);
			}
		}
		#endregion
		
		#region s_Modifier

		public virtual string s_Modifier
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.Modifier) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.Modifier);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.Modifier);
				else
					this.Modifier = base.SetstringAsString(_QuickEntryFormats.ColumnNames.Modifier, value);
			}
		}
		#endregion
		
		#region s_TableName

		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.TableName) ? string.Empty : base.GetstringAsString(_QuickEntryFormats.ColumnNames.TableName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(_QuickEntryFormats.ColumnNames.TableName, value);
			}
		}
		#endregion
		
		#region s_QuickEntryFormatOptions

		public virtual string s_QuickEntryFormatOptions
		{
			get
			{
				return this.IsColumnNull(_QuickEntryFormats.ColumnNames.QuickEntryFormatOptions) ? string.Empty : base.GetintAsString(_QuickEntryFormats.ColumnNames.QuickEntryFormatOptions);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_QuickEntryFormats.ColumnNames.QuickEntryFormatOptions);
				else
					this.QuickEntryFormatOptions = base.SetintAsString(_QuickEntryFormats.ColumnNames.QuickEntryFormatOptions, value);
			}
		}
		#endregion
		
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for this entity's Query. Each per-column property adds its
		/// condition the first time it is read and then returns the same cached WhereParameter, so
		/// reading Where.Name twice refines one condition rather than adding two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause on first use; each cached per-column property below
			/// obtains its first WhereParameter through it.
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
			/// Unlike the cached properties of WhereClause, every read here builds a new
			/// WhereParameter and appends it to the Query, so reading TearOff.Id twice yields two
			/// independent conditions on Id, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each condition pairs the column name with a fresh SqlParameter from Parameters,
				/// so no two conditions share a parameter object.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.Id, _QuickEntryFormats.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.Name, _QuickEntryFormats.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.Description, _QuickEntryFormats.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.Creator, _QuickEntryFormats.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.ViewScope, _QuickEntryFormats.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.DateCreated, _QuickEntryFormats.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.DateModified, _QuickEntryFormats.Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.Modifier, _QuickEntryFormats.Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.TableName, _QuickEntryFormats.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter QuickEntryFormatOptions
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickEntryFormats.ColumnNames.QuickEntryFormatOptions, _QuickEntryFormats.Parameters.QuickEntryFormatOptions);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The first read stores the condition taken from TearOff; later reads return that
			/// stored object without touching the Query again, until WhereClauseReset clears the
			/// field.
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
	
			public WhereParameter Creator
			{
				get
				{
					if(_Creator_W == null)
					{
						_Creator_W = TearOff.Creator;
					}
		
					return _Creator_W;
				}
			}
	
			public WhereParameter ViewScope
			{
				get
				{
					if(_ViewScope_W == null)
					{
						_ViewScope_W = TearOff.ViewScope;
					}
		
					return _ViewScope_W;
				}
			}
	
			public WhereParameter DateCreated
			{
				get
				{
					if(_DateCreated_W == null)
					{
						_DateCreated_W = TearOff.DateCreated;
					}
		
					return _DateCreated_W;
				}
			}
	
			public WhereParameter DateModified
			{
				get
				{
					if(_DateModified_W == null)
					{
						_DateModified_W = TearOff.DateModified;
					}
		
					return _DateModified_W;
				}
			}
	
			public WhereParameter Modifier
			{
				get
				{
					if(_Modifier_W == null)
					{
						_Modifier_W = TearOff.Modifier;
					}
		
					return _Modifier_W;
				}
			}
	
			public WhereParameter TableName
			{
				get
				{
					if(_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}
		
					return _TableName_W;
				}
			}
	
			public WhereParameter QuickEntryFormatOptions
			{
				get
				{
					if(_QuickEntryFormatOptions_W == null)
					{
						_QuickEntryFormatOptions_W = TearOff.QuickEntryFormatOptions;
					}
		
					return _QuickEntryFormatOptions_W;
				}
			}
		
			/// <summary>
			/// Both steps are needed: nulling the cached fields alone would leave the old
			/// conditions in the Query, and flushing the Query alone would leave the fields
			/// pointing at parameters no longer in it, so later reads would not add them back.
			/// </summary>
			public void WhereClauseReset()
			{

				_Id_W = null;
				_Name_W = null;
				_Description_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_DateCreated_W = null;
				_DateModified_W = null;
				_Modifier_W = null;
				_TableName_W = null;
				_QuickEntryFormatOptions_W = null;

				this._entity.Query.FlushWhereParameters();
	
			}
		
			private WhereParameter _Id_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _QuickEntryFormatOptions_W = null;
	
			/// <summary>
			/// The entity whose Query receives every condition; the tear-off reaches it through its
			/// own reference to this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built lazily and kept in _whereClause until FlushData clears it, so all filter calls
		/// between flushes share one clause and its cached conditions.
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
	
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Lookups ignore case, and an unknown name yields null, following the rules of
		/// ToPropertyName and ToColumnName.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _QuickEntryFormats.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _QuickEntryFormats.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region Protected DeleteCommand Method
		
		/// <summary>
		/// Insert goes through CreateParameters, so every column is bound from the row's current
		/// values; Id is then switched from input to output.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryFormatsInsert]";
			
			CreateParameters(cmd);
			
			SqlParameter p;
			// Marking @Id as output lets the value the insert procedure sets flow back through the
			// parameter's SourceColumn binding into the row's Id column, so a new row learns its
			// database key after saving.
			p = cmd.Parameters[_QuickEntryFormats.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryFormatsUpdate]";
			
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryFormatsDelete]";
			
		SqlParameter p;
		p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Id);
		p.SourceColumn = _QuickEntryFormats.ColumnNames.Id;
		p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}		
		#endregion	
	
		#region Private Methods

		/// <summary>
		/// Adds one parameter per column, each tied to its column through SourceColumn so the data
		/// adapter fills it from the row being saved. DataRowVersion.Current means edited values,
		/// not the originally loaded ones, are sent. The same command is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{		
			SqlParameter p;
			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Id);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Name);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Description);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Creator);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.ViewScope);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.DateCreated);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.DateModified);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.Modifier);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.TableName);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_QuickEntryFormats.Parameters.QuickEntryFormatOptions);
			p.SourceColumn = _QuickEntryFormats.ColumnNames.QuickEntryFormatOptions;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
	
		#region Parameters
		
		/// <summary>
		/// Each property returns a new SqlParameter on every read rather than a shared instance,
		/// because an ADO.NET SqlParameter can belong to only one parameter collection at a time;
		/// the loads, commands and filters each need their own.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for fixed-size types such as Int and DateTime, where no
					// length applies.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Name
			{
				get
				{
					// NVarChar with size 50 sets the longest text sent for Name; Description below
					// allows 200 characters.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter Creator
			{
				get
				{
					return new SqlParameter("@Creator", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter ViewScope
			{
				get
				{
					return new SqlParameter("@ViewScope", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter DateCreated
			{
				get
				{
					return new SqlParameter("@DateCreated", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter DateModified
			{
				get
				{
					return new SqlParameter("@DateModified", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Modifier
			{
				get
				{
					return new SqlParameter("@Modifier", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter QuickEntryFormatOptions
			{
				get
				{
					return new SqlParameter("@QuickEntryFormatOptions", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for the row accessors, the command SourceColumn
		/// bindings and the filter conditions.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string TableName = "TableName";
			public const string QuickEntryFormatOptions = "QuickEntryFormatOptions";
		
			/// <summary>
			/// Maps a column name to its property name regardless of case: "DATECREATED" lowercases
			/// to "datecreated", the key stored from ColumnNames.DateCreated, and returns
			/// "DateCreated". A name not in the table returns null, and a null argument throws when
			/// ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The static table is filled on the first call and reused by every later call;
				// keys are lowercased so lookups match any casing.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _QuickEntryFormats.PropertyNames.Id;
					ht[Name.ToLower()] = _QuickEntryFormats.PropertyNames.Name;
					ht[Description.ToLower()] = _QuickEntryFormats.PropertyNames.Description;
					ht[Creator.ToLower()] = _QuickEntryFormats.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _QuickEntryFormats.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _QuickEntryFormats.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _QuickEntryFormats.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _QuickEntryFormats.PropertyNames.Modifier;
					ht[TableName.ToLower()] = _QuickEntryFormats.PropertyNames.TableName;
					ht[QuickEntryFormatOptions.ToLower()] = _QuickEntryFormats.PropertyNames.QuickEntryFormatOptions;
				}

				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Lookup table for ToPropertyName; it stays null until the first lookup fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties; ToColumnName uses them, lowercased, as its lookup keys.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string TableName = "TableName";
			public const string QuickEntryFormatOptions = "QuickEntryFormatOptions";
		
			/// <summary>
			/// Reverse of ToPropertyName with the same lowercased-key rules; since property and
			/// column names are identical strings here, a lookup only normalises case, so
			/// "tablename" returns "TableName".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _QuickEntryFormats.ColumnNames.Id;
					ht[Name.ToLower()] = _QuickEntryFormats.ColumnNames.Name;
					ht[Description.ToLower()] = _QuickEntryFormats.ColumnNames.Description;
					ht[Creator.ToLower()] = _QuickEntryFormats.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _QuickEntryFormats.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _QuickEntryFormats.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _QuickEntryFormats.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _QuickEntryFormats.ColumnNames.Modifier;
					ht[TableName.ToLower()] = _QuickEntryFormats.ColumnNames.TableName;
					ht[QuickEntryFormatOptions.ToLower()] = _QuickEntryFormats.ColumnNames.QuickEntryFormatOptions;
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to these members by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string DateCreated = "s_DateCreated";
			public const string DateModified = "s_DateModified";
			public const string Modifier = "s_Modifier";
			public const string TableName = "s_TableName";
			public const string QuickEntryFormatOptions = "s_QuickEntryFormatOptions";
		}
		#endregion
	}
}
