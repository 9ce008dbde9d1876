/*
 * Maps one table or view, reached through stored procedures named proc_ViewFormats..., onto a
 * dOOdads SqlClientEntity base class. Reads go through LoadAll or LoadByPrimaryKey, which hand a
 * procedure name and a parameter list to the base loader. Typed properties and their s_ string
 * twins then read and write the loaded columns through the base getters and setters, keyed by the
 * ColumnNames constants. Changes go back through the insert, update and delete commands, whose
 * parameters are bound to source columns so each row's current values fill them. Dynamic filters
 * are built through Where, which registers WhereParameter objects on the entity's Query; FlushData
 * drops that clause along with the data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.XPath;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so instances come from a derived class. The interface named here is served by
	/// ColumnNameToPropertyName and PropertyNameToColumnName further down, which delegate to the
	/// static maps in ColumnNames and PropertyNames.
	/// </summary>
	public abstract class _ViewFormats : SqlClientEntity, IBusinessEntityMappingLookups
	{
		 
		public _ViewFormats()
		{
			// Query source and mapping name are set to the same name, so queries and column
			// mapping both use it.
			this.QuerySource = "ViewFormats";
			this.MappingName = "ViewFormats";
		}

		public override void AddNew()
		{
			// Adds no behaviour beyond the base call.
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Cleared before the base flush so the next read of Where builds a new WhereClause
			// with empty caches, rather than handing back one whose cached WhereParameter objects
			// were registered on the earlier query.
			this._whereClause = null;
			base.FlushData();
		}		
		
		public bool LoadAll()
		{
			// A null list, not an empty one, is passed, so the procedure gets no arguments at all.
			ListDictionary parameters = null;

			// The schema prefix goes inside the brackets, ahead of the fixed procedure name, and
			// the base loader's result is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ViewFormatsLoadAll]", parameters);
		}

		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by a SqlParameter object rather than a name string; the
			// value is the key to match.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ViewFormats.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ViewFormatsLoadByPrimaryKey]", parameters);
		}
				

		#region Parameters

		/// <summary>
		/// Every property builds a new SqlParameter on each read, so a caller may add one to a
		/// command and change it, as GetInsertCommand does with Direction, without touching any
		/// other command. Size 0 is given for the fixed-width Int and DateTime types; the string
		/// types carry their width in characters.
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
			
			public static SqlParameter ViewName
			{
				get
				{
					return new SqlParameter("@ViewName", SqlDbType.NChar, 100);
				}
			}
			
			public static SqlParameter ModuleName
			{
				get
				{
					return new SqlParameter("@ModuleName", SqlDbType.NChar, 100);
				}
			}
			
			public static SqlParameter TableName
			{
				get
				{
					// TableName is narrower than the other NChar parameters, at 20 characters
					// instead of 100.
					return new SqlParameter("@TableName", SqlDbType.NChar, 20);
				}
			}
			
			public static SqlParameter NumberOfTabs
			{
				get
				{
					return new SqlParameter("@NumberOfTabs", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter TabNames
			{
				get
				{
					// NText parameters (TabNames and Description) take the largest size in this
					// class rather than a column width.
					return new SqlParameter("@TabNames", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter NumberOfRows
			{
				get
				{
					return new SqlParameter("@NumberOfRows", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter NumberOfColumns
			{
				get
				{
					return new SqlParameter("@NumberOfColumns", SqlDbType.Int, 0);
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
			
			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
            /// <summary>
            /// The column name for Id is lowercase "id" while its property name is "Id". Both
            /// lookup maps lowercase their keys and their input, so this difference does not affect
            /// them, but code that compares names exactly must use the right constant.
            /// </summary>
            public const string Id = "id";
            public const string ViewName = "ViewName";
            public const string ModuleName = "ModuleName";
            public const string TableName = "TableName";
            public const string NumberOfTabs = "NumberOfTabs";
            public const string TabNames = "TabNames";
            public const string NumberOfRows = "NumberOfRows";
            public const string NumberOfColumns = "NumberOfColumns";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";
            public const string Description = "Description";

			/// <summary>
			/// Looks a column name up case-insensitively. For example, "ID" is lowercased to "id",
			/// which was stored under the key from ColumnNames.Id, so the result is "Id". Likewise
			/// "VIEWNAME" becomes "viewname" and yields "ViewName".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Built on the first call only; every later call reuses the same table.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased here and the argument is lowercased below, which is what
					// makes the lookup case-insensitive.
					ht[Id.ToLower()] = _ViewFormats.PropertyNames.Id;
					ht[ViewName.ToLower()] = _ViewFormats.PropertyNames.ViewName;
					ht[ModuleName.ToLower()] = _ViewFormats.PropertyNames.ModuleName;
					ht[TableName.ToLower()] = _ViewFormats.PropertyNames.TableName;
					ht[NumberOfTabs.ToLower()] = _ViewFormats.PropertyNames.NumberOfTabs;
					ht[TabNames.ToLower()] = _ViewFormats.PropertyNames.TabNames;
					ht[NumberOfRows.ToLower()] = _ViewFormats.PropertyNames.NumberOfRows;
					ht[NumberOfColumns.ToLower()] = _ViewFormats.PropertyNames.NumberOfColumns;
					ht[Creator.ToLower()] = _ViewFormats.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _ViewFormats.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _ViewFormats.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _ViewFormats.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _ViewFormats.PropertyNames.Modifier;
					ht[Description.ToLower()] = _ViewFormats.PropertyNames.Description;

				}
				// A name with no entry returns null, because the Hashtable indexer yields null for
				// a missing key. A null argument throws when ToLower is called on it.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table is shared by all instances for the life of the process.
			/// </summary>
			static private Hashtable ht = null;
			
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string ViewName = "ViewName";
            public const string ModuleName = "ModuleName";
            public const string TableName = "TableName";
            public const string NumberOfTabs = "NumberOfTabs";
            public const string TabNames = "TabNames";
            public const string NumberOfRows = "NumberOfRows";
            public const string NumberOfColumns = "NumberOfColumns";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";
            public const string Description = "Description";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with the same case-insensitive lookup. For
			/// example, "id" or "ID" both give "id", the stored column name; "TabNames" gives
			/// "TabNames".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					// Filled on the first call only, as in ColumnNames.
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ViewFormats.ColumnNames.Id;
					ht[ViewName.ToLower()] = _ViewFormats.ColumnNames.ViewName;
					ht[ModuleName.ToLower()] = _ViewFormats.ColumnNames.ModuleName;
					ht[TableName.ToLower()] = _ViewFormats.ColumnNames.TableName;
					ht[NumberOfTabs.ToLower()] = _ViewFormats.ColumnNames.NumberOfTabs;
					ht[TabNames.ToLower()] = _ViewFormats.ColumnNames.TabNames;
					ht[NumberOfRows.ToLower()] = _ViewFormats.ColumnNames.NumberOfRows;
					ht[NumberOfColumns.ToLower()] = _ViewFormats.ColumnNames.NumberOfColumns;
					ht[Creator.ToLower()] = _ViewFormats.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _ViewFormats.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _ViewFormats.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _ViewFormats.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _ViewFormats.ColumnNames.Modifier;
					ht[Description.ToLower()] = _ViewFormats.ColumnNames.Description;

				}
				// An unknown name gives null; a null argument throws from ToLower.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from the table in ColumnNames; each direction keeps its own static cache.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Holds the names of the s_ string properties below, each the typed property name with an
		/// "s_" prefix, so code that refers to properties by name can reach the string forms.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string ViewName = "s_ViewName";
            public const string ModuleName = "s_ModuleName";
            public const string TableName = "s_TableName";
            public const string NumberOfTabs = "s_NumberOfTabs";
            public const string TabNames = "s_TabNames";
            public const string NumberOfRows = "s_NumberOfRows";
            public const string NumberOfColumns = "s_NumberOfColumns";
            public const string Creator = "s_Creator";
            public const string ViewScope = "s_ViewScope";
            public const string DateCreated = "s_DateCreated";
            public const string DateModified = "s_DateModified";
            public const string Modifier = "s_Modifier";
            public const string Description = "s_Description";

		}
		#endregion		
		
		#region Properties

        /// <summary>
        /// Each typed property reads and writes the current row through the base getters and
        /// setters, keyed by the ColumnNames constant; Id therefore works on the "id" column.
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
      
        public virtual string ViewName
        {
            get
            {
                return base.Getstring(ColumnNames.ViewName);
            }

            set
            {
                base.Setstring(ColumnNames.ViewName, value);
            }
        }
      
        public virtual string ModuleName
        {
            get
            {
                return base.Getstring(ColumnNames.ModuleName);
            }

            set
            {
                base.Setstring(ColumnNames.ModuleName, value);
            }
        }
      
        public virtual string TableName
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
      
        public virtual int NumberOfTabs
        {
            get
            {
                return base.Getint(ColumnNames.NumberOfTabs);
            }

            set
            {
                base.Setint(ColumnNames.NumberOfTabs, value);
            }
        }
      
        public virtual string TabNames
        {
            get
            {
                return base.Getstring(ColumnNames.TabNames);
            }

            set
            {
                base.Setstring(ColumnNames.TabNames, value);
            }
        }
      
        public virtual int NumberOfRows
        {
            get
            {
                return base.Getint(ColumnNames.NumberOfRows);
            }

            set
            {
                base.Setint(ColumnNames.NumberOfRows, value);
            }
        }
      
        public virtual int NumberOfColumns
        {
            get
            {
                return base.Getint(ColumnNames.NumberOfColumns);
            }

            set
            {
                base.Setint(ColumnNames.NumberOfColumns, value);
            }
        }
      
        public virtual string Creator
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
      
        public virtual string ViewScope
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
      
        /// <summary>
        /// The DateTime columns use the base DateTime accessors; their s_ twins convert to and from
        /// text.
        /// </summary>
        public virtual DateTime DateCreated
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
      
        public virtual DateTime DateModified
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
      
        public virtual string Modifier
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
      
        public virtual string Description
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
      
	
		#endregion

		#region String Properties

		/// <summary>
		/// Every s_ property follows one pattern. A null column reads as an empty string, and
		/// assigning an empty string stores null. Any other text is converted by the base AsString
		/// setter and then written through the virtual typed property, so a derived override of
		/// that property still sees the value.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
                // Tested first so that a null column returns empty text instead of reaching the
                // typed conversion.
                if (this.IsColumnNull(ColumnNames.Id))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// The test is an equality with string.Empty, so only "" nulls the column; a null
				// value is not caught here and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}

		public virtual string s_ViewName
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.ViewName))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.ViewName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ViewName);
				else
					this.ViewName = base.SetstringAsString(ColumnNames.ViewName, value);
			}
		}

		public virtual string s_ModuleName
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.ModuleName))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.ModuleName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModuleName);
				else
					this.ModuleName = base.SetstringAsString(ColumnNames.ModuleName, value);
			}
		}

		public virtual string s_TableName
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.TableName))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.TableName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}

		/// <summary>
		/// Same pattern for an int column: s_NumberOfTabs = "3" stores 3, and "" stores null.
		/// </summary>
		public virtual string s_NumberOfTabs
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.NumberOfTabs))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.NumberOfTabs);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NumberOfTabs);
				else
					this.NumberOfTabs = base.SetintAsString(ColumnNames.NumberOfTabs, value);
			}
		}

		public virtual string s_TabNames
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.TabNames))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.TabNames);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TabNames);
				else
					this.TabNames = base.SetstringAsString(ColumnNames.TabNames, value);
			}
		}

		public virtual string s_NumberOfRows
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.NumberOfRows))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.NumberOfRows);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NumberOfRows);
				else
					this.NumberOfRows = base.SetintAsString(ColumnNames.NumberOfRows, value);
			}
		}

		public virtual string s_NumberOfColumns
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.NumberOfColumns))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.NumberOfColumns);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NumberOfColumns);
				else
					this.NumberOfColumns = base.SetintAsString(ColumnNames.NumberOfColumns, value);
			}
		}

		public virtual string s_Creator
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.Creator))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.Creator);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(ColumnNames.Creator, value);
			}
		}

		public virtual string s_ViewScope
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.ViewScope))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.ViewScope);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ViewScope);
				else
					this.ViewScope = base.SetstringAsString(ColumnNames.ViewScope, value);
			}
		}

		/// <summary>
		/// The conversion to and from text is done by the base DateTime AsString methods, which
		/// decide the text format.
		/// </summary>
		public virtual string s_DateCreated
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.DateCreated))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.DateCreated);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateCreated);
				else
					this.DateCreated = base.SetDateTimeAsString(ColumnNames.DateCreated, value);
			}
		}

		public virtual string s_DateModified
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.DateModified))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.DateModified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateModified);
				else
					this.DateModified = base.SetDateTimeAsString(ColumnNames.DateModified, value);
			}
		}

		public virtual string s_Modifier
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.Modifier))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.Modifier);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modifier);
				else
					this.Modifier = base.SetstringAsString(ColumnNames.Modifier, value);
			}
		}

		public virtual string s_Description
		{
			get
			{
                if (this.IsColumnNull(ColumnNames.Description))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		

		#endregion			

		#region Where Clause
		
		/// <summary>
		/// Built on first access and then reused until FlushData clears it, so conditions added
		/// through Where accumulate on one clause.
		/// </summary>
		public _ViewFormats.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ViewFormats.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Set only by the Where getter and cleared only by FlushData.
		/// </summary>
		private _ViewFormats.WhereClause _whereClause = null;

		/// <summary>
		/// Delegates to the shared static map in ColumnNames, so results do not depend on this
		/// instance.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to the shared static map in PropertyNames.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		/// <summary>
		/// Gives each column two ways to add a filter: the cached properties below, which return
		/// the same WhereParameter on every read, and TearOff, which returns a new one on every
		/// read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// Kept so each new WhereParameter can be registered on this entity's Query.
				_entity = entity;
			}
			
			/// <summary>
			/// Created on first access; it holds only a link back to this clause and no per-column
			/// state.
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
			/// Each property here creates a WhereParameter and adds it to the entity's query on
			/// every read. Reading the same one twice therefore adds two separate conditions, which
			/// is how one column can be given two conditions, such as a lower and an upper bound on
			/// DateCreated.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
			
				public WhereParameter Id
				{
					get
					{
						// Pairs the column name with a new typed SqlParameter from Parameters, so
						// the condition carries the column's SQL type and size.
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.Id, _ViewFormats.Parameters.Id);
						// Registered before it is returned, so the caller only needs to set its
						// value and operator; a parameter that is never given values is still on
						// the query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ViewName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.ViewName, _ViewFormats.Parameters.ViewName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ModuleName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.ModuleName, _ViewFormats.Parameters.ModuleName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TableName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.TableName, _ViewFormats.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NumberOfTabs
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.NumberOfTabs, _ViewFormats.Parameters.NumberOfTabs);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TabNames
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.TabNames, _ViewFormats.Parameters.TabNames);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NumberOfRows
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.NumberOfRows, _ViewFormats.Parameters.NumberOfRows);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NumberOfColumns
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.NumberOfColumns, _ViewFormats.Parameters.NumberOfColumns);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Creator
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.Creator, _ViewFormats.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.ViewScope, _ViewFormats.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.DateCreated, _ViewFormats.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.DateModified, _ViewFormats.Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.Modifier, _ViewFormats.Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Description
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ViewFormats.ColumnNames.Description, _ViewFormats.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Reaches the entity through the clause's private field, which this nested class
				/// can read.
				/// </summary>
				private _ViewFormats.WhereClause _clause;
			}
			#endregion		
		
		
			/// <summary>
			/// Reused for every TearOff read until the clause itself is discarded; WhereClauseReset
			/// does not clear it.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
			
			#region Where Parameter Properties
			
			/// <summary>
			/// The first read tears off and registers one WhereParameter; later reads return that
			/// same object, so repeated use of Where.Id edits one condition instead of adding more.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
                    // The cache is what stops a second registration; without it every read would
                    // add another condition on Id.
                    if(_Id_W == null)
                    {
                        _Id_W = TearOff.Id;
                    }

					return _Id_W;
				}
			}
			
			public WhereParameter ViewName
			{
				get
				{
                    if(_ViewName_W == null)
                    {
                        _ViewName_W = TearOff.ViewName;
                    }

					return _ViewName_W;
				}
			}
			
			public WhereParameter ModuleName
			{
				get
				{
                    if(_ModuleName_W == null)
                    {
                        _ModuleName_W = TearOff.ModuleName;
                    }

					return _ModuleName_W;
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
			
			public WhereParameter NumberOfTabs
			{
				get
				{
                    if(_NumberOfTabs_W == null)
                    {
                        _NumberOfTabs_W = TearOff.NumberOfTabs;
                    }

					return _NumberOfTabs_W;
				}
			}
			
			public WhereParameter TabNames
			{
				get
				{
                    if(_TabNames_W == null)
                    {
                        _TabNames_W = TearOff.TabNames;
                    }

					return _TabNames_W;
				}
			}
			
			public WhereParameter NumberOfRows
			{
				get
				{
                    if(_NumberOfRows_W == null)
                    {
                        _NumberOfRows_W = TearOff.NumberOfRows;
                    }

					return _NumberOfRows_W;
				}
			}
			
			public WhereParameter NumberOfColumns
			{
				get
				{
                    if(_NumberOfColumns_W == null)
                    {
                        _NumberOfColumns_W = TearOff.NumberOfColumns;
                    }

					return _NumberOfColumns_W;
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
			
			#endregion
	
			/// <summary>
			/// Both steps are needed. Nulling the caches alone would leave the old conditions in
			/// the query. Flushing alone would leave cached objects that the getters return without
			/// calling AddWhereParameter, so they would no longer be on the query.
			/// </summary>
			public void WhereClauseReset()
			{
			
			    this._Id_W = null;
		   
			    this._ViewName_W = null;
		   
			    this._ModuleName_W = null;
		   
			    this._TableName_W = null;
		   
			    this._NumberOfTabs_W = null;
		   
			    this._TabNames_W = null;
		   
			    this._NumberOfRows_W = null;
		   
			    this._NumberOfColumns_W = null;
		   
			    this._Creator_W = null;
		   
			    this._ViewScope_W = null;
		   
			    this._DateCreated_W = null;
		   
			    this._DateModified_W = null;
		   
			    this._Modifier_W = null;
		   
			    this._Description_W = null;
		   
				// Removes every where parameter from the query, including ones added through
				// TearOff, which have no cache field here.
				this._entity.Query.FlushWhereParameters();
			}

            #region Where Parameters
			
	        /// <summary>
	        /// One cache per column, filled by its property and cleared only by WhereClauseReset.
	        /// </summary>
	        private WhereParameter _Id_W = null;
			
	        private WhereParameter _ViewName_W = null;
			
	        private WhereParameter _ModuleName_W = null;
			
	        private WhereParameter _TableName_W = null;
			
	        private WhereParameter _NumberOfTabs_W = null;
			
	        private WhereParameter _TabNames_W = null;
			
	        private WhereParameter _NumberOfRows_W = null;
			
	        private WhereParameter _NumberOfColumns_W = null;
			
	        private WhereParameter _Creator_W = null;
			
	        private WhereParameter _ViewScope_W = null;
			
	        private WhereParameter _DateCreated_W = null;
			
	        private WhereParameter _DateModified_W = null;
			
	        private WhereParameter _Modifier_W = null;
			
	        private WhereParameter _Description_W = null;
			
            #endregion
			
			/// <summary>
			/// Typed as the base BusinessEntity, so the clause needs only its Query.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region ICommand.CreateParameters
		
		/// <summary>
		/// Builds the insert command with every column bound as an input from the current row, then
		/// turns Id into an output so the procedure can return a value for it.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Named with the same bracketed schema prefix as the load procedures.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFormatsInsert]";
			// The parameters must be added before the lookup below; otherwise there is no "@Id"
			// entry to find.
			this.CreateParameters(cmd);

			SqlParameter p;
			// A fresh Parameters.Id is made only to supply the name "@Id"; the object changed is
			// the one already in the command's collection.
			p = cmd.Parameters[_ViewFormats.Parameters.Id.ParameterName];
			// Only the insert changes this; the update command keeps Id as an input.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Unlike insert, every parameter, Id included, stays an input, so the row's current Id
		/// goes to the procedure.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFormatsUpdate]";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ViewFormatsDelete]";
			SqlParameter p;
			// Parameters.Add returns the added parameter, so its source binding can be set right
			// after adding.
			p = cmd.Parameters.Add(_ViewFormats.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// Current means the row's present values fill the parameter, not the values it held
			// when loaded.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}		
		
		/// <summary>
		/// Adds one parameter per column, Id first, each with a SourceColumn naming its column and
		/// the Current row version. When a data adapter runs the command for a row, those values
		/// are copied into the parameters. Insert and update share this, so a column added here is
		/// sent by both.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_ViewFormats.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// The parameter's name ("@Id") differs from its source column ("id"); the binding is
			// through SourceColumn, not the name.
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_ViewFormats.Parameters.ViewName);
			p.SourceColumn = ColumnNames.ViewName;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.ModuleName);
			p.SourceColumn = ColumnNames.ModuleName;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.NumberOfTabs);
			p.SourceColumn = ColumnNames.NumberOfTabs;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.TabNames);
			p.SourceColumn = ColumnNames.TabNames;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.NumberOfRows);
			p.SourceColumn = ColumnNames.NumberOfRows;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.NumberOfColumns);
			p.SourceColumn = ColumnNames.NumberOfColumns;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.DateCreated);
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.Modifier);
			p.SourceColumn = ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;
			

			p = cmd.Parameters.Add(_ViewFormats.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given, already changed in place; callers above
			// ignore the return value.
			return cmd;
		}
		
		#endregion	

	}
}
