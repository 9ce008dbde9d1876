/*
 * Maps the COLDEF data onto a dOOdads SqlClientEntity keyed by the string LIB_NAME. It has five
 * string properties over the current row, stored-procedure loads through LoadFromSql, and insert,
 * update and delete commands whose parameters are bound to row columns by SourceColumn. Parameter
 * factories fix each column's NVarChar length, from 2 for DRIVE_NAME to 60 for ONSELECT. The
 * nested WhereClause caches one filter condition per column on the entity's Query until
 * WhereClauseReset or FlushData drops it. ColumnNames and PropertyNames hold the same names, so
 * the lookups only normalise case.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass; the two interface methods near the end give
	/// case-insensitive name lookups.
	/// </summary>
	public abstract class _COLDEF : SqlClientEntity, IBusinessEntityMappingLookups
	{

		/// <summary>
		/// Sets the base entity's QuerySource and MappingName to the name the procedures below also
		/// carry.
		/// </summary>
		public _COLDEF()
		{
			this.QuerySource = "COLDEF";
			this.MappingName = "COLDEF";
		}

		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			// Only the base class adds the row. The insert command reads no key back, so LIB_NAME
			// has to be set on the row before it is saved.
			base.AddNew();

		}







		//=================================================================
		//  	public Overrides void FlushData()
		//=================================================================
		//  Flush the data from _whereClause
		//=================================================================
		public override void FlushData()
		{
			// Without this the Where property would keep returning the old clause and its cached
			// conditions after the data is flushed.
			_whereClause = null;
			base.FlushData();
		}
		








		//=================================================================
		//  public function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
		    System.Collections.Specialized.ListDictionary parameters = null;
			// Same bracketed schema-prefix naming as the other commands; the procedure gets no
			// arguments.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_COLDEFLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.String LIB_NAME)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_COLDEF.Parameters.LIB_NAME, LIB_NAME);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_COLDEFLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// A new instance is built on every call, since a parameter can belong to only one
		/// command's collection. Size is the NVarChar length in characters, so a three-character
		/// DRIVE_NAME is sent as its first two.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter LIB_NAME
			{
				get
				{
					return new SqlParameter("@LIB_NAME", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter DIR_NAME
			{
				get
				{
					return new SqlParameter("@DIR_NAME", SqlDbType.NVarChar, 30);
				}
			}

			public static SqlParameter DRIVE_NAME
			{
				get
				{
					return new SqlParameter("@DRIVE_NAME", SqlDbType.NVarChar, 2);
				}
			}

			public static SqlParameter HEAD_ING
			{
				get
				{
					return new SqlParameter("@HEAD_ING", SqlDbType.NVarChar, 40);
				}
			}

			public static SqlParameter ONSELECT
			{
				get
				{
					return new SqlParameter("@ONSELECT", SqlDbType.NVarChar, 60);
				}
			}

		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Identical to PropertyNames, so "lib_name" maps to "LIB_NAME" in both directions.
		/// </summary>
		public class ColumnNames
		{
            public const string LIB_NAME = "LIB_NAME";
            public const string DIR_NAME = "DIR_NAME";
            public const string DRIVE_NAME = "DRIVE_NAME";
            public const string HEAD_ING = "HEAD_ING";
            public const string ONSELECT = "ONSELECT";

			/// <summary>
			/// Fills the shared table on the first call; a name outside the five returns null, and
			/// a null name throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LIB_NAME.ToLower()] = LIB_NAME;
					ht[DIR_NAME.ToLower()] = DIR_NAME;
					ht[DRIVE_NAME.ToLower()] = DRIVE_NAME;
					ht[HEAD_ING.ToLower()] = HEAD_ING;
					ht[ONSELECT.ToLower()] = ONSELECT;

				}
				return (string)ht[columnName.ToLower()];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	

		#region PropertyNames
		
		public class PropertyNames
		{
            public const string LIB_NAME = "LIB_NAME";
            public const string DIR_NAME = "DIR_NAME";
            public const string DRIVE_NAME = "DRIVE_NAME";
            public const string HEAD_ING = "HEAD_ING";
            public const string ONSELECT = "ONSELECT";

			/// <summary>
			/// Behaves like ToPropertyName; the two tables are separate and each is built on its
			/// own first call.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LIB_NAME.ToLower()] = LIB_NAME;
					ht[DIR_NAME.ToLower()] = DIR_NAME;
					ht[DRIVE_NAME.ToLower()] = DRIVE_NAME;
					ht[HEAD_ING.ToLower()] = HEAD_ING;
					ht[ONSELECT.ToLower()] = ONSELECT;

				}
				return (string)ht[propertyName.ToLower()];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-form properties below, each with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{
            public const string LIB_NAME = "s_LIB_NAME";
            public const string DIR_NAME = "s_DIR_NAME";
            public const string DRIVE_NAME = "s_DRIVE_NAME";
            public const string HEAD_ING = "s_HEAD_ING";
            public const string ONSELECT = "s_ONSELECT";
		}
		#endregion		
		
		#region Properties
		/// <summary>
		/// Plain accessors over the current row's column; unlike the s_ forms they do not turn a
		/// null column into String.Empty.
		/// </summary>
		public virtual System.String LIB_NAME
		{
			get
			{
				return base.Getstring(ColumnNames.LIB_NAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.LIB_NAME, value);
			}
		}
		
		public virtual System.String DIR_NAME
		{
			get
			{
				return base.Getstring(ColumnNames.DIR_NAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.DIR_NAME, value);
			}
		}
		
		public virtual System.String DRIVE_NAME
		{
			get
			{
				return base.Getstring(ColumnNames.DRIVE_NAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.DRIVE_NAME, value);
			}
		}
		
		public virtual System.String HEAD_ING
		{
			get
			{
				return base.Getstring(ColumnNames.HEAD_ING);
			}
			
			set
			{
				base.Setstring(ColumnNames.HEAD_ING, value);
			}
		}
		
		public virtual System.String ONSELECT
		{
			get
			{
				return base.Getstring(ColumnNames.ONSELECT);
			}
			
			set
			{
				base.Setstring(ColumnNames.ONSELECT, value);
			}
		}


        #region Map functions

		/// <summary>
		/// Null columns read as String.Empty and String.Empty writes a null, so an empty string
		/// cannot be stored this way; a null value is not equal to String.Empty and reaches
		/// SetstringAsString instead.
		/// </summary>
		public virtual System.String s_LIB_NAME
		{
			get
			{
			    if(!base.IsColumnNull(_COLDEF.ColumnNames.LIB_NAME))
				    return base.GetstringAsString(ColumnNames.LIB_NAME);
                else
                    return String.Empty;
			}

			set
			{
			    // The converted value goes back through the virtual LIB_NAME property, so a
			    // subclass override of it also handles writes made via s_LIB_NAME.
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.LIB_NAME);
                else
				    this.LIB_NAME = base.SetstringAsString(ColumnNames.LIB_NAME, value);
			}
		}
		
		public virtual System.String s_DIR_NAME
		{
			get
			{
			    if(!base.IsColumnNull(_COLDEF.ColumnNames.DIR_NAME))
				    return base.GetstringAsString(ColumnNames.DIR_NAME);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.DIR_NAME);
                else
				    this.DIR_NAME = base.SetstringAsString(ColumnNames.DIR_NAME, value);
			}
		}
		
		public virtual System.String s_DRIVE_NAME
		{
			get
			{
			    if(!base.IsColumnNull(_COLDEF.ColumnNames.DRIVE_NAME))
				    return base.GetstringAsString(ColumnNames.DRIVE_NAME);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.DRIVE_NAME);
                else
				    this.DRIVE_NAME = base.SetstringAsString(ColumnNames.DRIVE_NAME, value);
			}
		}
		
		public virtual System.String s_HEAD_ING
		{
			get
			{
			    if(!base.IsColumnNull(_COLDEF.ColumnNames.HEAD_ING))
				    return base.GetstringAsString(ColumnNames.HEAD_ING);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.HEAD_ING);
                else
				    this.HEAD_ING = base.SetstringAsString(ColumnNames.HEAD_ING, value);
			}
		}
		
		public virtual System.String s_ONSELECT
		{
			get
			{
			    if(!base.IsColumnNull(_COLDEF.ColumnNames.ONSELECT))
				    return base.GetstringAsString(ColumnNames.ONSELECT);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.ONSELECT);
                else
				    this.ONSELECT = base.SetstringAsString(ColumnNames.ONSELECT, value);
			}
		}
		#endregion
		#endregion

	
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for the owning entity's Query and keeps one WhereParameter
		/// per column, so repeated access builds only one condition.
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
			/// <summary>
			/// Unlike the cached properties, each getter here adds a new condition to the Query on
			/// every access, which allows two separate comparisons on LIB_NAME.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter LIB_NAME
				{
					get
					{
						// The condition carries the same NVarChar type and length as the procedure
						// parameters.
						WhereParameter where = new WhereParameter(_COLDEF.ColumnNames.LIB_NAME, _COLDEF.Parameters.LIB_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DIR_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_COLDEF.ColumnNames.DIR_NAME, _COLDEF.Parameters.DIR_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DRIVE_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_COLDEF.ColumnNames.DRIVE_NAME, _COLDEF.Parameters.DRIVE_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter HEAD_ING
				{
					get
					{
						WhereParameter where = new WhereParameter(_COLDEF.ColumnNames.HEAD_ING, _COLDEF.Parameters.HEAD_ING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ONSELECT
				{
					get
					{
						WhereParameter where = new WhereParameter(_COLDEF.ColumnNames.ONSELECT, _COLDEF.Parameters.ONSELECT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private _COLDEF.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first access takes a condition from TearOff, which adds it to the Query; later
			/// accesses return the same object until WhereClauseReset nulls the cache.
			/// </summary>
			public WhereParameter LIB_NAME
			{
				get
				{
					if(_LIB_NAME_W == null)
					{
						_LIB_NAME_W = TearOff.LIB_NAME;
					}
					
					return _LIB_NAME_W;
				}
			}

			public WhereParameter DIR_NAME
			{
				get
				{
					if(_DIR_NAME_W == null)
					{
						_DIR_NAME_W = TearOff.DIR_NAME;
					}
					
					return _DIR_NAME_W;
				}
			}

			public WhereParameter DRIVE_NAME
			{
				get
				{
					if(_DRIVE_NAME_W == null)
					{
						_DRIVE_NAME_W = TearOff.DRIVE_NAME;
					}
					
					return _DRIVE_NAME_W;
				}
			}

			public WhereParameter HEAD_ING
			{
				get
				{
					if(_HEAD_ING_W == null)
					{
						_HEAD_ING_W = TearOff.HEAD_ING;
					}
					
					return _HEAD_ING_W;
				}
			}

			public WhereParameter ONSELECT
			{
				get
				{
					if(_ONSELECT_W == null)
					{
						_ONSELECT_W = TearOff.ONSELECT;
					}
					
					return _ONSELECT_W;
				}
			}

			/// <summary>
			/// Flushes the Query along with the caches so the two stay in step: after a reset, the
			/// next property access adds a fresh condition to an empty list.
			/// </summary>
			public void WhereClauseReset()
			{
				_LIB_NAME_W = null;
				_DIR_NAME_W = null;
				_DRIVE_NAME_W = null;
				_HEAD_ING_W = null;
				_ONSELECT_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			private _COLDEF.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Null means the column has no condition in the Query since the last reset.
			/// </summary>
			private WhereParameter _LIB_NAME_W = null;
			private WhereParameter _DIR_NAME_W = null;
			private WhereParameter _DRIVE_NAME_W = null;
			private WhereParameter _HEAD_ING_W = null;
			private WhereParameter _ONSELECT_W = null;

			private BusinessEntity _entity = null;
		}

		/// <summary>
		/// One clause per entity, rebuilt only after FlushData sets the field to null.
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
		/// Instance methods over static tables, so every COLDEF entity shares the same lookups.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _COLDEF.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _COLDEF.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region SqlDynamicProvider Overrides

		/// <summary>
		/// Every parameter stays Input, so the row's LIB_NAME is sent as given and nothing is
		/// copied back into the row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_COLDEFInsert]";
			CreateParameters(cmd);
			
			return cmd;
		}

		/// <summary>
		/// Same parameter set as the insert, bound to the Current row version, so the procedure
		/// receives all edited values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_COLDEFUpdate]";
			CreateParameters(cmd);

			return cmd;
		}

		/// <summary>
		/// Only LIB_NAME is bound; no other column goes to the delete procedure.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_COLDEFDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_COLDEF.Parameters.LIB_NAME);
			p.SourceColumn = "LIB_NAME";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;

		}

		/// <summary>
		/// Adds all five parameters in the same order for insert and update, each bound by
		/// SourceColumn to its row column at the Current version. The return value is the cmd
		/// passed in, which callers do not use.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_COLDEF.Parameters.LIB_NAME);
			p.SourceColumn = "LIB_NAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_COLDEF.Parameters.DIR_NAME);
			p.SourceColumn = "DIR_NAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_COLDEF.Parameters.DRIVE_NAME);
			p.SourceColumn = "DRIVE_NAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_COLDEF.Parameters.HEAD_ING);
			p.SourceColumn = "HEAD_ING";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_COLDEF.Parameters.ONSELECT);
			p.SourceColumn = "ONSELECT";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
	}
}
