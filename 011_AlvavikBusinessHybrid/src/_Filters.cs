/*
 * Maps rows of the Filters table to an entity built on the dOOdads SqlClientEntity base. Typed
 * properties read and write the current row's columns. Stored procedures, named with the
 * SchemaStoredProcedure prefix, load, insert, update and delete those rows. Each s_ string
 * property wraps a typed one and turns an empty string into a database null. Where hands out a
 * lazily built WhereClause whose per-column WhereParameter objects are added to the entity's
 * Query, and FlushData drops that clause. The nested Parameters class creates every SqlParameter
 * used for loading by key and for saving, and ColumnNames and PropertyNames give case-insensitive
 * name lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed to use it. It supplies the
	/// IBusinessEntityMappingLookups name translations through ColumnNameToPropertyName and
	/// PropertyNameToColumnName further down.
	/// </summary>
	public abstract class _Filters : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same name, Filters, in the constructor, so both
		/// are in place before any load or Where query is made on the instance.
		/// </summary>
		public _Filters()
		{
			this.QuerySource = "Filters";
			this.MappingName = "Filters";
		}
		
		
		#region LoadBy... Methods
		
		
		/// <summary>
		/// Only forwards to the base; being an override, a subclass can override it again to give
		/// new rows default values around the base call.
		/// </summary>
		public override void AddNew() 
		{ 
			base.AddNew();	}
			
		/// <summary>
		/// Setting _whereClause to null before the base flush means the next Where access builds a
		/// new WhereClause with empty caches, instead of handing out parameters cached against the
		/// earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();	}
			
		
		/// <summary>
		/// Passes a null parameter list, so the procedure is called with no arguments; the result
		/// is whatever LoadFromSql reports. The schema prefix sits inside the square brackets
		/// together with the procedure name.
		/// </summary>
		public bool LoadAll() 
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FiltersLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Filters.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FiltersLoadByPrimaryKey]", parameters);
		}
		
		#endregion
		#region Properties
		
		
		/// <summary>
		/// Each typed property reads or writes the named column of the current row through the base
		/// Get/Set helpers. The string must match the column name in ColumnNames, because these
		/// literals repeat those values rather than referring to them.
		/// </summary>
		public virtual int Id
		{
			get{ return base.Getint("Id"); }
			set{ base.Setint("Id", value); }
		}
		
		public virtual string FilterName
		{
			get{ return base.Getstring("FilterName"); }
			set{ base.Setstring("FilterName", value); }
		}
		
		public virtual string FilterDescription
		{
			get{ return base.Getstring("FilterDescription"); }
			set{ base.Setstring("FilterDescription", value); }
		}
		
		public virtual string Creator
		{
			get{ return base.Getstring("Creator"); }
			set{ base.Setstring("Creator", value); }
		}
		
		public virtual string ViewScope
		{
			get{ return base.Getstring("ViewScope"); }
			set{ base.Setstring("ViewScope", value); }
		}
		
		/// <summary>
		/// DateTime columns are sent to the stored procedures as SqlDbType.DateTime (see
		/// Parameters).
		/// </summary>
		public virtual DateTime DateCreated
		{
			get{ return base.GetDateTime("DateCreated"); }
			set{ base.SetDateTime("DateCreated", value); }
		}
		
		public virtual DateTime DateModified
		{
			get{ return base.GetDateTime("DateModified"); }
			set{ base.SetDateTime("DateModified", value); }
		}
		
		public virtual string Modifier
		{
			get{ return base.Getstring("Modifier"); }
			set{ base.Setstring("Modifier", value); }
		}
		
		public virtual string TableName
		{
			get{ return base.Getstring("TableName"); }
			set{ base.Setstring("TableName", value); }
		}
		
		public virtual int PresetView
		{
			get{ return base.Getint("PresetView"); }
			set{ base.Setint("PresetView", value); }
		}
		
		public virtual string DataViewMode
		{
			get{ return base.Getstring("DataViewMode"); }
			set{ base.Setstring("DataViewMode", value); }
		}
		
		public virtual int FilterOptions
		{
			get{ return base.Getint("FilterOptions"); }
			set{ base.Setint("FilterOptions", value); }
		}
		
		public virtual int RowsToReturn
		{
			get{ return base.Getint("RowsToReturn"); }
			set{ base.Setint("RowsToReturn", value); }
		}
		
		public virtual string LargeIndexToUse
		{
			get{ return base.Getstring("LargeIndexToUse"); }
			set{ base.Setstring("LargeIndexToUse", value); }
		}
		
		/// <summary>
		/// String twin of Id. A null column reads as string.Empty, and setting string.Empty writes
		/// a null, so the two cannot be told apart when read back. Other text goes through
		/// SetintAsString, and the result is assigned via the virtual Id property, so an override
		/// of Id also sees it. For example, s_Id = "42" ends with Id set from "42".
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull("Id") ? string.Empty : GetintAsString("Id");
			}
			set
			{
				// Compares with string.Empty only, so a null value does not take this branch and
				// is passed on to SetintAsString instead.
				if(string.Empty == value)
					SetColumnNull("Id");
				else
					this.Id = SetintAsString("Id", value);
			}
		}

		/// <summary>
		/// For text columns this means an empty string can never be stored as such. s_FilterName =
		/// "" writes a null, and both read back as "".
		/// </summary>
		public virtual string s_FilterName
		{
			get
			{
				return IsColumnNull("FilterName") ? string.Empty : GetstringAsString("FilterName");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("FilterName");
				else
					this.FilterName = SetstringAsString("FilterName", value);
			}
		}

		public virtual string s_FilterDescription
		{
			get
			{
				return IsColumnNull("FilterDescription") ? string.Empty : GetstringAsString("FilterDescription");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("FilterDescription");
				else
					this.FilterDescription = SetstringAsString("FilterDescription", value);
			}
		}

		public virtual string s_Creator
		{
			get
			{
				return IsColumnNull("Creator") ? string.Empty : GetstringAsString("Creator");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Creator");
				else
					this.Creator = SetstringAsString("Creator", value);
			}
		}

		public virtual string s_ViewScope
		{
			get
			{
				return IsColumnNull("ViewScope") ? string.Empty : GetstringAsString("ViewScope");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("ViewScope");
				else
					this.ViewScope = SetstringAsString("ViewScope", value);
			}
		}

		/// <summary>
		/// Text given here is converted by SetDateTimeAsString and read back through
		/// GetDateTimeAsString, so the accepted and produced formats are those helpers'.
		/// </summary>
		public virtual string s_DateCreated
		{
			get
			{
				return IsColumnNull("DateCreated") ? string.Empty : GetDateTimeAsString("DateCreated");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("DateCreated");
				else
					this.DateCreated = SetDateTimeAsString("DateCreated", value);
			}
		}

		public virtual string s_DateModified
		{
			get
			{
				return IsColumnNull("DateModified") ? string.Empty : GetDateTimeAsString("DateModified");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("DateModified");
				else
					this.DateModified = SetDateTimeAsString("DateModified", value);
			}
		}

		public virtual string s_Modifier
		{
			get
			{
				return IsColumnNull("Modifier") ? string.Empty : GetstringAsString("Modifier");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Modifier");
				else
					this.Modifier = SetstringAsString("Modifier", value);
			}
		}

		public virtual string s_TableName
		{
			get
			{
				return IsColumnNull("TableName") ? string.Empty : GetstringAsString("TableName");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("TableName");
				else
					this.TableName = SetstringAsString("TableName", value);
			}
		}

		public virtual string s_PresetView
		{
			get
			{
				return IsColumnNull("PresetView") ? string.Empty : GetintAsString("PresetView");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("PresetView");
				else
					this.PresetView = SetintAsString("PresetView", value);
			}
		}

		public virtual string s_DataViewMode
		{
			get
			{
				return IsColumnNull("DataViewMode") ? string.Empty : GetstringAsString("DataViewMode");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("DataViewMode");
				else
					this.DataViewMode = SetstringAsString("DataViewMode", value);
			}
		}

		public virtual string s_FilterOptions
		{
			get
			{
				return IsColumnNull("FilterOptions") ? string.Empty : GetintAsString("FilterOptions");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("FilterOptions");
				else
					this.FilterOptions = SetintAsString("FilterOptions", value);
			}
		}

		public virtual string s_RowsToReturn
		{
			get
			{
				return IsColumnNull("RowsToReturn") ? string.Empty : GetintAsString("RowsToReturn");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("RowsToReturn");
				else
					this.RowsToReturn = SetintAsString("RowsToReturn", value);
			}
		}

		public virtual string s_LargeIndexToUse
		{
			get
			{
				return IsColumnNull("LargeIndexToUse") ? string.Empty : GetstringAsString("LargeIndexToUse");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("LargeIndexToUse");
				else
					this.LargeIndexToUse = SetstringAsString("LargeIndexToUse", value);
			}
		}

		#endregion		

		#region String Properties

		/// <summary>
		/// Names of the s_ properties, for code that must refer to those properties by name. Each
		/// constant is the column name with s_ in front, e.g. FilterName gives s_FilterName.
		/// </summary>
		public class StringPropertyNames
		{
	
			public const string Id = "s_Id";
			public const string FilterName = "s_FilterName";
			public const string FilterDescription = "s_FilterDescription";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string DateCreated = "s_DateCreated";
			public const string DateModified = "s_DateModified";
			public const string Modifier = "s_Modifier";
			public const string TableName = "s_TableName";
			public const string PresetView = "s_PresetView";
			public const string DataViewMode = "s_DataViewMode";
			public const string FilterOptions = "s_FilterOptions";
			public const string RowsToReturn = "s_RowsToReturn";
			public const string LargeIndexToUse = "s_LargeIndexToUse";
		}
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Created on demand by the entity's Where property and bound to that entity through
		/// _entity. Each column property adds a condition to the entity's Query the first time it
		/// is read, then keeps handing back that same WhereParameter.
		/// </summary>
		public class WhereClause
		{
		
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once and kept. Unlike the column properties below, its own properties add a
			/// new condition on every read. So TearOff.Id read twice yields two separate Id
			/// conditions, which is how one column can be filtered more than once.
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


			#region WhereParameter QueryBuildingHelpers
			
			/// <summary>
			/// The first read takes a parameter from TearOff.Id, which also registers it with the
			/// query, and caches it in _Id_W. Later reads return the cached object and add nothing,
			/// so Where.Id read twice still means one condition. WhereClauseReset clears the cache.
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

			public WhereParameter FilterName
			{
				get
				{
					if(_FilterName_W == null)
					{
						_FilterName_W = TearOff.FilterName;
					}

					return _FilterName_W;
				}
			}

			public WhereParameter FilterDescription
			{
				get
				{
					if(_FilterDescription_W == null)
					{
						_FilterDescription_W = TearOff.FilterDescription;
					}

					return _FilterDescription_W;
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

			public WhereParameter PresetView
			{
				get
				{
					if(_PresetView_W == null)
					{
						_PresetView_W = TearOff.PresetView;
					}

					return _PresetView_W;
				}
			}

			public WhereParameter DataViewMode
			{
				get
				{
					if(_DataViewMode_W == null)
					{
						_DataViewMode_W = TearOff.DataViewMode;
					}

					return _DataViewMode_W;
				}
			}

			public WhereParameter FilterOptions
			{
				get
				{
					if(_FilterOptions_W == null)
					{
						_FilterOptions_W = TearOff.FilterOptions;
					}

					return _FilterOptions_W;
				}
			}

			public WhereParameter RowsToReturn
			{
				get
				{
					if(_RowsToReturn_W == null)
					{
						_RowsToReturn_W = TearOff.RowsToReturn;
					}

					return _RowsToReturn_W;
				}
			}

			public WhereParameter LargeIndexToUse
			{
				get
				{
					if(_LargeIndexToUse_W == null)
					{
						_LargeIndexToUse_W = TearOff.LargeIndexToUse;
					}

					return _LargeIndexToUse_W;
				}
			}
			#endregion
		
			#region TearOff's
			/// <summary>
			/// Holds no state but the owning clause. Every property builds a new WhereParameter for
			/// its column and registers it with the owning entity's Query before returning it, so
			/// merely reading a property adds a condition.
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
						// The first argument is the column name and the second a new @Id
						// SqlParameter, so each condition carries its own parameter object.
						WhereParameter where = new WhereParameter("Id", _Filters.Parameters.Id);
						// Registration happens here in the getter, before the caller has set any
						// value or operator on the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FilterName
				{
					get
					{
						WhereParameter where = new WhereParameter("FilterName", _Filters.Parameters.FilterName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FilterDescription
				{
					get
					{
						WhereParameter where = new WhereParameter("FilterDescription", _Filters.Parameters.FilterDescription);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter("Creator", _Filters.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter("ViewScope", _Filters.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter("DateCreated", _Filters.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter("DateModified", _Filters.Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter("Modifier", _Filters.Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter("TableName", _Filters.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PresetView
				{
					get
					{
						WhereParameter where = new WhereParameter("PresetView", _Filters.Parameters.PresetView);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DataViewMode
				{
					get
					{
						WhereParameter where = new WhereParameter("DataViewMode", _Filters.Parameters.DataViewMode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FilterOptions
				{
					get
					{
						WhereParameter where = new WhereParameter("FilterOptions", _Filters.Parameters.FilterOptions);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter RowsToReturn
				{
					get
					{
						WhereParameter where = new WhereParameter("RowsToReturn", _Filters.Parameters.RowsToReturn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter LargeIndexToUse
				{
					get
					{
						WhereParameter where = new WhereParameter("LargeIndexToUse", _Filters.Parameters.LargeIndexToUse);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Through _clause._entity this reaches the Query that every condition is added to.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Nulls every cached column parameter and then calls FlushWhereParameters on the
			/// entity's Query, so the next read of any column property registers a new parameter.
			/// _tearOff is kept, since it holds nothing but this clause.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Id_W = null;
				_FilterName_W = null;
				_FilterDescription_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_DateCreated_W = null;
				_DateModified_W = null;
				_Modifier_W = null;
				_TableName_W = null;
				_PresetView_W = null;
				_DataViewMode_W = null;
				_FilterOptions_W = null;
				_RowsToReturn_W = null;
				_LargeIndexToUse_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache per column. Null means that column's condition has not been requested
			/// since construction or the last WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _FilterName_W = null;
			private WhereParameter _FilterDescription_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _PresetView_W = null;
			private WhereParameter _DataViewMode_W = null;
			private WhereParameter _FilterOptions_W = null;
			private WhereParameter _RowsToReturn_W = null;
			private WhereParameter _LargeIndexToUse_W = null;
	
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Typed as BusinessEntity, so only the base entity's Query is reached from here.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Lazily creates the clause for this entity and keeps it until FlushData sets _whereClause
		/// back to null. All callers of Where share that one instance and its cached parameters.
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
	
		#region Query Logic
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FiltersInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;			
		}			
	
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FiltersUpdate]";
			CreateParameters(cmd);

			return cmd;
		}	
		
		/// <summary>
		/// Both lookups forward to the static nested tables. Column and property names are
		/// identical in this class, so the only effect is to fix the case of the input.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FiltersDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
		/// <summary>
		/// Adds one parameter per column, 14 in all. Each is bound by SourceColumn to the DataRow
		/// column of the same name and reads its Current version, so an adapter fills it from the
		/// row being saved. Each Parameters getter returns a new object, which matters because one
		/// SqlParameter can belong to only one command's collection. The command passed in is also
		/// the one returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
				p.SourceColumn = "Id";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.FilterName);
				p.SourceColumn = "FilterName";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.FilterDescription);
				p.SourceColumn = "FilterDescription";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Creator);
				p.SourceColumn = "Creator";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.ViewScope);
				p.SourceColumn = "ViewScope";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.DateCreated);
				p.SourceColumn = "DateCreated";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.DateModified);
				p.SourceColumn = "DateModified";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Modifier);
				p.SourceColumn = "Modifier";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.TableName);
				p.SourceColumn = "TableName";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.PresetView);
				p.SourceColumn = "PresetView";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.DataViewMode);
				p.SourceColumn = "DataViewMode";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.FilterOptions);
				p.SourceColumn = "FilterOptions";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.RowsToReturn);
				p.SourceColumn = "RowsToReturn";
				p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.LargeIndexToUse);
				p.SourceColumn = "LargeIndexToUse";
				p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		#endregion

		
		#region Parameters

		/// <summary>
		/// One SqlParameter per column, with the @ prefix used in the stored procedure calls. Every
		/// getter builds a new instance on each read rather than sharing a static one, because
		/// ADO.NET refuses to add a parameter that already sits in another command's collection.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for Int and DateTime, whose storage size is fixed by the
					// type.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter FilterName
			{
				get
				{
					// NVarChar sizes count characters: 50 here and for the other text columns, 200
					// for FilterDescription.
					return new SqlParameter("@FilterName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter FilterDescription
			{
				get
				{
					return new SqlParameter("@FilterDescription", SqlDbType.NVarChar, 200);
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

			public static SqlParameter PresetView
			{
				get
				{
					return new SqlParameter("@PresetView", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter DataViewMode
			{
				get
				{
					return new SqlParameter("@DataViewMode", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter FilterOptions
			{
				get
				{
					return new SqlParameter("@FilterOptions", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter RowsToReturn
			{
				get
				{
					return new SqlParameter("@RowsToReturn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter LargeIndexToUse
			{
				get
				{
					return new SqlParameter("@LargeIndexToUse", SqlDbType.NVarChar, 50);
				}
			}

		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Column names as used by the typed properties, the SourceColumn bindings and the
		/// WhereParameter column arguments. Those places repeat the values as literals, so renaming
		/// a column means changing both.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string FilterName = "FilterName";
            public const string FilterDescription = "FilterDescription";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";
            public const string TableName = "TableName";
            public const string PresetView = "PresetView";
            public const string DataViewMode = "DataViewMode";
            public const string FilterOptions = "FilterOptions";
            public const string RowsToReturn = "RowsToReturn";
            public const string LargeIndexToUse = "LargeIndexToUse";

			/// <summary>
			/// Builds the table on the first call with lower-cased keys, so lookup ignores case:
			/// "FILTERNAME" becomes "filtername" and returns "FilterName". An unknown name returns
			/// null, because the Hashtable indexer yields null for a missing key. A null columnName
			/// throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[Id.ToLower()] = Id;
				    ht[FilterName.ToLower()] = FilterName;
				    ht[FilterDescription.ToLower()] = FilterDescription;
				    ht[Creator.ToLower()] = Creator;
				    ht[ViewScope.ToLower()] = ViewScope;
				    ht[DateCreated.ToLower()] = DateCreated;
				    ht[DateModified.ToLower()] = DateModified;
				    ht[Modifier.ToLower()] = Modifier;
				    ht[TableName.ToLower()] = TableName;
				    ht[PresetView.ToLower()] = PresetView;
				    ht[DataViewMode.ToLower()] = DataViewMode;
				    ht[FilterOptions.ToLower()] = FilterOptions;
				    ht[RowsToReturn.ToLower()] = RowsToReturn;
				    ht[LargeIndexToUse.ToLower()] = LargeIndexToUse;
				
				}				
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so it is shared by all instances and filled once, on the first
			/// ToPropertyName call.
			/// </summary>
			static Hashtable ht = null;			
		}		
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties. They equal the column names, so ToColumnName only
		/// restores the stored spelling.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string FilterName = "FilterName";
			public const string FilterDescription = "FilterDescription";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string TableName = "TableName";
			public const string PresetView = "PresetView";
			public const string DataViewMode = "DataViewMode";
			public const string FilterOptions = "FilterOptions";
			public const string RowsToReturn = "RowsToReturn";
			public const string LargeIndexToUse = "LargeIndexToUse";

			/// <summary>
			/// Same scheme as ToPropertyName, e.g. "rowstoreturn" gives "RowsToReturn". A
			/// string-property name such as "s_Id" gives null, since only the 14 typed names are
			/// keys.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[Id.ToLower()] = Id;
				    ht[FilterName.ToLower()] = FilterName;
				    ht[FilterDescription.ToLower()] = FilterDescription;
				    ht[Creator.ToLower()] = Creator;
				    ht[ViewScope.ToLower()] = ViewScope;
				    ht[DateCreated.ToLower()] = DateCreated;
				    ht[DateModified.ToLower()] = DateModified;
				    ht[Modifier.ToLower()] = Modifier;
				    ht[TableName.ToLower()] = TableName;
				    ht[PresetView.ToLower()] = PresetView;
				    ht[DataViewMode.ToLower()] = DataViewMode;
				    ht[FilterOptions.ToLower()] = FilterOptions;
				    ht[RowsToReturn.ToLower()] = RowsToReturn;
				    ht[LargeIndexToUse.ToLower()] = LargeIndexToUse;
				
				}				
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Kept apart from ColumnNames.ht and filled on the first ToColumnName call.
			/// </summary>
			static Hashtable ht = null;
		}		
		#endregion
		
	}
}
