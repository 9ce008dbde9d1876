/*
 * Maps rows of the ImportExportFormats table onto typed properties, loads them through stored
 * procedures and supplies the insert, update and delete commands the dOOdads base entity uses when
 * saving. Typed properties read and write the current row through the base Get and Set helpers.
 * The s_ properties wrap them as strings and treat an empty string as a database null. Where hands
 * out a WhereClause bound to this entity, whose per-column WhereParameters are added to the
 * entity's Query, and FlushData drops that clause. ColumnNames and PropertyNames translate between
 * column and property names through lazily built lookups that ignore case.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is only used through a derived class; the SqlClientEntity base calls the
	/// command-building overrides further down when it saves changes.
	/// </summary>
	public abstract class _ImportExportFormats : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _ImportExportFormats()
		{
			// Both names are set to the table name; the base entity uses them to name the table
			// for dynamic queries and for mapping the loaded data.
			this.QuerySource = "ImportExportFormats";
			this.MappingName = "ImportExportFormats";
		}
	
		public override void AddNew()
		{
			// Adds nothing to the base behaviour, which appends a new row for the typed properties
			// to act on.
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached clause is cleared before the base flush, so the next read of Where builds
			// a new WhereClause instead of returning one whose cached WhereParameters were
			// registered with the flushed query.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// The load-all procedure takes no arguments, so a null parameter list is passed.
			ListDictionary parameters = null;
			// The procedure name is the schema prefix plus a fixed name inside brackets; the bool
			// returned is whatever LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ImportExportFormatsLoadAll]", parameters);
		}


		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by a fresh SqlParameter for @Id, with the key value as its
			// entry.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ImportExportFormats.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ImportExportFormatsLoadByPrimaryKey]", parameters);
		}
	
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.Id</c>.
		///</summary>
		public virtual int Id
		{
			// Reads the Id column of the current row; to test for a database null, use s_Id, which
			// checks IsColumnNull before converting.
			get
			{
				return base.Getint(ColumnNames.Id);				
			}
			
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.Name</c>.
		///</summary>
		public virtual System.String Name
		{
			get
			{
				return base.Getstring(ColumnNames.Name);				
			}
			
			set
			{
				base.Setstring(ColumnNames.Name, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.Description</c>.
		///</summary>
		public virtual System.String Description
		{
			get
			{
				return base.Getstring(ColumnNames.Description);				
			}
			
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.Creator</c>.
		///</summary>
		public virtual System.String Creator
		{
			get
			{
				return base.Getstring(ColumnNames.Creator);				
			}
			
			set
			{
				base.Setstring(ColumnNames.Creator, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.ViewScope</c>.
		///</summary>
		public virtual System.String ViewScope
		{
			get
			{
				return base.Getstring(ColumnNames.ViewScope);				
			}
			
			set
			{
				base.Setstring(ColumnNames.ViewScope, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.DateCreated</c>.
		///</summary>
		public virtual System.DateTime DateCreated
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateCreated);				
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateCreated, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.DateModified</c>.
		///</summary>
		public virtual System.DateTime DateModified
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateModified);				
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateModified, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.Modifier</c>.
		///</summary>
		public virtual System.String Modifier
		{
			get
			{
				return base.Getstring(ColumnNames.Modifier);				
			}
			
			set
			{
				base.Setstring(ColumnNames.Modifier, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.TableName</c>.
		///</summary>
		public virtual System.String TableName
		{
			get
			{
				return base.Getstring(ColumnNames.TableName);				
			}
			
			set
			{
				base.Setstring(ColumnNames.TableName, value);
			}
		}
		
		///<summary>
		/// Maps to table field: <c>ImportExportFormats.ImportExportFormatOptions</c>.
		///</summary>
		public virtual int ImportExportFormatOptions
		{
			get
			{
				return base.Getint(ColumnNames.ImportExportFormatOptions);				
			}
			
			set
			{
				base.Setint(ColumnNames.ImportExportFormatOptions, value);
			}
		}
		
		public virtual System.String s_Id
		{
			get
			{
				// A null column gives an empty string, otherwise the base helper's string form of
				// the int.
				return IsColumnNull(ColumnNames.Id) ? String.Empty : GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// An empty string stores a database null. A null string is not equal to
				// String.Empty, so it takes the else branch, where the value returned by
				// SetintAsString is written back through the typed Id setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.Id);
				else
					Id = SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual System.String s_Name
		{
			get
			{
				// Because null reads as an empty string and an empty string writes null, an empty
				// Name and a null Name look the same through this property.
				return IsColumnNull(ColumnNames.Name) ? String.Empty : GetstringAsString(ColumnNames.Name);
			}
			
			set
			{
				// Empty input becomes a database null, so an empty string can never be stored in
				// Name through s_Name.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.Name);
				else
					Name = SetstringAsString(ColumnNames.Name, value);
			}
		}
		
		public virtual System.String s_Description
		{
			get
			{
				return IsColumnNull(ColumnNames.Description) ? String.Empty : GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				// Same rule as s_Name: empty input stores null; any other text goes through
				// SetstringAsString and then the typed setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.Description);
				else
					Description = SetstringAsString(ColumnNames.Description, value);
			}
		}
		
		public virtual System.String s_Creator
		{
			get
			{
				return IsColumnNull(ColumnNames.Creator) ? String.Empty : GetstringAsString(ColumnNames.Creator);
			}
			
			set
			{
				// Empty input stores null in Creator; other text goes through the string helper
				// and the typed Creator setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.Creator);
				else
					Creator = SetstringAsString(ColumnNames.Creator, value);
			}
		}
		
		public virtual System.String s_ViewScope
		{
			get
			{
				return IsColumnNull(ColumnNames.ViewScope) ? String.Empty : GetstringAsString(ColumnNames.ViewScope);
			}
			
			set
			{
				// Empty input stores null in ViewScope; other text goes through the string helper
				// and the typed ViewScope setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.ViewScope);
				else
					ViewScope = SetstringAsString(ColumnNames.ViewScope, value);
			}
		}
		
		public virtual System.String s_DateCreated
		{
			get
			{
				// The date is turned into text by the base helper; a null column gives an empty
				// string.
				return IsColumnNull(ColumnNames.DateCreated) ? String.Empty : GetDateTimeAsString(ColumnNames.DateCreated);
			}
			
			set
			{
				// Non-empty text is parsed by SetDateTimeAsString, and the DateTime it returns is
				// assigned through the typed DateCreated setter; empty text stores null.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.DateCreated);
				else
					DateCreated = SetDateTimeAsString(ColumnNames.DateCreated, value);
			}
		}
		
		public virtual System.String s_DateModified
		{
			get
			{
				return IsColumnNull(ColumnNames.DateModified) ? String.Empty : GetDateTimeAsString(ColumnNames.DateModified);
			}
			
			set
			{
				// Works the same way as s_DateCreated, but on the DateModified column.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.DateModified);
				else
					DateModified = SetDateTimeAsString(ColumnNames.DateModified, value);
			}
		}
		
		public virtual System.String s_Modifier
		{
			get
			{
				return IsColumnNull(ColumnNames.Modifier) ? String.Empty : GetstringAsString(ColumnNames.Modifier);
			}
			
			set
			{
				// Empty input stores null in Modifier; other text goes through the string helper
				// and the typed Modifier setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.Modifier);
				else
					Modifier = SetstringAsString(ColumnNames.Modifier, value);
			}
		}
		
		public virtual System.String s_TableName
		{
			get
			{
				return IsColumnNull(ColumnNames.TableName) ? String.Empty : GetstringAsString(ColumnNames.TableName);
			}
			
			set
			{
				// Empty input stores null in TableName; other text goes through the string helper
				// and the typed TableName setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.TableName);
				else
					TableName = SetstringAsString(ColumnNames.TableName, value);
			}
		}
		
		public virtual System.String s_ImportExportFormatOptions
		{
			get
			{
				return IsColumnNull(ColumnNames.ImportExportFormatOptions) ? String.Empty : GetintAsString(ColumnNames.ImportExportFormatOptions);
			}
			
			set
			{
				// Empty input stores null; other text is converted by SetintAsString and assigned
				// through the typed int setter.
				if (String.Empty == value)
					SetColumnNull(ColumnNames.ImportExportFormatOptions);
				else
					ImportExportFormatOptions = SetintAsString(ColumnNames.ImportExportFormatOptions, value);
			}
		}
		
		/// <summary>
		/// Quick access to the where clause.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Created on first access and bound to this entity; the same instance is returned
				// until FlushData sets the field back to null.
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);				
				}

				return this._whereClause;
			}
		}

		private WhereClause _whereClause = null;
	
        /// <summary>
        /// Maps a ColumnName to it's associated PropertyName.
        /// </summary>
		public string ColumnNameToPropertyName( string columnName )
		{
			// The lookup ignores case, and a name that is not one of the ten columns gives null.
			return ColumnNames.ToPropertyName( columnName );
		}

        /// <summary>
        /// Maps a PropertyName to it's associated ColumnName.
        /// </summary>
		public string PropertyNameToColumnName( string propertyName )
		{
			// The lookup ignores case, and an unknown property name gives null.
			return PropertyNames.ToColumnName( propertyName );
		}
	    
		#region Parameters

		protected override System.Data.IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportFormatsInsert]";
			CreateParameters( cmd );
			SqlParameter p;
			// The parameter is found by its name "@Id" and not by reference, because Parameters.Id
			// builds a new object on every read.
			p = (SqlParameter)cmd.Parameters[ Parameters.Id.ParameterName ];
			p.Direction = ParameterDirection.Output; 
			return cmd;
		}

		/// <summary>
		/// Update sends the same ten parameters as insert, all of them input, with values taken
		/// from each row's current version.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportFormatsUpdate]";
			CreateParameters( cmd );
			return cmd;
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete sends only @Id, bound to the Id column of the row being removed.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportFormatsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add( Parameters.Id );
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds every column to a parameter of the same name with SourceVersion Current, so values
		/// are pulled from each row as it is saved; it returns the command it was given.
		/// </summary>
		private IDbCommand CreateParameters( SqlCommand cmd )
		{
			SqlParameter p;
			

			// Insert depends on @Id being added here, because GetInsertCommand later looks it up
			// by name to make it an output parameter.
			p = cmd.Parameters.Add( Parameters.Id );
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.Name );
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.Description );
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.Creator );
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.ViewScope );
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.DateCreated );
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.DateModified );
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.Modifier );
			p.SourceColumn = ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.TableName );
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( Parameters.ImportExportFormatOptions );
			p.SourceColumn = ColumnNames.ImportExportFormatOptions;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Each getter returns a new SqlParameter on every call; an SqlParameter can belong to only
		/// one parameter collection, so sharing one instance across commands would fail.
		/// </summary>
		public class Parameters
		{ 
			public static SqlParameter Id
			{
				get
				{
					// Fixed-size types such as Int and DateTime are given a size of 0; only the
					// NVarChar parameters carry a length.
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
					// Description allows 200 characters; the other text parameters allow 50.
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

			public static SqlParameter ImportExportFormatOptions
			{
				get
				{
					return new SqlParameter("@ImportExportFormatOptions", SqlDbType.Int, 0);
				}
			}

		}
		#endregion
		
        /// <summary>
        /// Holds the database column names; here they match the property names, but the lookups
        /// below still translate in both directions.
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
            public const string ImportExportFormatOptions = "ImportExportFormatOptions";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept for every later call; its keys are
				// lower-case column names.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _ImportExportFormats.PropertyNames.Id;
					ht[Name.ToLower()] = _ImportExportFormats.PropertyNames.Name;
					ht[Description.ToLower()] = _ImportExportFormats.PropertyNames.Description;
					ht[Creator.ToLower()] = _ImportExportFormats.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _ImportExportFormats.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _ImportExportFormats.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _ImportExportFormats.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _ImportExportFormats.PropertyNames.Modifier;
					ht[TableName.ToLower()] = _ImportExportFormats.PropertyNames.TableName;
					ht[ImportExportFormatOptions.ToLower()] = _ImportExportFormats.PropertyNames.ImportExportFormatOptions;
				}

				// The input is lowered before the lookup, so "DATECREATED" becomes "datecreated"
				// and maps to "DateCreated"; a null argument throws when ToLower is called on it.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one lookup table is shared by every instance.
			/// </summary>
			static private Hashtable ht = null;
         }
		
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
            public const string ImportExportFormatOptions = "ImportExportFormatOptions";

			static public string ToColumnName(string propertyName)
			{
				// Built on the first call and kept afterwards; its keys are lower-case property
				// names that map to column names.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _ImportExportFormats.ColumnNames.Id;
					ht[Name.ToLower()] = _ImportExportFormats.ColumnNames.Name;
					ht[Description.ToLower()] = _ImportExportFormats.ColumnNames.Description;
					ht[Creator.ToLower()] = _ImportExportFormats.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _ImportExportFormats.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _ImportExportFormats.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _ImportExportFormats.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _ImportExportFormats.ColumnNames.Modifier;
					ht[TableName.ToLower()] = _ImportExportFormats.ColumnNames.TableName;
					ht[ImportExportFormatOptions.ToLower()] = _ImportExportFormats.ColumnNames.ImportExportFormatOptions;
				}

				// Lowering the input makes the match ignore case; a name that is not found gives
				// null.
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
         }

        /// <summary>
        /// Holds the names of the string-typed s_ properties, each being the property name with the
        /// prefix "s_".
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
            public const string ImportExportFormatOptions = "s_ImportExportFormatOptions";
         }

		#region WhereClause
		/// <summary>
		/// Bound to one entity, it caches one WhereParameter per column; TearOff hands out extra
		/// parameters for the same columns.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// The entity's Query receives every parameter this clause creates.
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// Created once per clause and reused by the cached column properties below.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read creates a new WhereParameter and adds it to the entity's query,
			/// so reading TearOff.Name twice adds two separate conditions on Name.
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
						// Reading this getter changes the query: the parameter is registered with
						// Query before it is returned.
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Name
				{
					get
					{
						// Same pattern as Id: a new parameter for the Name column, added to the
						// query as it is read.
						WhereParameter where = new WhereParameter(ColumnNames.Name, Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Description
				{
					get
					{
						// Reading this adds a new Description condition to the query each time.
						WhereParameter where = new WhereParameter(ColumnNames.Description, Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Creator, Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ViewScope, Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DateCreated
				{
					get
					{
						// Each read adds a new DateCreated condition, which is how two conditions
						// on the same date column can be built.
						WhereParameter where = new WhereParameter(ColumnNames.DateCreated, Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DateModified, Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Modifier, Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TableName, Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ImportExportFormatOptions
				{
					get
					{
						// Reading this adds a new condition on the ImportExportFormatOptions
						// column each time.
						WhereParameter where = new WhereParameter(ColumnNames.ImportExportFormatOptions, Parameters.ImportExportFormatOptions);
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
					// The first read takes a parameter from TearOff, which also registers it with
					// the query; later reads return the cached one, so repeated use of Where.Id
					// changes one condition instead of adding more.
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
					// Same caching as Id: only the first read adds a Name condition to the query.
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
						// Only the first read adds a DateCreated condition; use
						// TearOff.DateCreated for a second one.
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

			public WhereParameter ImportExportFormatOptions
			{
				get
				{
					if(_ImportExportFormatOptions_W == null)
					{
						_ImportExportFormatOptions_W = TearOff.ImportExportFormatOptions;
					}

					return _ImportExportFormatOptions_W;
				}
			}

			/// <summary>
			/// Both steps are needed: flushing only the query would leave cached parameters that
			/// later reads return without adding them to the query again, and clearing only the
			/// fields would leave the old conditions in the query.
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
				_ImportExportFormatOptions_W = null;

				// Runs after the fields are cleared, so the next read of any column property
				// creates and registers a new parameter.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cached parameter per column, each null until its property is first read and
			/// again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _ImportExportFormatOptions_W = null;

			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff property and not cleared by WhereClauseReset, because
			/// it holds no query state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion

	}

}
