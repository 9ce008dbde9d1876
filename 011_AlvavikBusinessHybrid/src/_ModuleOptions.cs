/*
 * Maps rows of a ModuleOptions SQL Server table onto a dOOdads SqlClientEntity. Rows are loaded
 * through stored procedures, and inserts, updates and deletes are written back through SqlCommands
 * whose parameters are bound to the entity's columns. Typed properties read and write the current
 * row's columns. The s_ properties expose the same columns as strings, with the empty string
 * standing for a database null. Dynamic filters go through Where: its WhereClause registers
 * WhereParameter objects in the entity's Query, either cached per column or, through TearOff,
 * created fresh on every read. Nested classes hold the SqlParameter factories, the column,
 * property and string-property names, and case-insensitive tables that translate between column
 * and property names.
 */
namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using MyGeneration.dOOdads;

	/// <summary>
	/// Abstract, so only a subclass can be instantiated. Every column member is virtual, and the s_
	/// setters assign through the typed properties, so a subclass override of a typed property also
	/// runs when the value arrives as a string.
	/// </summary>
	public abstract class _ModuleOptions : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on the first read of Where and dropped by FlushData. Between those points it
		/// holds the cached per-column where parameters.
		/// </summary>
		private WhereClause _whereClause;

	    /// <summary>
	    /// Both values name the ModuleOptions table, so every instance refers to that table from
	    /// construction on, before any load.
	    /// </summary>
	    public _ModuleOptions()
		{
			this.QuerySource = "ModuleOptions";
		    this.MappingName = "ModuleOptions";
		}

		/// <summary>
		/// Only delegates to the base, so adding a row behaves as in SqlClientEntity; no column
		/// defaults are set here.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing the cached WhereClause before the base flush means the next read of Where
		/// builds a new clause with empty per-column caches. It does not hand back parameters
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// A null list means no parameters are supplied to the procedure; the bool from
			// LoadFromSql is returned unchanged.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The command text is the SchemaStoredProcedure prefix followed by the procedure name,
			// all inside one pair of square brackets. The insert, update, delete and key-load
			// procedure names are built the same way, so the prefix affects every load and save.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ModuleOptionsLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(Int32 Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			
			parameters.Add(_ModuleOptions.Parameters.Id, Id);			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ModuleOptionsLoadByPrimaryKey]", parameters);
		}

		/// <summary>
		/// Reads and writes the current row's "id" column through Getint and Setint. The typed
		/// properties spell their column names as literals instead of using ColumnNames, so
		/// renaming a column means changing both this literal and the constant.
		/// </summary>
		public virtual Int32 Id
	    {
			get
			{
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
			}
		}
		
		/// <summary>
		/// The string columns follow the same pattern as Id, using Getstring and Setstring on the
		/// column of the same name.
		/// </summary>
		public virtual String ModuleName
	    {
			get
			{
				return base.Getstring("ModuleName");
			}
			
			set
			{
				base.Setstring("ModuleName", value);
			}
		}
		
		public virtual String CollectionStyles
	    {
			get
			{
				return base.Getstring("CollectionStyles");
			}
			
			set
			{
				base.Setstring("CollectionStyles", value);
			}
		}
		
		public virtual String CustomizationType
	    {
			get
			{
				return base.Getstring("CustomizationType");
			}
			
			set
			{
				base.Setstring("CustomizationType", value);
			}
		}
		
		public virtual String CustomCollectionSubStyles
	    {
			get
			{
				return base.Getstring("CustomCollectionSubStyles");
			}
			
			set
			{
				base.Setstring("CustomCollectionSubStyles", value);
			}
		}
		
		public virtual String ModuleStyle
	    {
			get
			{
				return base.Getstring("ModuleStyle");
			}
			
			set
			{
				base.Setstring("ModuleStyle", value);
			}
		}
		
		public virtual String MainTableName
	    {
			get
			{
				return base.Getstring("MainTableName");
			}
			
			set
			{
				base.Setstring("MainTableName", value);
			}
		}
		
		public virtual String Condition
	    {
			get
			{
				return base.Getstring("Condition");
			}
			
			set
			{
				base.Setstring("Condition", value);
			}
		}
		
		public virtual String Action
	    {
			get
			{
				return base.Getstring("Action");
			}
			
			set
			{
				base.Setstring("Action", value);
			}
		}
		
		/// <summary>
		/// This and VisibleInModuleTree are held as strings, not booleans; this class performs no
		/// conversion of their text.
		/// </summary>
		public virtual String VisibleInMainTree
	    {
			get
			{
				return base.Getstring("VisibleInMainTree");
			}
			
			set
			{
				base.Setstring("VisibleInMainTree", value);
			}
		}
		
		public virtual String VisibleInModuleTree
	    {
			get
			{
				return base.Getstring("VisibleInModuleTree");
			}
			
			set
			{
				base.Setstring("VisibleInModuleTree", value);
			}
		}
		
		public virtual String ModuleCaption
	    {
			get
			{
				return base.Getstring("ModuleCaption");
			}
			
			set
			{
				base.Setstring("ModuleCaption", value);
			}
		}
		
		/// <summary>
		/// DisplayOrder and IconIndex are the other integer columns, read and written with Getint
		/// and Setint like Id.
		/// </summary>
		public virtual Int32 DisplayOrder
	    {
			get
			{
				return base.Getint("DisplayOrder");
			}
			
			set
			{
				base.Setint("DisplayOrder", value);
			}
		}
		
		public virtual Int32 IconIndex
	    {
			get
			{
				return base.Getint("IconIndex");
			}
			
			set
			{
				base.Setint("IconIndex", value);
			}
		}
		

	    /// <summary>
        /// Maps to ModuleOptions.id
        /// </summary>
        virtual public String s_Id
        {
            // A null id column reads as String.Empty; otherwise GetintAsString renders the stored
            // integer as text.
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.Id))
					return String.Empty;
				return base.GetintAsString(_ModuleOptions.ColumnNames.Id);
            }

            // The == with String.Empty is a value comparison, so only "" marks the column null. A
            // null value is not equal to String.Empty and falls to the else branch. Other text
            // goes through SetintAsString, and the int it returns is assigned through the virtual
            // Id property, so "42" ends as Id = 42.
            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.Id);
				else
					this.Id = base.SetintAsString(_ModuleOptions.ColumnNames.Id, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.ModuleName
        /// </summary>
        virtual public String s_ModuleName
        {
            // Same null-to-empty rule as s_Id, with GetstringAsString reading the text.
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.ModuleName))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.ModuleName);
            }

            // Writing "" stores a database null, not an empty string. Through the s_ properties, a
            // null column and an empty text are therefore indistinguishable: both read back as "",
            // and writing either back leaves a null.
            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.ModuleName);
				else
					this.ModuleName = base.SetstringAsString(_ModuleOptions.ColumnNames.ModuleName, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.CollectionStyles
        /// </summary>
        virtual public String s_CollectionStyles
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.CollectionStyles))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.CollectionStyles);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.CollectionStyles);
				else
					this.CollectionStyles = base.SetstringAsString(_ModuleOptions.ColumnNames.CollectionStyles, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.CustomizationType
        /// </summary>
        virtual public String s_CustomizationType
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.CustomizationType))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.CustomizationType);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.CustomizationType);
				else
					this.CustomizationType = base.SetstringAsString(_ModuleOptions.ColumnNames.CustomizationType, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.CustomCollectionSubStyles
        /// </summary>
        virtual public String s_CustomCollectionSubStyles
        {
            // CustomCollectionSubStyles follows the same rules; its parameter is the one string
            // parameter sized 200 instead of 50.
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.CustomCollectionSubStyles))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.CustomCollectionSubStyles);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.CustomCollectionSubStyles);
				else
					this.CustomCollectionSubStyles = base.SetstringAsString(_ModuleOptions.ColumnNames.CustomCollectionSubStyles, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.ModuleStyle
        /// </summary>
        virtual public String s_ModuleStyle
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.ModuleStyle))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.ModuleStyle);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.ModuleStyle);
				else
					this.ModuleStyle = base.SetstringAsString(_ModuleOptions.ColumnNames.ModuleStyle, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.MainTableName
        /// </summary>
        virtual public String s_MainTableName
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.MainTableName))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.MainTableName);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.MainTableName);
				else
					this.MainTableName = base.SetstringAsString(_ModuleOptions.ColumnNames.MainTableName, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.Condition
        /// </summary>
        virtual public String s_Condition
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.Condition))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.Condition);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.Condition);
				else
					this.Condition = base.SetstringAsString(_ModuleOptions.ColumnNames.Condition, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.Action
        /// </summary>
        virtual public String s_Action
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.Action))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.Action);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.Action);
				else
					this.Action = base.SetstringAsString(_ModuleOptions.ColumnNames.Action, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.VisibleInMainTree
        /// </summary>
        virtual public String s_VisibleInMainTree
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.VisibleInMainTree))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.VisibleInMainTree);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.VisibleInMainTree);
				else
					this.VisibleInMainTree = base.SetstringAsString(_ModuleOptions.ColumnNames.VisibleInMainTree, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.VisibleInModuleTree
        /// </summary>
        virtual public String s_VisibleInModuleTree
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.VisibleInModuleTree))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.VisibleInModuleTree);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.VisibleInModuleTree);
				else
					this.VisibleInModuleTree = base.SetstringAsString(_ModuleOptions.ColumnNames.VisibleInModuleTree, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.ModuleCaption
        /// </summary>
        virtual public String s_ModuleCaption
        {
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.ModuleCaption))
					return String.Empty;
				return base.GetstringAsString(_ModuleOptions.ColumnNames.ModuleCaption);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.ModuleCaption);
				else
					this.ModuleCaption = base.SetstringAsString(_ModuleOptions.ColumnNames.ModuleCaption, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.DisplayOrder
        /// </summary>
        virtual public String s_DisplayOrder
        {
            // DisplayOrder's string form works like s_Id: a null column gives "", "" written back
            // sets the column to null, and any other text is converted and stored through the
            // DisplayOrder property.
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.DisplayOrder))
					return String.Empty;
				return base.GetintAsString(_ModuleOptions.ColumnNames.DisplayOrder);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.DisplayOrder);
				else
					this.DisplayOrder = base.SetintAsString(_ModuleOptions.ColumnNames.DisplayOrder, value);
            }
        }
		/// <summary>
        /// Maps to ModuleOptions.IconIndex
        /// </summary>
        virtual public String s_IconIndex
        {
            // IconIndex, the last integer column, uses the same GetintAsString and SetintAsString
            // pair as s_Id and s_DisplayOrder.
            get
            {
				if(IsColumnNull(_ModuleOptions.ColumnNames.IconIndex))
					return String.Empty;
				return base.GetintAsString(_ModuleOptions.ColumnNames.IconIndex);
            }

            set
            {
				if (System.String.Empty == value)
					this.SetColumnNull(_ModuleOptions.ColumnNames.IconIndex);
				else
					this.IconIndex = base.SetintAsString(_ModuleOptions.ColumnNames.IconIndex, value);
            }
        }
	
	
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			IDbCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ModuleOptionsInsert]";

			CreateParameters((SqlCommand)cmd);
			
			// Parameters.Id is read here only for its ParameterName, "@Id". The parameter changed
			// is the one CreateParameters already put into cmd.Parameters, so both places must use
			// the same name.
			System.Data.SqlClient.SqlParameter param = (System.Data.SqlClient.SqlParameter)cmd.Parameters[_ModuleOptions.Parameters.Id.ParameterName];

			param.Direction = System.Data.ParameterDirection.Output;
			
			return cmd;
		}
	
		/// <summary>
		/// Every column, id included, is sent as an input parameter taking the row's Current value.
		/// The procedure receives the current id alongside the new column values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			IDbCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ModuleOptionsUpdate]";		
			CreateParameters((SqlCommand)cmd);
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
		    SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ModuleOptionsDelete]";

			System.Data.SqlClient.SqlParameter param;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
						
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound through SourceColumn to its column and reading
		/// the Current row version, so a data adapter fills them row by row. Each comes from a
		/// Parameters getter that builds a new SqlParameter. An SqlParameter can belong to only one
		/// parameter collection at a time, so the insert and update commands never share parameter
		/// objects. With CommandType.StoredProcedure, SqlClient passes parameters by name, so the
		/// names in Parameters must match the procedure's.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{		
			System.Data.SqlClient.SqlParameter param;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.ModuleName);
			param.SourceColumn = ColumnNames.ModuleName;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.CollectionStyles);
			param.SourceColumn = ColumnNames.CollectionStyles;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.CustomizationType);
			param.SourceColumn = ColumnNames.CustomizationType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.CustomCollectionSubStyles);
			param.SourceColumn = ColumnNames.CustomCollectionSubStyles;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.ModuleStyle);
			param.SourceColumn = ColumnNames.ModuleStyle;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.MainTableName);
			param.SourceColumn = ColumnNames.MainTableName;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.Condition);
			param.SourceColumn = ColumnNames.Condition;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.Action);
			param.SourceColumn = ColumnNames.Action;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.VisibleInMainTree);
			param.SourceColumn = ColumnNames.VisibleInMainTree;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.VisibleInModuleTree);
			param.SourceColumn = ColumnNames.VisibleInModuleTree;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.ModuleCaption);
			param.SourceColumn = ColumnNames.ModuleCaption;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.DisplayOrder);
			param.SourceColumn = ColumnNames.DisplayOrder;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_ModuleOptions.Parameters.IconIndex);
			param.SourceColumn = ColumnNames.IconIndex;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// The command passed in is returned, but both callers ignore the result.
			return cmd;
		}

		/// <summary>
		/// Built on the first read and kept until FlushData. Repeated uses such as Where.ModuleName
		/// then reach the same clause and its cached parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				return this._whereClause;
			}
		}

		/// <summary>
		/// Holds one cached WhereParameter per column plus a TearOff helper. Both routes register
		/// their parameters in the owning entity's Query, where the filters accumulate.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept as a BusinessEntity; the clause uses only its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused. The cached column properties below obtain their
			/// parameter from it on first use.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if (_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
			
					return _tearOff;
				}
				
			}
		
			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter builds a new WhereParameter and adds it to the Query at once, so every
			/// read adds another condition. Reading TearOff.DisplayOrder twice registers two
			/// separate DisplayOrder conditions, letting one column carry more than one filter.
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
						// Pairs the "id" column name with a fresh "@Id" SqlParameter. It is
						// registered in the Query before being returned, so later changes the
						// caller makes to it act on an object the query already holds.
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModuleName
				{
					get
					{
						// Same pattern for ModuleName: a new parameter from Parameters.ModuleName
						// is built and registered on each read.
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.ModuleName, Parameters.ModuleName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CollectionStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.CollectionStyles, Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CustomizationType
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.CustomizationType, Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CustomCollectionSubStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.CustomCollectionSubStyles, Parameters.CustomCollectionSubStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModuleStyle
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.ModuleStyle, Parameters.ModuleStyle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MainTableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.MainTableName, Parameters.MainTableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.Condition, Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Action
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.Action, Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VisibleInMainTree
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.VisibleInMainTree, Parameters.VisibleInMainTree);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VisibleInModuleTree
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.VisibleInModuleTree, Parameters.VisibleInModuleTree);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModuleCaption
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.ModuleCaption, Parameters.ModuleCaption);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DisplayOrder
				{
					get
					{
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.DisplayOrder, Parameters.DisplayOrder);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter IconIndex
				{
					get
					{
						// Same pattern for the last column, IconIndex, with an Int parameter.
						WhereParameter where = new WhereParameter(_ModuleOptions.ColumnNames.IconIndex, Parameters.IconIndex);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back-reference giving the tear-off access to the clause's entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it. Later reads
			/// return that same object without registering again, so Where.Id used twice still
			/// means one condition until WhereClauseReset.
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

			/// <summary>
			/// Same caching as Id: one ModuleName condition per clause until reset.
			/// </summary>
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

			public WhereParameter ModuleStyle
			{
				get
				{
					if(_ModuleStyle_W == null)
					{
						_ModuleStyle_W = TearOff.ModuleStyle;
					}
					return _ModuleStyle_W;
				}
			}

			public WhereParameter MainTableName
			{
				get
				{
					if(_MainTableName_W == null)
					{
						_MainTableName_W = TearOff.MainTableName;
					}
					return _MainTableName_W;
				}
			}

			public WhereParameter Condition
			{
				get
				{
					if(_Condition_W == null)
					{
						_Condition_W = TearOff.Condition;
					}
					return _Condition_W;
				}
			}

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

			public WhereParameter VisibleInMainTree
			{
				get
				{
					if(_VisibleInMainTree_W == null)
					{
						_VisibleInMainTree_W = TearOff.VisibleInMainTree;
					}
					return _VisibleInMainTree_W;
				}
			}

			public WhereParameter VisibleInModuleTree
			{
				get
				{
					if(_VisibleInModuleTree_W == null)
					{
						_VisibleInModuleTree_W = TearOff.VisibleInModuleTree;
					}
					return _VisibleInModuleTree_W;
				}
			}

			public WhereParameter ModuleCaption
			{
				get
				{
					if(_ModuleCaption_W == null)
					{
						_ModuleCaption_W = TearOff.ModuleCaption;
					}
					return _ModuleCaption_W;
				}
			}

			public WhereParameter DisplayOrder
			{
				get
				{
					if(_DisplayOrder_W == null)
					{
						_DisplayOrder_W = TearOff.DisplayOrder;
					}
					return _DisplayOrder_W;
				}
			}

			/// <summary>
			/// The cached IconIndex condition; like the others, it reads TearOff only while its
			/// field is null.
			/// </summary>
			public WhereParameter IconIndex
			{
				get
				{
					if(_IconIndex_W == null)
					{
						_IconIndex_W = TearOff.IconIndex;
					}
					return _IconIndex_W;
				}
			}

			/// <summary>
			/// Both steps are needed. Clearing the fields alone would leave the old conditions in
			/// the Query. Flushing the Query alone would leave the fields pointing at parameters no
			/// longer in it, so later settings on them would no longer affect the query. Conditions
			/// added through TearOff hold no field here and are removed only by the Query flush.
			/// </summary>
			public void WhereClauseReset()
			{
				this._Id_W = null;
				this._ModuleName_W = null;
				this._CollectionStyles_W = null;
				this._CustomizationType_W = null;
				this._CustomCollectionSubStyles_W = null;
				this._ModuleStyle_W = null;
				this._MainTableName_W = null;
				this._Condition_W = null;
				this._Action_W = null;
				this._VisibleInMainTree_W = null;
				this._VisibleInModuleTree_W = null;
				this._ModuleCaption_W = null;
				this._DisplayOrder_W = null;
				this._IconIndex_W = null;

				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// One cache field per column. Each is null until the matching property is first read,
			/// and null again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _ModuleName_W = null;
			private WhereParameter _CollectionStyles_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _CustomCollectionSubStyles_W = null;
			private WhereParameter _ModuleStyle_W = null;
			private WhereParameter _MainTableName_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Action_W = null;
			private WhereParameter _VisibleInMainTree_W = null;
			private WhereParameter _VisibleInModuleTree_W = null;
			private WhereParameter _ModuleCaption_W = null;
			private WhereParameter _DisplayOrder_W = null;
			private WhereParameter _IconIndex_W = null;


			/// <summary>
			/// Set once in the constructor; every registration and the flush in WhereClauseReset go
			/// through its Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff property and kept for the life of the clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		#region Parameters	
		/// <summary>
		/// Each getter returns a new SqlParameter, never a shared instance, so each use gets its
		/// own object. Strings are NVarChar sized 50, except CustomCollectionSubStyles at 200. The
		/// Int parameters pass size 0, since Int has a fixed width.
		/// </summary>
		public class Parameters 
		{
			public static System.Data.SqlClient.SqlParameter Id
			{
				// "@Id" is the name GetInsertCommand looks up to turn this parameter into an
				// output.
				get { return new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int, 0); }
			}

			public static System.Data.SqlClient.SqlParameter ModuleName
			{
				get { return new System.Data.SqlClient.SqlParameter("@ModuleName", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter CollectionStyles
			{
				get { return new System.Data.SqlClient.SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter CustomizationType
			{
				get { return new System.Data.SqlClient.SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter CustomCollectionSubStyles
			{
				get { return new System.Data.SqlClient.SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200); }
			}
			 
			public static System.Data.SqlClient.SqlParameter ModuleStyle
			{
				get { return new System.Data.SqlClient.SqlParameter("@ModuleStyle", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter MainTableName
			{
				get { return new System.Data.SqlClient.SqlParameter("@MainTableName", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter Condition
			{
				get { return new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter Action
			{
				get { return new System.Data.SqlClient.SqlParameter("@Action", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter VisibleInMainTree
			{
				get { return new System.Data.SqlClient.SqlParameter("@VisibleInMainTree", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter VisibleInModuleTree
			{
				get { return new System.Data.SqlClient.SqlParameter("@VisibleInModuleTree", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter ModuleCaption
			{
				get { return new System.Data.SqlClient.SqlParameter("@ModuleCaption", SqlDbType.NVarChar, 50); }
			}
			 
			public static System.Data.SqlClient.SqlParameter DisplayOrder
			{
				get { return new System.Data.SqlClient.SqlParameter("@DisplayOrder", SqlDbType.Int, 0); }
			}
			 
			public static System.Data.SqlClient.SqlParameter IconIndex
			{
				get { return new System.Data.SqlClient.SqlParameter("@IconIndex", SqlDbType.Int, 0); }
			}
			
		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// Database column names. Only Id differs from its property name, being lower-case "id",
		/// and the lookups below lower-case both sides so this difference in case does not matter.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string ModuleName = "ModuleName";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomizationType = "CustomizationType";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string ModuleStyle = "ModuleStyle";
            public const string MainTableName = "MainTableName";
            public const string Condition = "Condition";
            public const string Action = "Action";
            public const string VisibleInMainTree = "VisibleInMainTree";
            public const string VisibleInModuleTree = "VisibleInModuleTree";
            public const string ModuleCaption = "ModuleCaption";
            public const string DisplayOrder = "DisplayOrder";
            public const string IconIndex = "IconIndex";

			/// <summary>
			/// Builds its table on the first call and keeps it in the static field afterwards. Keys
			/// are lower-cased column names and the argument is lower-cased too, so matching
			/// ignores case: "modulename" and "MODULENAME" both give "ModuleName", and "id" gives
			/// "Id".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ModuleOptions.PropertyNames.Id;
					ht[ModuleName.ToLower()] = _ModuleOptions.PropertyNames.ModuleName;
					ht[CollectionStyles.ToLower()] = _ModuleOptions.PropertyNames.CollectionStyles;
					ht[CustomizationType.ToLower()] = _ModuleOptions.PropertyNames.CustomizationType;
					ht[CustomCollectionSubStyles.ToLower()] = _ModuleOptions.PropertyNames.CustomCollectionSubStyles;
					ht[ModuleStyle.ToLower()] = _ModuleOptions.PropertyNames.ModuleStyle;
					ht[MainTableName.ToLower()] = _ModuleOptions.PropertyNames.MainTableName;
					ht[Condition.ToLower()] = _ModuleOptions.PropertyNames.Condition;
					ht[Action.ToLower()] = _ModuleOptions.PropertyNames.Action;
					ht[VisibleInMainTree.ToLower()] = _ModuleOptions.PropertyNames.VisibleInMainTree;
					ht[VisibleInModuleTree.ToLower()] = _ModuleOptions.PropertyNames.VisibleInModuleTree;
					ht[ModuleCaption.ToLower()] = _ModuleOptions.PropertyNames.ModuleCaption;
					ht[DisplayOrder.ToLower()] = _ModuleOptions.PropertyNames.DisplayOrder;
					ht[IconIndex.ToLower()] = _ModuleOptions.PropertyNames.IconIndex;

				}
			
				// An unknown name has no entry, so the Hashtable indexer yields null and the cast
				// passes it on. The method returns null instead of throwing. A null argument
				// throws when ToLower is called on it.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances and null until the first lookup.
			/// </summary>
			static private System.Collections.Hashtable ht;

		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties. They equal the column names except for Id, whose column
		/// is "id".
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string ModuleName = "ModuleName";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomizationType = "CustomizationType";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string ModuleStyle = "ModuleStyle";
            public const string MainTableName = "MainTableName";
            public const string Condition = "Condition";
            public const string Action = "Action";
            public const string VisibleInMainTree = "VisibleInMainTree";
            public const string VisibleInModuleTree = "VisibleInModuleTree";
            public const string ModuleCaption = "ModuleCaption";
            public const string DisplayOrder = "DisplayOrder";
            public const string IconIndex = "IconIndex";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, built the same lazy way: "Id" or "id"
			/// gives "id", "DisplayOrder" gives "DisplayOrder", and an unknown name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ModuleOptions.ColumnNames.Id;
					ht[ModuleName.ToLower()] = _ModuleOptions.ColumnNames.ModuleName;
					ht[CollectionStyles.ToLower()] = _ModuleOptions.ColumnNames.CollectionStyles;
					ht[CustomizationType.ToLower()] = _ModuleOptions.ColumnNames.CustomizationType;
					ht[CustomCollectionSubStyles.ToLower()] = _ModuleOptions.ColumnNames.CustomCollectionSubStyles;
					ht[ModuleStyle.ToLower()] = _ModuleOptions.ColumnNames.ModuleStyle;
					ht[MainTableName.ToLower()] = _ModuleOptions.ColumnNames.MainTableName;
					ht[Condition.ToLower()] = _ModuleOptions.ColumnNames.Condition;
					ht[Action.ToLower()] = _ModuleOptions.ColumnNames.Action;
					ht[VisibleInMainTree.ToLower()] = _ModuleOptions.ColumnNames.VisibleInMainTree;
					ht[VisibleInModuleTree.ToLower()] = _ModuleOptions.ColumnNames.VisibleInModuleTree;
					ht[ModuleCaption.ToLower()] = _ModuleOptions.ColumnNames.ModuleCaption;
					ht[DisplayOrder.ToLower()] = _ModuleOptions.ColumnNames.DisplayOrder;
					ht[IconIndex.ToLower()] = _ModuleOptions.ColumnNames.IconIndex;

				}
			
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate table from the one in ColumnNames, built independently on its own first
			/// lookup.
			/// </summary>
			static private System.Collections.Hashtable ht;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each the property name with an "s_" prefix. No lookup
		/// table covers these.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string ModuleName = "s_ModuleName";
            public const string CollectionStyles = "s_CollectionStyles";
            public const string CustomizationType = "s_CustomizationType";
            public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
            public const string ModuleStyle = "s_ModuleStyle";
            public const string MainTableName = "s_MainTableName";
            public const string Condition = "s_Condition";
            public const string Action = "s_Action";
            public const string VisibleInMainTree = "s_VisibleInMainTree";
            public const string VisibleInModuleTree = "s_VisibleInModuleTree";
            public const string ModuleCaption = "s_ModuleCaption";
            public const string DisplayOrder = "s_DisplayOrder";
            public const string IconIndex = "s_IconIndex";

		}
		#endregion

		#region ListDictionary
		/// <summary>
		/// Instance forwarder to the static table, so code holding an entity rather than its type
		/// can translate names. The same case-insensitive, null-on-unknown rules apply.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Converts the other way, so "Id" gives "id" and "IconIndex" gives "IconIndex".
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion	
	}
}
