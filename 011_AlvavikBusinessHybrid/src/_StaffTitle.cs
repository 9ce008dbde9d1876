/*
 * Maps rows of the StaffTitle data source onto a dOOdads SqlClientEntity with three columns: an
 * integer key, a short title and a long description. Loads run two stored procedures, and insert,
 * update and delete commands bind their parameters to row columns by name, with the key switched
 * to an output parameter on insert. Nested classes hold per-call parameter factories and
 * case-insensitive column and property name tables. The lazily built Where object registers filter
 * parameters on the entity's Query and is dropped by FlushData.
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
	/// Declared abstract, so it is used only through a derived class.
	/// </summary>
	public abstract class _StaffTitle : SqlClientEntity, IBusinessEntityMappingLookups
	{
		private WhereClause _whereClause = null;

		public _StaffTitle()
		{
			this.QuerySource = "StaffTitle";
			this.MappingName = "StaffTitle";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the builder empties its per-column caches for the next Where access; the
			// base FlushData then runs.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			// No parameters are sent: LoadFromSql gets a null dictionary, with the schema prefix
			// inside the brackets.
			return this.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffTitleLoadAll]", parameters);
		}
		public virtual bool LoadByPrimaryKey(int StaffTitleId)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is passed as a new @StaffTitleId Int parameter carrying the caller's value.
			parameters.Add(_StaffTitle.Parameters.StaffTitleId, StaffTitleId);
			return this.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffTitleLoadByPrimaryKey]", parameters);
		}
		#region Parameters
			
		/// <summary>
		/// A new SqlParameter is built per call, since one instance cannot be held by two parameter
		/// collections.
		/// </summary>
		public class Parameters 
		{			
			public static SqlParameter StaffTitleId
			{
				get
				{
					return new SqlParameter("@StaffTitleId", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Description
			{
				get
				{
					// NText sized 1073741823, the largest character count NText allows (2^30 − 1).
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
		}
			
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{
			public const string StaffTitleId = "StaffTitleId";			
			public const string Title = "Title";			
			public const string Description = "Description";						
			
			/// <summary>
			/// Keys are stored lowercased and the argument is lowercased before lookup: "TITLE"
			/// becomes "title" and returns "Title". A name not in the table returns null; a null
			/// argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(_StaffTitle.ColumnNames.ht == null)
				{
					_StaffTitle.ColumnNames.ht = new Hashtable();
					_StaffTitle.ColumnNames.ht[StaffTitleId.ToLower()] = _StaffTitle.PropertyNames.StaffTitleId;
					_StaffTitle.ColumnNames.ht[Title.ToLower()] = _StaffTitle.PropertyNames.Title;
					_StaffTitle.ColumnNames.ht[Description.ToLower()] = _StaffTitle.PropertyNames.Description;			
				}
				return (string)_StaffTitle.ColumnNames.ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static and filled on the first call, then shared across all instances.
			/// </summary>
			static private Hashtable ht = null;
		}		

		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string StaffTitleId = "StaffTitleId";			
			public const string Title = "Title";			
			public const string Description = "Description";						
			
			/// <summary>
			/// Reverse table; names match their columns one to one, so "description" returns
			/// "Description".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(_StaffTitle.PropertyNames.ht == null)
				{
					_StaffTitle.PropertyNames.ht = new Hashtable();
					_StaffTitle.PropertyNames.ht[StaffTitleId.ToLower()] = _StaffTitle.ColumnNames.StaffTitleId;
					_StaffTitle.PropertyNames.ht[Title.ToLower()] = _StaffTitle.ColumnNames.Title;
					_StaffTitle.PropertyNames.ht[Description.ToLower()] = _StaffTitle.ColumnNames.Description;			
				}
				return (string)_StaffTitle.PropertyNames.ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}		
		
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties below.
		/// </summary>
		public class StringPropertyNames
		{
			public const string StaffTitleId = "s_StaffTitleId";			
			public const string Title = "s_Title";			
			public const string Description = "s_Description";						
		}		
		
		#endregion		
		
		#region Properties

	public virtual int StaffTitleId
	{
		get
		{
			return base.Getint(ColumnNames.StaffTitleId);
		}
		set
		{
			base.Setint(ColumnNames.StaffTitleId, value);
		}
	}
		
	public virtual string Title
	{
		get
		{
			return base.Getstring(ColumnNames.Title);
		}
		set
		{
			base.Setstring(ColumnNames.Title, value);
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
		/// NULL reads as string.Empty, and writing string.Empty stores NULL. A null value is not
		/// equal to string.Empty, so it goes to SetintAsString, and its int result is assigned
		/// through StaffTitleId.
		/// </summary>
		public virtual string s_StaffTitleId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.StaffTitleId) ? string.Empty : base.GetintAsString(ColumnNames.StaffTitleId);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.StaffTitleId);
				else
					this.StaffTitleId = base.SetintAsString(ColumnNames.StaffTitleId, value);
			}
		}
		
		public virtual string s_Title
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Title) ? string.Empty : base.GetstringAsString(ColumnNames.Title);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Title);
				else
					this.Title = base.SetstringAsString(ColumnNames.Title, value);
			}
		}
		
		/// <summary>
		/// Because empty text becomes NULL, an empty description and a missing one read back the
		/// same way through this property.
		/// </summary>
		public virtual string s_Description
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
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
		/// Each named property caches one WhereParameter made through TearOff on first access,
		/// while TearOff's own properties build and register a new parameter on every read, so
		/// reading TearOff.Title twice adds two conditions on Title.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter StaffTitleId
				{
					get
					{
						// Built from the column name and a fresh parameter, then added to the
						// entity's Query before being returned.
						WhereParameter parm = new WhereParameter(ColumnNames.StaffTitleId, _StaffTitle.Parameters.StaffTitleId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Title
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Title, _StaffTitle.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Description
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Description, _StaffTitle.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter StaffTitleId
			{
				get
				{
					// The object cast makes this a reference test that ignores any == overload on
					// WhereParameter.
					if((object)_StaffTitleId_W == null)
					{
						_StaffTitleId_W = TearOff.StaffTitleId;
					}
					return _StaffTitleId_W;
				}
			}

			public WhereParameter Title
			{
				get
				{
					if((object)_Title_W == null)
					{
						_Title_W = TearOff.Title;
					}
					return _Title_W;
				}
			}

			public WhereParameter Description
			{
				get
				{
					if((object)_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}

			private WhereParameter _StaffTitleId_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Description_W = null;

			/// <summary>
			/// Clears the three caches before flushing the Query's where parameters, so later
			/// property reads register fresh parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				_StaffTitleId_W = null;
				_Title_W = null;
				_Description_W = null;

				this._entity.Query.FlushWhereParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built on first access for this entity and kept until FlushData.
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
		
		#region IBusinessEntityMappingLookups member
		
		/// <summary>
		/// Delegates to the static tables, inheriting their case-insensitive matching and null for
		/// unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)	
		{
			return _StaffTitle.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _StaffTitle.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Command Properties
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTitleInsert]";
			CreateParameters(cmd);
			SqlParameter param = (SqlParameter)cmd.Parameters[_StaffTitle.Parameters.StaffTitleId.ParameterName];
			param.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Update passes every column, the key included, all read from the Current row version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTitleUpdate]";
			CreateParameters(cmd);			
			return cmd;
		}
			
		/// <summary>
		/// Only the key is sent, read from the row's current StaffTitleId.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffTitleDelete]";
			SqlParameter param = cmd.Parameters.Add(_StaffTitle.Parameters.StaffTitleId);
			param.SourceColumn = ColumnNames.StaffTitleId; 
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		
		/// <summary>
		/// One parameter per column, each tied by SourceColumn to the like-named column; the
		/// command returned is the one passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			
			param = cmd.Parameters.Add(_StaffTitle.Parameters.StaffTitleId);
			param.SourceColumn = ColumnNames.StaffTitleId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_StaffTitle.Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_StaffTitle.Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion	
  }  
}
