/*
 * Maps the rows of the tblfile table onto a dOOdads SqlClientEntity so callers can load, read,
 * change and save them through typed properties. The constructor sets QuerySource, which every
 * stored procedure name is built from, so load, insert, update and delete each call a
 * "proc_tblfile…" procedure. The typed properties and their s_ string counterparts read and write
 * the current row by the names in ColumnNames. Command builders take fresh SqlParameter objects
 * from Parameters and bind them to columns through SourceColumn. Where lazily builds a WhereClause
 * that registers conditions on the entity's Query, and FlushData drops it. ColumnNames and
 * PropertyNames translate names in both directions through lazily filled, case-insensitive tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract entity base for tblfile, implementing the name lookups of
	/// IBusinessEntityMappingLookups through ColumnNameToPropertyName and PropertyNameToColumnName.
	/// </summary>
	public abstract class _tblfile : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first access to Where and set back to null by FlushData, so one clause serves
		/// the entity between flushes.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// QuerySource is spliced into every procedure name below, so changing it renames all five
		/// procedures at once; MappingName is handed to the base class as is.
		/// </summary>
		public _tblfile()
		{
			this.QuerySource = @"tblfile";
			this.MappingName = @"tblfile";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			 // Dropping the cached clause makes the next Where access build a new WhereClause
			 // whose per-column caches start empty.
			 _whereClause = null;
			base.FlushData();
		}
	#region "Overridden Methods from BusinessEntity Class"
	    public bool LoadAll()
	    {
	        // LoadAll sends no arguments, so the procedure receives only its name.
	        ListDictionary parameters = null;

			// With SchemaStoredProcedure set to "dbo.", the call targets
			// "[dbo.proc_tblfileLoadAll]"; the other procedure names follow the same pattern with
			// their own suffix.
			return LoadFromSql("[" + SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadAll]", parameters);
	    }
		
		public virtual bool LoadByPrimaryKey(int LookupID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblfile.Parameters.LookupID, LookupID);

			return LoadFromSql("[" + SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadByPrimaryKey]", parameters);
		}

	#endregion
	
		#region "Columns Properties"
		/// <summary>
		/// Typed accessor for the current row's LookupID column; the value is read and written by
		/// the base class under the column name in ColumnNames.
		/// </summary>
		public virtual int LookupID
		{
			get
			{
				return base.Getint(ColumnNames.LookupID);
			}

			set
			{
				base.Setint(ColumnNames.LookupID, value);
			}
		}
		
		public virtual string Tbl_key
		{
			get
			{
				return base.Getstring(ColumnNames.Tbl_key);
			}

			set
			{
				base.Setstring(ColumnNames.Tbl_key, value);
			}
		}
		
		public virtual string Tbl_header
		{
			get
			{
				return base.Getstring(ColumnNames.Tbl_header);
			}

			set
			{
				base.Setstring(ColumnNames.Tbl_header, value);
			}
		}
		
		public virtual string Tbl_value
		{
			get
			{
				return base.Getstring(ColumnNames.Tbl_value);
			}

			set
			{
				base.Setstring(ColumnNames.Tbl_value, value);
			}
		}
		
		public virtual string Tbl_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Tbl_desc);
			}

			set
			{
				base.Setstring(ColumnNames.Tbl_desc, value);
			}
		}
		
		public virtual string Tbl_mem
		{
			get
			{
				return base.Getstring(ColumnNames.Tbl_mem);
			}

			set
			{
				base.Setstring(ColumnNames.Tbl_mem, value);
			}
		}
		
		public virtual string Add_by
		{
			get
			{
				return base.Getstring(ColumnNames.Add_by);
			}

			set
			{
				base.Setstring(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// DateTime accessor; the s_Add_dte property gives the same column as text and treats null
		/// as an empty string.
		/// </summary>
		public virtual System.DateTime Add_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Add_dte);
			}

			set
			{
				base.SetDateTime(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}

			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}
		
		public virtual System.DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
			}

			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}
		#endregion
		
		#region "String Properties"
		#region "Zero Value Properties"
		
		/// <summary>
		/// Getter returns "" for a null column, otherwise the text the base class produces. The
		/// setter turns "" into a database null; any other text is converted by SetintAsString and
		/// stored through the typed property. A null value does not equal string.Empty, so it takes
		/// the converting branch, not the null branch.
		/// </summary>
		public virtual string s_LookupID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LookupID) ? string.Empty : base.GetintAsString(ColumnNames.LookupID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LookupID);
				else
					this.LookupID = base.SetintAsString(ColumnNames.LookupID, value);
			}
		}
		#endregion

		#region "Default Value Properties"

		/// <summary>
		/// Same null-as-empty pattern as s_LookupID, applied to a string column, so assigning ""
		/// stores null rather than an empty string.
		/// </summary>
		public virtual string s_Tbl_key
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tbl_key) ? string.Empty : base.GetstringAsString(ColumnNames.Tbl_key);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tbl_key);
				else
					this.Tbl_key = base.SetstringAsString(ColumnNames.Tbl_key, value);
			}
		}
		
		public virtual string s_Tbl_header
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tbl_header) ? string.Empty : base.GetstringAsString(ColumnNames.Tbl_header);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tbl_header);
				else
					this.Tbl_header = base.SetstringAsString(ColumnNames.Tbl_header, value);
			}
		}
		
		public virtual string s_Tbl_value
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tbl_value) ? string.Empty : base.GetstringAsString(ColumnNames.Tbl_value);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tbl_value);
				else
					this.Tbl_value = base.SetstringAsString(ColumnNames.Tbl_value, value);
			}
		}
		
		public virtual string s_Tbl_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tbl_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Tbl_desc);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tbl_desc);
				else
					this.Tbl_desc = base.SetstringAsString(ColumnNames.Tbl_desc, value);
			}
		}
		
		public virtual string s_Tbl_mem
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tbl_mem) ? string.Empty : base.GetstringAsString(ColumnNames.Tbl_mem);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tbl_mem);
				else
					this.Tbl_mem = base.SetstringAsString(ColumnNames.Tbl_mem, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Date counterpart of the pattern: the conversion between DateTime and text is left to
		/// GetDateTimeAsString and SetDateTimeAsString.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		#endregion
		#endregion
				
		#region "Where Clause"
		/// <summary>
		/// Reading Where twice returns the same clause until FlushData clears it, so conditions set
		/// through it accumulate on one object.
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
		#endregion
		
		#region "Property Name Helpers"
		/// <summary>
		/// Lookup ignores case, so "TBL_KEY" gives "Tbl_key"; a name that is not in the table
		/// returns null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Reverse lookup, also case-insensitive: "tbl_KEY" gives the column name "tbl_key".
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region "Persistence"

		#region "Insert Methods"
		/// <summary>
		/// Insert sends all ten columns through CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_" + this.QuerySource + "Insert]";

			CreateParameters(cmd);
			
			// Found by the name "@LookupID" because Parameters creates a new object on each call;
			// the instance to change is the one CreateParameters added.
			SqlParameter param = ((SqlParameter)(cmd.Parameters[_tblfile.Parameters.LookupID.ParameterName]));
			// As an Output parameter, @LookupID can carry back the key the procedure assigns, and
			// its SourceColumn lets an adapter copy that value into the row.
			param.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		#endregion

		#region "Update Methods"
		/// <summary>
		/// Update passes all ten columns as input parameters, LookupID included, each taken from
		/// the row's current value.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_" + this.QuerySource + "Update]";
			
			CreateParameters(cmd);

			return cmd;
		}						
		#endregion

		#region "Delete Methods"
		protected override IDbCommand GetDeleteCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_" + this.QuerySource + "Delete]";

			
			SqlParameter param;
			param = cmd.Parameters.Add(_tblfile.Parameters.LookupID);
			param.SourceColumn = ColumnNames.LookupID;
			// Current makes the parameter take the row's present LookupID value rather than the
			// value it had when the row was loaded.
			param.SourceVersion = DataRowVersion.Current;
				
			return cmd;
		}
		#endregion

		#region "Parameters"
		/// <summary>
		/// Each getter builds a new SqlParameter on every call. A SqlParameter can belong to only
		/// one parameter collection, so commands and where parameters never share an instance.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter LookupID
			{
				get
				{
					// Size 0 is passed for the fixed-width int and datetime types, whose size
					// comes from the type itself.
					return new SqlParameter("@LookupID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tbl_key
			{
				get
				{
					// NChar is fixed length, so values shorter than 10 characters are padded by
					// SQL Server.
					return new SqlParameter("@Tbl_key", SqlDbType.NChar, 10);
				}
			}

			public static SqlParameter Tbl_header
			{
				get
				{
					return new SqlParameter("@Tbl_header", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Tbl_value
			{
				get
				{
					return new SqlParameter("@Tbl_value", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Tbl_desc
			{
				get
				{
					return new SqlParameter("@Tbl_desc", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter Tbl_mem
			{
				get
				{
					// 1073741823 is 2^30 − 1, the character limit of the ntext type.
					return new SqlParameter("@Tbl_mem", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					// At most 6 characters; the Change_by parameter uses the same limit.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}

			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}

			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
		}
		#endregion
		
		#region "Create Parameters"
		/// <summary>
		/// Shared by insert and update so both commands carry the same ten parameters, each bound
		/// to its column's current value. The returned command is the one passed in, and callers
		/// ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.LookupID);
			param.SourceColumn = ColumnNames.LookupID;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Tbl_key);
			param.SourceColumn = ColumnNames.Tbl_key;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Tbl_header);
			param.SourceColumn = ColumnNames.Tbl_header;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Tbl_value);
			param.SourceColumn = ColumnNames.Tbl_value;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Tbl_desc);
			param.SourceColumn = ColumnNames.Tbl_desc;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Tbl_mem);
			param.SourceColumn = ColumnNames.Tbl_mem;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Add_by);
			param.SourceColumn = ColumnNames.Add_by;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Add_dte);
			param.SourceColumn = ColumnNames.Add_dte;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Change_by);
			param.SourceColumn = ColumnNames.Change_by;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_tblfile.Parameters.Change_dte);
			param.SourceColumn = ColumnNames.Change_dte;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion	
		
		#endregion
		
		#region "Used Internally"
		/// <summary>
		/// Database column names. Those of the tbl_ columns are lower case while the matching
		/// property names are capitalised, e.g. "tbl_key" and "Tbl_key", which is why both lookup
		/// tables exist.
		/// </summary>
		public class ColumnNames
		{
			public const string LookupID = "LookupID";
			public const string Tbl_key = "tbl_key";
			public const string Tbl_header = "tbl_header";
			public const string Tbl_value = "tbl_value";
			public const string Tbl_desc = "tbl_desc";
			public const string Tbl_mem = "tbl_mem";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
		
			static public string ToPropertyName(string columnName)
			{
				// The table is static, so it is filled once on the first call and then shared by
				// every instance. Keys are lower-cased so lookups ignore case.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LookupID.ToLower()] = _tblfile.PropertyNames.LookupID;
					ht[Tbl_key.ToLower()] = _tblfile.PropertyNames.Tbl_key;
					ht[Tbl_header.ToLower()] = _tblfile.PropertyNames.Tbl_header;
					ht[Tbl_value.ToLower()] = _tblfile.PropertyNames.Tbl_value;
					ht[Tbl_desc.ToLower()] = _tblfile.PropertyNames.Tbl_desc;
					ht[Tbl_mem.ToLower()] = _tblfile.PropertyNames.Tbl_mem;
					ht[Add_by.ToLower()] = _tblfile.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _tblfile.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _tblfile.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _tblfile.PropertyNames.Change_dte;
				}

				// A null columnName throws NullReferenceException at ToLower; an unknown name
				// returns null from the Hashtable indexer.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache for ToPropertyName, null until its first call.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region "Used Internally"
		/// <summary>
		/// Property names matching ColumnNames field by field, with their own lazily built reverse
		/// table.
		/// </summary>
		public class PropertyNames
		{
			public const string LookupID = "LookupID";
			public const string Tbl_key = "Tbl_key";
			public const string Tbl_header = "Tbl_header";
			public const string Tbl_value = "Tbl_value";
			public const string Tbl_desc = "Tbl_desc";
			public const string Tbl_mem = "Tbl_mem";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
		
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LookupID.ToLower()] = _tblfile.ColumnNames.LookupID;
					ht[Tbl_key.ToLower()] = _tblfile.ColumnNames.Tbl_key;
					ht[Tbl_header.ToLower()] = _tblfile.ColumnNames.Tbl_header;
					ht[Tbl_value.ToLower()] = _tblfile.ColumnNames.Tbl_value;
					ht[Tbl_desc.ToLower()] = _tblfile.ColumnNames.Tbl_desc;
					ht[Tbl_mem.ToLower()] = _tblfile.ColumnNames.Tbl_mem;
					ht[Add_by.ToLower()] = _tblfile.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _tblfile.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _tblfile.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _tblfile.ColumnNames.Change_dte;
				}

				// Same behaviour as ToPropertyName: null input throws, and an unknown name returns
				// null.
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion

		#region "String Property Names"
		/// <summary>
		/// Names of the s_ string properties, one for each column.
		/// </summary>
		public class StringPropertyNames
		{
			public const string LookupID = "s_LookupID";
			public const string Tbl_key = "s_Tbl_key";
			public const string Tbl_header = "s_Tbl_header";
			public const string Tbl_value = "s_Tbl_value";
			public const string Tbl_desc = "s_Tbl_desc";
			public const string Tbl_mem = "s_Tbl_mem";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
		}
		#endregion
		
		#region "WhereClause"
		/// <summary>
		/// Builds the where conditions for one entity. Each column property keeps the first
		/// WhereParameter it creates, and TearOff gives a new one on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter is created lazily and shared by all the cached column
			/// properties.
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
			
			#region "TearOff's"
			/// <summary>
			/// Each getter creates and registers a new condition on every read, so reading Tbl_key
			/// twice adds two separate conditions on that column to the Query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter LookupID
				{
					get
					{
						// The column name picks the database column, and a fresh SqlParameter from
						// Parameters gives the condition its own name, type and size.
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.LookupID, _tblfile.Parameters.LookupID);
						// Registration happens in the getter, so simply reading this property
						// already changes the entity's query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tbl_key
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Tbl_key, _tblfile.Parameters.Tbl_key);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tbl_header
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Tbl_header, _tblfile.Parameters.Tbl_header);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tbl_value
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Tbl_value, _tblfile.Parameters.Tbl_value);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tbl_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Tbl_desc, _tblfile.Parameters.Tbl_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tbl_mem
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Tbl_mem, _tblfile.Parameters.Tbl_mem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Add_by, _tblfile.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Add_dte, _tblfile.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Change_by, _tblfile.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblfile.ColumnNames.Change_dte, _tblfile.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// The first read registers one condition through TearOff, and later reads return that
			/// same object. Setting its value again therefore changes the existing condition
			/// instead of adding one.
			/// </summary>
			public WhereParameter LookupID
			{
				get
				{
					if(_LookupID_W == null)
					{
						_LookupID_W = TearOff.LookupID;
					}

					return _LookupID_W;
				}
			}
		
			public WhereParameter Tbl_key
			{
				get
				{
					if(_Tbl_key_W == null)
					{
						_Tbl_key_W = TearOff.Tbl_key;
					}

					return _Tbl_key_W;
				}
			}
		
			public WhereParameter Tbl_header
			{
				get
				{
					if(_Tbl_header_W == null)
					{
						_Tbl_header_W = TearOff.Tbl_header;
					}

					return _Tbl_header_W;
				}
			}
		
			public WhereParameter Tbl_value
			{
				get
				{
					if(_Tbl_value_W == null)
					{
						_Tbl_value_W = TearOff.Tbl_value;
					}

					return _Tbl_value_W;
				}
			}
		
			public WhereParameter Tbl_desc
			{
				get
				{
					if(_Tbl_desc_W == null)
					{
						_Tbl_desc_W = TearOff.Tbl_desc;
					}

					return _Tbl_desc_W;
				}
			}
		
			public WhereParameter Tbl_mem
			{
				get
				{
					if(_Tbl_mem_W == null)
					{
						_Tbl_mem_W = TearOff.Tbl_mem;
					}

					return _Tbl_mem_W;
				}
			}
		
			public WhereParameter Add_by
			{
				get
				{
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}

					return _Add_by_W;
				}
			}
		
			public WhereParameter Add_dte
			{
				get
				{
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}

					return _Add_dte_W;
				}
			}
		
			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}

					return _Change_by_W;
				}
			}
		
			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}

					return _Change_dte_W;
				}
			}
	
			/// <summary>
			/// Both steps are needed. If only the Query were flushed, the cached objects would no
			/// longer be registered and setting them would have no effect; if only the caches were
			/// nulled, the old conditions would stay on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
			 
				_LookupID_W = null;
				_Tbl_key_W = null;
				_Tbl_header_W = null;
				_Tbl_value_W = null;
				_Tbl_desc_W = null;
				_Tbl_mem_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// One cached condition for each column, filled by the matching property and cleared by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _LookupID_W = null;
			private WhereParameter _Tbl_key_W = null;
			private WhereParameter _Tbl_header_W = null;
			private WhereParameter _Tbl_value_W = null;
			private WhereParameter _Tbl_desc_W = null;
			private WhereParameter _Tbl_mem_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			
			/// <summary>
			/// Entity whose Query receives every registered condition; it is set once by the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	}
}
