/*
 * Wraps the ReportImportActions data as a dOOdads entity. Loads call stored procedures whose names
 * are built from SchemaStoredProcedure. The typed properties read and write columns of the current
 * row through the base getters and setters, and their s_ string twins map an empty string to a
 * database null. Nested classes keep column names, property names and SqlParameter templates side
 * by side, and two lookup tables translate between names regardless of case. The Where property
 * lazily builds a clause whose per-column parameters are registered with the base Query, and the
 * insert, update and delete commands bind every parameter to its source column, with @Record_id
 * returned as an output on insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a derived class. The base SqlClientEntity supplies loading,
	/// the row getters and setters and the Query object, and this class adds the column-specific
	/// parts for the eleven ReportImportActions columns.
	/// </summary>
	public abstract class _ReportImportActions : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first access to Where and set back to null by FlushData, so each flush starts
		/// with a new clause.
		/// </summary>
		private WhereClause _whereClause;
		public _ReportImportActions()
		{
			// Both names given to the base entity are the same object name, and they are set
			// before any load or query can run on the instance.
			this.QuerySource = "ReportImportActions";
			this.MappingName = "ReportImportActions";
		}
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the clause before the base flush means the next Where access builds a new
			// clause with empty per-column caches, instead of handing back WhereParameter objects
			// cached for the previous query.
			_whereClause = null;
			base.FlushData();
		}	
		
		public bool LoadAll()
		{
			// No parameters are passed, so the procedure receives no arguments.
			ListDictionary parameters = null;
			// The procedure name is the schema prefix followed by the fixed name, wrapped in
			// square brackets, and the bool result comes straight from the base LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ReportImportActionsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// The key of each entry is a freshly built SqlParameter template carrying the name,
			// type and size, and the value is the id to look up.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ReportImportActions.Parameters.Record_id, Record_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ReportImportActionsLoadByPrimaryKey]", parameters);
		}
		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter on each access, so each command or parameter
		/// list gets its own instance, and setting a value or direction on one never affects
		/// another. Sizes follow the column widths, for example 50, 100 or 200 characters for the
		/// NVarChar columns.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Record_id 
			{ 
				get 
				{ 
					// For a fixed-size type such as Int, a size of 0 is passed because the size
					// does not apply.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0); 
				} 
			} 
			public static SqlParameter ClientSystemId 
			{ 
				get 
				{ 
					return new SqlParameter("@ClientSystemId", SqlDbType.Int, 0); 
				} 
			} 
			public static SqlParameter CustomizationType 
			{ 
				get 
				{ 
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50); 
				} 
			} 
			public static SqlParameter CollectionStyles 
			{ 
				get 
				{ 
					return new SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50); 
				} 
			} 
			public static SqlParameter CustomCollectionSubStyles 
			{ 
				get 
				{ 
					return new SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200); 
				} 
			} 
			public static SqlParameter VisualDirectory 
			{ 
				get 
				{ 
					return new SqlParameter("@VisualDirectory", SqlDbType.NVarChar, 50); 
				} 
			} 
			public static SqlParameter TableName 
			{ 
				get 
				{ 
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50); 
				} 
			} 
			public static SqlParameter ReportBaseName 
			{ 
				get 
				{ 
					return new SqlParameter("@ReportBaseName", SqlDbType.NVarChar, 100); 
				} 
			} 
			public static SqlParameter Action 
			{ 
				get 
				{ 
					return new SqlParameter("@Action", SqlDbType.NVarChar, 50); 
				} 
			} 
			public static SqlParameter ActionParameter1 
			{ 
				get 
				{ 
					return new SqlParameter("@ActionParameter1", SqlDbType.NVarChar, 200); 
				} 
			} 
			public static SqlParameter Notes 
			{ 
				get 
				{ 
					// 1073741823 is 2^30 − 1, the maximum character length of an ntext value.
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823); 
				} 
			} 
		} 
		#endregion 
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names. The row accessors, the where parameters and the command
		/// SourceColumn bindings all use these constants, so a renamed column only needs changing
		/// here.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Record_id = "Record_id";
            public const string ClientSystemId = "ClientSystemId";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string VisualDirectory = "VisualDirectory";
            public const string TableName = "TableName";
            public const string ReportBaseName = "ReportBaseName";
            public const string Action = "Action";
            public const string ActionParameter1 = "ActionParameter1";
            public const string Notes = "Notes";

			/// <summary>
			/// On the first call it builds a table keyed by lowercased column name, and every call
			/// lowercases its argument before the lookup, so "RECORD_ID" and "record_id" both give
			/// "Record_id". An unknown name gives null, because the Hashtable indexer returns null
			/// for a missing key, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Record_id.ToLower()] = _ReportImportActions.PropertyNames.Record_id;
					ht[ClientSystemId.ToLower()] = _ReportImportActions.PropertyNames.ClientSystemId;
					ht[CustomizationType.ToLower()] = _ReportImportActions.PropertyNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _ReportImportActions.PropertyNames.CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = _ReportImportActions.PropertyNames.CustomCollectionSubStyles;
					ht[VisualDirectory.ToLower()] = _ReportImportActions.PropertyNames.VisualDirectory;
					ht[TableName.ToLower()] = _ReportImportActions.PropertyNames.TableName;
					ht[ReportBaseName.ToLower()] = _ReportImportActions.PropertyNames.ReportBaseName;
					ht[Action.ToLower()] = _ReportImportActions.PropertyNames.Action;
					ht[ActionParameter1.ToLower()] = _ReportImportActions.PropertyNames.ActionParameter1;
					ht[Notes.ToLower()] = _ReportImportActions.PropertyNames.Notes;
				}
				// The cast is safe because every value stored in the table is a string constant.
				return (string)ht[columnName.ToLower()];
			}

            /// <summary>
            /// Static, so one table is shared by all instances. It stays null until the first
            /// ToPropertyName call.
            /// </summary>
            static private Hashtable ht = null; 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// The property names equal the column names here, so the two lookups differ only in their
		/// direction and in how they handle case.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Record_id = "Record_id";
            public const string ClientSystemId = "ClientSystemId";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string VisualDirectory = "VisualDirectory";
            public const string TableName = "TableName";
            public const string ReportBaseName = "ReportBaseName";
            public const string Action = "Action";
            public const string ActionParameter1 = "ActionParameter1";
            public const string Notes = "Notes";

			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName: the table is built on first use with lowercase
			/// keys, an unknown name gives null, and a null argument throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Record_id.ToLower()] = _ReportImportActions.ColumnNames.Record_id;
					ht[ClientSystemId.ToLower()] = _ReportImportActions.ColumnNames.ClientSystemId;
					ht[CustomizationType.ToLower()] = _ReportImportActions.ColumnNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _ReportImportActions.ColumnNames.CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = _ReportImportActions.ColumnNames.CustomCollectionSubStyles;
					ht[VisualDirectory.ToLower()] = _ReportImportActions.ColumnNames.VisualDirectory;
					ht[TableName.ToLower()] = _ReportImportActions.ColumnNames.TableName;
					ht[ReportBaseName.ToLower()] = _ReportImportActions.ColumnNames.ReportBaseName;
					ht[Action.ToLower()] = _ReportImportActions.ColumnNames.Action;
					ht[ActionParameter1.ToLower()] = _ReportImportActions.ColumnNames.ActionParameter1;
					ht[Notes.ToLower()] = _ReportImportActions.ColumnNames.Notes;
				}
				return (string)ht[propertyName.ToLower()];
			}

            /// <summary>
            /// This table is separate from the one in ColumnNames, although both are static and
            /// built lazily.
            /// </summary>
            static private Hashtable ht = null; 
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties: the property name with an "s_" prefix, for example
		/// "s_Notes" for Notes.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Record_id = "s_Record_id";
            public const string ClientSystemId = "s_ClientSystemId";
            public const string CustomizationType = "s_CustomizationType";
            public const string CollectionStyles = "s_CollectionStyles";
            public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
            public const string VisualDirectory = "s_VisualDirectory";
            public const string TableName = "s_TableName";
            public const string ReportBaseName = "s_ReportBaseName";
            public const string Action = "s_Action";
            public const string ActionParameter1 = "s_ActionParameter1";
            public const string Notes = "s_Notes";
		}		
		#endregion	
		
		/// <summary>
		/// The typed accessors read and write the named column of the current row through the base.
		/// Use the s_ twin to test for null or to set null.
		/// </summary>
		public virtual int Record_id
		{
			get { return base.Getint(ColumnNames.Record_id); }
			set { base.Setint(ColumnNames.Record_id, value); }
		}
		
		public virtual int ClientSystemId
		{
			get { return base.Getint(ColumnNames.ClientSystemId); }
			set { base.Setint(ColumnNames.ClientSystemId, value); }
		}
		
		public virtual string CustomizationType
		{
			get { return base.Getstring(ColumnNames.CustomizationType); }
			set { base.Setstring(ColumnNames.CustomizationType, value); }
		}
		
		public virtual string CollectionStyles
		{
			get { return base.Getstring(ColumnNames.CollectionStyles); }
			set { base.Setstring(ColumnNames.CollectionStyles, value); }
		}
		
		public virtual string CustomCollectionSubStyles
		{
			get { return base.Getstring(ColumnNames.CustomCollectionSubStyles); }
			set { base.Setstring(ColumnNames.CustomCollectionSubStyles, value); }
		}
		
		public virtual string VisualDirectory
		{
			get { return base.Getstring(ColumnNames.VisualDirectory); }
			set { base.Setstring(ColumnNames.VisualDirectory, value); }
		}
		
		public virtual string TableName
		{
			get { return base.Getstring(ColumnNames.TableName); }
			set { base.Setstring(ColumnNames.TableName, value); }
		}
		
		public virtual string ReportBaseName
		{
			get { return base.Getstring(ColumnNames.ReportBaseName); }
			set { base.Setstring(ColumnNames.ReportBaseName, value); }
		}
		
		public virtual string Action
		{
			get { return base.Getstring(ColumnNames.Action); }
			set { base.Setstring(ColumnNames.Action, value); }
		}
		
		public virtual string ActionParameter1
		{
			get { return base.Getstring(ColumnNames.ActionParameter1); }
			set { base.Setstring(ColumnNames.ActionParameter1, value); }
		}
		
		public virtual string Notes
		{
			get { return base.Getstring(ColumnNames.Notes); }
			set { base.Setstring(ColumnNames.Notes, value); }
		}
		
		/// <summary>
		/// Hidden from property grids, because it duplicates Record_id as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_Record_id
		{
			get
			{
				// A null column reads as String.Empty; any other value is converted to text by the
				// base.
				return IsColumnNull(ColumnNames.Record_id) ? String.Empty : 
						base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// Only the empty string clears the column. A null value fails this test and goes
				// on to the conversion branch.
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_Record_id: the empty string stands for null, and any other text is
		/// converted to an int.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_ClientSystemId
		{
			get
			{
				return IsColumnNull(ColumnNames.ClientSystemId) ? String.Empty : 
						base.GetintAsString(ColumnNames.ClientSystemId);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ClientSystemId);
				else
					this.ClientSystemId = base.SetintAsString(ColumnNames.ClientSystemId, value);
			}
		}
		
		/// <summary>
		/// For string columns, setting "" stores null and reading null gives "", so through the s_
		/// properties an empty string and a null column cannot be told apart.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_CustomizationType
		{
			get
			{
				return IsColumnNull(ColumnNames.CustomizationType) ? String.Empty : 
						base.GetstringAsString(ColumnNames.CustomizationType);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.CustomizationType);
				else
					this.CustomizationType = base.SetstringAsString(ColumnNames.CustomizationType, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_CollectionStyles
		{
			get
			{
				return IsColumnNull(ColumnNames.CollectionStyles) ? String.Empty : 
						base.GetstringAsString(ColumnNames.CollectionStyles);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.CollectionStyles);
				else
					this.CollectionStyles = base.SetstringAsString(ColumnNames.CollectionStyles, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_CustomCollectionSubStyles
		{
			get
			{
				return IsColumnNull(ColumnNames.CustomCollectionSubStyles) ? String.Empty : 
						base.GetstringAsString(ColumnNames.CustomCollectionSubStyles);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.CustomCollectionSubStyles);
				else
					this.CustomCollectionSubStyles = base.SetstringAsString(ColumnNames.CustomCollectionSubStyles, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_VisualDirectory
		{
			get
			{
				return IsColumnNull(ColumnNames.VisualDirectory) ? String.Empty : 
						base.GetstringAsString(ColumnNames.VisualDirectory);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VisualDirectory);
				else
					this.VisualDirectory = base.SetstringAsString(ColumnNames.VisualDirectory, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_TableName
		{
			get
			{
				return IsColumnNull(ColumnNames.TableName) ? String.Empty : 
						base.GetstringAsString(ColumnNames.TableName);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_ReportBaseName
		{
			get
			{
				return IsColumnNull(ColumnNames.ReportBaseName) ? String.Empty : 
						base.GetstringAsString(ColumnNames.ReportBaseName);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ReportBaseName);
				else
					this.ReportBaseName = base.SetstringAsString(ColumnNames.ReportBaseName, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_Action
		{
			get
			{
				return IsColumnNull(ColumnNames.Action) ? String.Empty : 
						base.GetstringAsString(ColumnNames.Action);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.Action);
				else
					this.Action = base.SetstringAsString(ColumnNames.Action, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_CustomizationType.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_ActionParameter1
		{
			get
			{
				return IsColumnNull(ColumnNames.ActionParameter1) ? String.Empty : 
						base.GetstringAsString(ColumnNames.ActionParameter1);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ActionParameter1);
				else
					this.ActionParameter1 = base.SetstringAsString(ColumnNames.ActionParameter1, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping, applied to the ntext Notes column.
		/// </summary>
		[BrowsableAttribute( false )]
		public virtual string s_Notes
		{
			get
			{
				return IsColumnNull(ColumnNames.Notes) ? String.Empty : 
						base.GetstringAsString(ColumnNames.Notes);
			}
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		#region WhereClause

        /// <summary>
        /// Builds filter conditions for the owning entity. Each column property returns a
        /// WhereParameter that is already registered with the entity's Query, so the caller only
        /// sets its value or operator before loading.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }
			/// <summary>
			/// Created once per clause and then reused. It is what actually creates and registers
			/// the parameters.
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
			/// Unlike the cached properties on WhereClause, every read of a property here creates a
			/// new WhereParameter and adds it to the Query. Reading Action twice therefore adds two
			/// conditions on Action, which lets the same column be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Record_id
				{
					get
					{
						// The column name comes from ColumnNames, and a fresh SqlParameter
						// template comes from Parameters, so each condition has its own parameter
						// object.
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.Record_id, _ReportImportActions.Parameters.Record_id);
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ClientSystemId
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.ClientSystemId, _ReportImportActions.Parameters.ClientSystemId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CustomizationType
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.CustomizationType, _ReportImportActions.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CollectionStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.CollectionStyles, _ReportImportActions.Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CustomCollectionSubStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.CustomCollectionSubStyles, _ReportImportActions.Parameters.CustomCollectionSubStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VisualDirectory
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.VisualDirectory, _ReportImportActions.Parameters.VisualDirectory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.TableName, _ReportImportActions.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ReportBaseName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.ReportBaseName, _ReportImportActions.Parameters.ReportBaseName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Action
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.Action, _ReportImportActions.Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ActionParameter1
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.ActionParameter1, _ReportImportActions.Parameters.ActionParameter1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_ReportImportActions.ColumnNames.Notes, _ReportImportActions.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the owning entity's Query.
				/// </summary>
				private _ReportImportActions.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through the tear-off and caches it. Later reads
			/// return the same object, so this path adds at most one condition per column until
			/// WhereClauseReset or FlushData.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter ClientSystemId
			{
				get
				{
					
					if(_ClientSystemId_W == null)
					{
						_ClientSystemId_W = TearOff.ClientSystemId;
					}

					return _ClientSystemId_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter CustomizationType
			{
				get
				{
					
					if(_CustomizationType_W == null)
					{
						_CustomizationType_W = TearOff.CustomizationType;
					}

					return _CustomizationType_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter CollectionStyles
			{
				get
				{
					
					if(_CollectionStyles_W == null)
					{
						_CollectionStyles_W = TearOff.CollectionStyles;
					}

					return _CollectionStyles_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter CustomCollectionSubStyles
			{
				get
				{
					
					if(_CustomCollectionSubStyles_W == null)
					{
						_CustomCollectionSubStyles_W = TearOff.CustomCollectionSubStyles;
					}

					return _CustomCollectionSubStyles_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter VisualDirectory
			{
				get
				{
					
					if(_VisualDirectory_W == null)
					{
						_VisualDirectory_W = TearOff.VisualDirectory;
					}

					return _VisualDirectory_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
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

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter ReportBaseName
			{
				get
				{
					
					if(_ReportBaseName_W == null)
					{
						_ReportBaseName_W = TearOff.ReportBaseName;
					}

					return _ReportBaseName_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter Action
			{
				get
				{
					
					if(_Action_W == null)
					{
						_Action_W = TearOff.Action;
					}

					return _Action_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter ActionParameter1
			{
				get
				{
					
					if(_ActionParameter1_W == null)
					{
						_ActionParameter1_W = TearOff.ActionParameter1;
					}

					return _ActionParameter1_W;
				}
			}

			/// <summary>
			/// Same caching as Record_id.
			/// </summary>
			public WhereParameter Notes
			{
				get
				{
					
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}

					return _Notes_W;
				}
			}

			/// <summary>
			/// One cache slot per column. Null means no parameter for that column has been
			/// registered through the cached properties yet.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _ClientSystemId_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _CollectionStyles_W = null;
			private WhereParameter _CustomCollectionSubStyles_W = null;
			private WhereParameter _VisualDirectory_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _ReportBaseName_W = null;
			private WhereParameter _Action_W = null;
			private WhereParameter _ActionParameter1_W = null;
			private WhereParameter _Notes_W = null;

			/// <summary>
			/// Clears both the cached parameters and the Query's where parameters. Clearing only
			/// the Query would let the cached properties hand back objects from the old query
			/// instead of registering new ones.
			/// </summary>
			public void WhereClauseReset()
			{

				_Record_id_W = null;
				_ClientSystemId_W = null;
				_CustomizationType_W = null;
				_CollectionStyles_W = null;
				_CustomCollectionSubStyles_W = null;
				_VisualDirectory_W = null;
				_TableName_W = null;
				_ReportBaseName_W = null;
				_Action_W = null;
				_ActionParameter1_W = null;
				_Notes_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// The entity passed to the constructor. Its Query receives every parameter that the
			/// clause and its tear-off create.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazy: the clause is built on first access and kept until FlushData sets it back to null.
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
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Delegates to the static lookup, so it has the same case handling and returns null for
		/// unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _ReportImportActions.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Delegates to the static lookup, with the same case handling and null result for unknown
		/// names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _ReportImportActions.PropertyNames.ToColumnName(propertyName);
		}
		#endregion		
		
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ReportImportActionsInsert]";

			CreateParameters(cmd);
			// The template is created only to read its name "@Record_id". The indexer then finds
			// the parameter that CreateParameters added, and that is the one changed to Output.
			SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			param.Direction = ParameterDirection.Output;

			return cmd;
		}
		
		/// <summary>
		/// Every column, including Record_id, is sent as an input taken from the row's current
		/// values.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ReportImportActionsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}		
		
		/// <summary>
		/// Only the key parameter is bound, because the procedure needs nothing else to identify
		/// the row.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ReportImportActionsDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Record_id);
            // SourceColumn tells the adapter which row column fills @Record_id for each deleted
            // row.
            p.SourceColumn = ColumnNames.Record_id;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
		}	
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the column of the same name
		/// and reading the row's Current version. SqlClient matches stored-procedure parameters by
		/// name, so the order of adds does not matter. The returned command is the one passed in,
		/// and the callers do not use the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p;
            // Each Add receives a new template instance, so the parameters of this command are not
            // shared with any other command.
            p = cmd.Parameters.Add(Parameters.Record_id);
            p.SourceColumn = ColumnNames.Record_id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ClientSystemId);
            p.SourceColumn = ColumnNames.ClientSystemId;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CustomizationType);
            p.SourceColumn = ColumnNames.CustomizationType;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CollectionStyles);
            p.SourceColumn = ColumnNames.CollectionStyles;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CustomCollectionSubStyles);
            p.SourceColumn = ColumnNames.CustomCollectionSubStyles;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.VisualDirectory);
            p.SourceColumn = ColumnNames.VisualDirectory;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.TableName);
            p.SourceColumn = ColumnNames.TableName;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ReportBaseName);
            p.SourceColumn = ColumnNames.ReportBaseName;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ActionParameter1);
            p.SourceColumn = ColumnNames.ActionParameter1;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Notes);
            p.SourceColumn = ColumnNames.Notes;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
		}	
	}
}
