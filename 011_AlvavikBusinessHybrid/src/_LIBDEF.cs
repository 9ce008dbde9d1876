/*
 * Maps rows of the LIBDEF source onto a SqlClientEntity whose key is the text column LIB_NAME.
 * Typed properties, five strings and one double, read and write the current row by column name.
 * Their s_ twins convert to and from text, with the empty string meaning database null. Loading,
 * inserting, updating and deleting go through stored procedures named with the
 * SchemaStoredProcedure prefix, with a new SqlParameter built per column for each use. Where
 * builds filters on the entity's Query and is discarded by FlushData. Column and property names
 * are the same text here, so the two lookup tables return the same text they are given, whatever
 * its case.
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
	/// Abstract, so it is used through a subclass. The IBusinessEntityMappingLookups interface is
	/// met by the two name-translation methods near the Where region.
	/// </summary>
	public abstract class _LIBDEF : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _LIBDEF()
		{
			// Both names are set before any load or query can run, and both use the same text.
			this.QuerySource = "LIBDEF";
			this.MappingName = "LIBDEF";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the WhereClause before the base flush means the next read of Where starts
			// with no cached WhereParameters from the earlier query.
			this._whereClause = null;
			base.FlushData();
		}
		
		public  bool LoadAll()
		{
			// A null dictionary calls the procedure with no parameters. A prefix of "dbo." gives
			// the text "[dbo.proc_LIBDEFLoadAll]".
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LIBDEFLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.String LIB_NAME)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is passed as the caller's string in a new @LIB_NAME NVarChar(20) parameter;
			// the bool result comes straight from LoadFromSql.
			parameters.Add(_LIBDEF.Parameters.LIB_NAME, LIB_NAME);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LIBDEFLoadByPrimaryKey]", parameters);
		}

		/// <summary>
		/// Each typed accessor reads or writes the current row's column through the base Get/Set
		/// method matching its type; all of them are virtual.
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

		/// <summary>
		/// SCRN_NO is the only numeric column, a double that matches the Float parameter type
		/// below.
		/// </summary>
		public virtual System.Double SCRN_NO
		{
			get
			{
				return base.Getdouble(ColumnNames.SCRN_NO);
			}
			
			set
			{
				base.Setdouble(ColumnNames.SCRN_NO, value);
			}
		}

		/// <summary>
		/// A null column reads as the empty string, and assigning string.Empty sets the column
		/// null. Any other value, null included, is converted by SetstringAsString and stored
		/// through LIB_NAME, so an override of that property also runs.
		/// </summary>
		public virtual System.String s_LIB_NAME
		{
			get
			{
				return IsColumnNull(ColumnNames.LIB_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.LIB_NAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LIB_NAME);
				else
					this.LIB_NAME = base.SetstringAsString(ColumnNames.LIB_NAME, value);
			}
		}
		
		/// <summary>
		/// The same empty-string-for-null rule holds for every s_ property below.
		/// </summary>
		public virtual System.String s_DIR_NAME
		{
			get
			{
				return IsColumnNull(ColumnNames.DIR_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.DIR_NAME);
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
				return IsColumnNull(ColumnNames.DRIVE_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVE_NAME);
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
				return IsColumnNull(ColumnNames.HEAD_ING) ? string.Empty : base.GetstringAsString(ColumnNames.HEAD_ING);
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
				return IsColumnNull(ColumnNames.ONSELECT) ? string.Empty : base.GetstringAsString(ColumnNames.ONSELECT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ONSELECT);
				else
					this.ONSELECT = base.SetstringAsString(ColumnNames.ONSELECT, value);
			}
		}
		
		public virtual System.String s_SCRN_NO
		{
			get
			{
				// GetdoubleAsString supplies the text and SetdoubleAsString parses it back, so the
				// number format follows those base methods.
				return IsColumnNull(ColumnNames.SCRN_NO) ? string.Empty : base.GetdoubleAsString(ColumnNames.SCRN_NO);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SCRN_NO);
				else
					this.SCRN_NO = base.SetdoubleAsString(ColumnNames.SCRN_NO, value);
			}
		}

		#region Parameters
		
		/// <summary>
		/// A new SqlParameter is built on every read, because one instance cannot sit in two
		/// commands' parameter collections.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter LIB_NAME
			{
				get
				{
					// The sizes are character limits for NVarChar: 20 here, then 30, 2, 40 and 60.
					// The Float parameter for SCRN_NO has size 0 because its size is fixed by the
					// type.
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
			
			public static SqlParameter SCRN_NO
			{
				get
				{
					return new SqlParameter("@SCRN_NO", SqlDbType.Float, 0);
				}
			}
			
		}
		
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
			/// <summary>
			/// Unlike the property constants, which are a separate set, these are the database
			/// column names; here both sets hold the same text.
			/// </summary>
			public const string LIB_NAME = "LIB_NAME";
			public const string DIR_NAME = "DIR_NAME";
			public const string DRIVE_NAME = "DRIVE_NAME";
			public const string HEAD_ING = "HEAD_ING";
			public const string ONSELECT = "ONSELECT";
			public const string SCRN_NO = "SCRN_NO";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field. Keys and
				// argument are both lower-cased, so "lib_name" and "Lib_Name" both give
				// "LIB_NAME". An unknown name returns null, and a null argument throws at ToLower.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LIB_NAME.ToLower()] = _LIBDEF.PropertyNames.LIB_NAME;
					ht[DIR_NAME.ToLower()] = _LIBDEF.PropertyNames.DIR_NAME;
					ht[DRIVE_NAME.ToLower()] = _LIBDEF.PropertyNames.DRIVE_NAME;
					ht[HEAD_ING.ToLower()] = _LIBDEF.PropertyNames.HEAD_ING;
					ht[ONSELECT.ToLower()] = _LIBDEF.PropertyNames.ONSELECT;
					ht[SCRN_NO.ToLower()] = _LIBDEF.PropertyNames.SCRN_NO;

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
			/// These are the names of the typed properties, which ToColumnName maps back to
			/// columns.
			/// </summary>
			public const string LIB_NAME = "LIB_NAME";
			public const string DIR_NAME = "DIR_NAME";
			public const string DRIVE_NAME = "DRIVE_NAME";
			public const string HEAD_ING = "HEAD_ING";
			public const string ONSELECT = "ONSELECT";
			public const string SCRN_NO = "SCRN_NO";

			static public string ToColumnName(string propertyName)
			{
				// Built lazily with lower-cased keys, just as in ColumnNames. For example,
				// "scrn_no" gives the column "SCRN_NO", and an unknown name gives null.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LIB_NAME.ToLower()] = _LIBDEF.ColumnNames.LIB_NAME;
					ht[DIR_NAME.ToLower()] = _LIBDEF.ColumnNames.DIR_NAME;
					ht[DRIVE_NAME.ToLower()] = _LIBDEF.ColumnNames.DRIVE_NAME;
					ht[HEAD_ING.ToLower()] = _LIBDEF.ColumnNames.HEAD_ING;
					ht[ONSELECT.ToLower()] = _LIBDEF.ColumnNames.ONSELECT;
					ht[SCRN_NO.ToLower()] = _LIBDEF.ColumnNames.SCRN_NO;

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
			public const string LIB_NAME = "s_LIB_NAME";
			public const string DIR_NAME = "s_DIR_NAME";
			public const string DRIVE_NAME = "s_DRIVE_NAME";
			public const string HEAD_ING = "s_HEAD_ING";
			public const string ONSELECT = "s_ONSELECT";
			public const string SCRN_NO = "s_SCRN_NO";

		}
		#endregion		
		
		#region WhereClause
		
		public WhereClause Where
		{
			get
			{
				// Created on first read and reused until FlushData clears it, so every filter set
				// through Where shares this one clause.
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
			return _LIBDEF.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _LIBDEF.PropertyNames.ToColumnName(propertyName);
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
			public WhereParameter LIB_NAME
			{
				get
				{ 
					// Cached on first access, so repeated reads of Where.LIB_NAME return one
					// parameter that is added to the query once. TearOff.LIB_NAME adds a new one
					// on each read, which allows two filters on the same column.
					if(_LIB_NAME_W == null)
						_LIB_NAME_W = TearOff.LIB_NAME;

					return _LIB_NAME_W; 
				 }
			}
			public WhereParameter DIR_NAME
			{
				get
				{ 
					if(_DIR_NAME_W == null)
						_DIR_NAME_W = TearOff.DIR_NAME;

					return _DIR_NAME_W; 
				 }
			}
			public WhereParameter DRIVE_NAME
			{
				get
				{ 
					if(_DRIVE_NAME_W == null)
						_DRIVE_NAME_W = TearOff.DRIVE_NAME;

					return _DRIVE_NAME_W; 
				 }
			}
			public WhereParameter HEAD_ING
			{
				get
				{ 
					if(_HEAD_ING_W == null)
						_HEAD_ING_W = TearOff.HEAD_ING;

					return _HEAD_ING_W; 
				 }
			}
			public WhereParameter ONSELECT
			{
				get
				{ 
					if(_ONSELECT_W == null)
						_ONSELECT_W = TearOff.ONSELECT;

					return _ONSELECT_W; 
				 }
			}
			public WhereParameter SCRN_NO
			{
				get
				{ 
					if(_SCRN_NO_W == null)
						_SCRN_NO_W = TearOff.SCRN_NO;

					return _SCRN_NO_W; 
				 }
			}

			private WhereParameter _LIB_NAME_W = null;
			private WhereParameter _DIR_NAME_W = null;
			private WhereParameter _DRIVE_NAME_W = null;
			private WhereParameter _HEAD_ING_W = null;
			private WhereParameter _ONSELECT_W = null;
			private WhereParameter _SCRN_NO_W = null;
		
			#endregion
	
			public void WhereClauseReset()
			{

				// Clears the six cached parameters and then the query's where list. Later reads
				// therefore add fresh parameters instead of returning ones the query no longer
				// holds.
				this._LIB_NAME_W = null;
				this._DIR_NAME_W = null;
				this._DRIVE_NAME_W = null;
				this._HEAD_ING_W = null;
				this._ONSELECT_W = null;
				this._SCRN_NO_W = null;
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
			
				public WhereParameter LIB_NAME
				{
					get
					{
						// Pairs the column name with a fresh typed parameter, adds it to the
						// owning entity's Query immediately and returns it for the caller to fill
						// in.
						WhereParameter where = new WhereParameter(ColumnNames.LIB_NAME, Parameters.LIB_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DIR_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DIR_NAME, Parameters.DIR_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DRIVE_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVE_NAME, Parameters.DRIVE_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter HEAD_ING
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.HEAD_ING, Parameters.HEAD_ING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ONSELECT
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ONSELECT, Parameters.ONSELECT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SCRN_NO
				{
					get
					{
						// The parameter is Float-typed, matching the double held by the SCRN_NO
						// property.
						WhereParameter where = new WhereParameter(ColumnNames.SCRN_NO, Parameters.SCRN_NO);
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
			// Every column, LIB_NAME included, is sent as input with no Output parameter, so the
			// key value comes from the row rather than from the procedure.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LIBDEFInsert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The update procedure is sent the same six input parameters as the insert.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LIBDEFUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LIBDEFDelete]";
			SqlParameter p;
			// Only the key is bound, taken from the row's LIB_NAME column.
			p = cmd.Parameters.Add(_LIBDEF.Parameters.LIB_NAME);
			p.SourceColumn = ColumnNames.LIB_NAME;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds the six parameters in column order, each tied by SourceColumn to its table column
		/// and by DataRowVersion.Current to the row's present value. It returns the command it was
		/// given, and the callers ignore that value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_LIBDEF.Parameters.LIB_NAME);
			p.SourceColumn = ColumnNames.LIB_NAME;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LIBDEF.Parameters.DIR_NAME);
			p.SourceColumn = ColumnNames.DIR_NAME;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LIBDEF.Parameters.DRIVE_NAME);
			p.SourceColumn = ColumnNames.DRIVE_NAME;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LIBDEF.Parameters.HEAD_ING);
			p.SourceColumn = ColumnNames.HEAD_ING;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LIBDEF.Parameters.ONSELECT);
			p.SourceColumn = ColumnNames.ONSELECT;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LIBDEF.Parameters.SCRN_NO);
			p.SourceColumn = ColumnNames.SCRN_NO;
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
		#endregion	
	}
}
