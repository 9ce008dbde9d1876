/*
 * Maps rows of the AutosaveRecords table onto a typed entity on top of the SqlClientEntity base
 * class. Loads and the insert, update and delete commands all go through stored procedures whose
 * names are built from SchemaStoredProcedure plus a fixed "proc_AutosaveRecords..." suffix. Each
 * typed property reads or writes one column through base-class getters and setters keyed by
 * ColumnNames. The s_ properties expose the same columns as text, with an empty string standing
 * for database null. A lazily built WhereClause adds filter parameters to the entity's Query and
 * is discarded by FlushData. The nested name classes translate between column names and property
 * names.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Declared abstract, so it is used through a concrete subclass; every column access below
	/// relies on the current row held by the base entity.
	/// </summary>
	public abstract class _AutosaveRecords : SqlClientEntity
	{
		/// <summary>
		/// Both QuerySource and MappingName are set to the table name, so base-class queries and
		/// table mapping refer to the same table.
		/// </summary>
		public _AutosaveRecords()
		{
			this.QuerySource = "AutosaveRecords";
			this.MappingName = "AutosaveRecords";
		}

	#region Default ( Add, AddNew, Delete, LoadAll, Load )
		public override void AddNew()
		{
			base.AddNew();
		}
		

		/// <summary>
		/// The where clause is dropped before the base flush so that the next access to Where
		/// builds a new WhereClause instead of reusing cached parameters tied to the flushed state.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// A null parameter dictionary is passed on purpose: the load-all procedure takes no
		/// arguments, and the return value is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AutosaveRecordsLoadAll]", parameters);
		}

		
		// Stored Procedure Name - 'proc_AutosaveRecordsLoadByPrimaryKey'
		// Filters - Primary Key
		public virtual bool LoadByPrimaryKey(string Id)
		{
			// The key is passed as a string and bound through Parameters.Id, which is declared as
			// a 40-character fixed-length Char.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_AutosaveRecords.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AutosaveRecordsLoadByPrimaryKey]", parameters);
		}

	#endregion
		
	#region Properties


		/// <summary>
		/// Each typed property reads and writes through the base entity keyed by ColumnNames; this
		/// one uses column "id" (lower case), while the property name is "Id".
		/// </summary>
		public virtual string Id
		{
			get
			{
				return base.Getstring(ColumnNames.Id);
			}
			set
			{
				base.Setstring(ColumnNames.Id, value);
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
		
		public virtual string DirectoryName
		{
			get
			{
				return base.Getstring(ColumnNames.DirectoryName);
			}
			set
			{
				base.Setstring(ColumnNames.DirectoryName, value);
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
		
		public virtual string Mode
		{
			get
			{
				return base.Getstring(ColumnNames.Mode);
			}
			set
			{
				base.Setstring(ColumnNames.Mode, value);
			}
		}
		
		/// <summary>
		/// OriginalPK is the only integer column here, so it goes through Getint/Setint; the other
		/// text columns use the string accessors.
		/// </summary>
		public virtual int OriginalPK
		{
			get
			{
				return base.Getint(ColumnNames.OriginalPK);
			}
			set
			{
				base.Setint(ColumnNames.OriginalPK, value);
			}
		}
		
		/// <summary>
		/// SavedTime is read and written as a System.DateTime through the base DateTime accessors.
		/// </summary>
		public virtual System.DateTime SavedTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.SavedTime);
			}
			set
			{
				base.SetDateTime(ColumnNames.SavedTime, value);
			}
		}
		
		public virtual string DatasetXml
		{
			get
			{
				return base.Getstring(ColumnNames.DatasetXml);
			}
			set
			{
				base.Setstring(ColumnNames.DatasetXml, value);
			}
		}

	#endregion
	
	#region String Properties

		/// <summary>
		/// s_ properties map database null to string.Empty on read; if the column is not null, the
		/// base class converts the stored value to text.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.Id) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.Id);
			}
			set
			{
				// Assigning exactly string.Empty sets the column to database null; any other value
				// is converted by SetstringAsString and then written through the typed property.
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.Id);
				else
					this.Id = base.SetstringAsString(_AutosaveRecords.ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Creator
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.Creator) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.Creator);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(_AutosaveRecords.ColumnNames.Creator, value);
			}
		}
		
		public virtual string s_DirectoryName
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.DirectoryName) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.DirectoryName);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.DirectoryName);
				else
					this.DirectoryName = base.SetstringAsString(_AutosaveRecords.ColumnNames.DirectoryName, value);
			}
		}
		
		public virtual string s_ModuleName
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.ModuleName) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.ModuleName);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.ModuleName);
				else
					this.ModuleName = base.SetstringAsString(_AutosaveRecords.ColumnNames.ModuleName, value);
			}
		}
		
		public virtual string s_Mode
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.Mode) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.Mode);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.Mode);
				else
					this.Mode = base.SetstringAsString(_AutosaveRecords.ColumnNames.Mode, value);
			}
		}
		
		/// <summary>
		/// The text is converted with SetintAsString before it reaches the int property, so "42"
		/// stores 42; an empty string stores null instead of 0.
		/// </summary>
		public virtual string s_OriginalPK
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.OriginalPK) ? string.Empty : base.GetintAsString(_AutosaveRecords.ColumnNames.OriginalPK);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.OriginalPK);
				else
					this.OriginalPK = base.SetintAsString(_AutosaveRecords.ColumnNames.OriginalPK, value);
			}
		}
		
		/// <summary>
		/// Same null/empty rule as the other s_ properties, with the text converted through the
		/// base DateTime string helpers.
		/// </summary>
		public virtual string s_SavedTime
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.SavedTime) ? string.Empty : base.GetDateTimeAsString(_AutosaveRecords.ColumnNames.SavedTime);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.SavedTime);
				else
					this.SavedTime = base.SetDateTimeAsString(_AutosaveRecords.ColumnNames.SavedTime, value);
			}
		}
		
		public virtual string s_DatasetXml
		{
			get
			{
				return IsColumnNull(_AutosaveRecords.ColumnNames.DatasetXml) ? string.Empty : base.GetstringAsString(_AutosaveRecords.ColumnNames.DatasetXml);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_AutosaveRecords.ColumnNames.DatasetXml);
				else
					this.DatasetXml = base.SetstringAsString(_AutosaveRecords.ColumnNames.DatasetXml, value);
			}
		}
		

		#endregion

	#region Where Clause
    /// <summary>
    /// Builds filter conditions on the owning entity's Query, one WhereParameter per column,
    /// keeping at most one cached parameter per column until WhereClauseReset.
    /// </summary>
    public class WhereClause
    {
        public WhereClause(BusinessEntity entity)
        {
			this._entity = entity;
        }
		
		/// <summary>
		/// Created on first access and then reused for the lifetime of this WhereClause.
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
		/// Unlike the cached properties on WhereClause, every property getter here creates a fresh
		/// WhereParameter, so reading one column twice adds two separate conditions to the query.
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
					// The parameter pairs the column name with a new SqlParameter from Parameters;
					// registering it with the entity's Query is a side effect of simply reading
					// this property.
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.Id, _AutosaveRecords.Parameters.Id);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter Creator
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.Creator, _AutosaveRecords.Parameters.Creator);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter DirectoryName
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.DirectoryName, _AutosaveRecords.Parameters.DirectoryName);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter ModuleName
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.ModuleName, _AutosaveRecords.Parameters.ModuleName);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter Mode
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.Mode, _AutosaveRecords.Parameters.Mode);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter OriginalPK
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.OriginalPK, _AutosaveRecords.Parameters.OriginalPK);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter SavedTime
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.SavedTime, _AutosaveRecords.Parameters.SavedTime);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter DatasetXml
			{
				get
				{
					WhereParameter where = new WhereParameter(_AutosaveRecords.ColumnNames.DatasetXml, _AutosaveRecords.Parameters.DatasetXml);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			private WhereClause _clause;
		}
		#endregion
		
		/// <summary>
		/// The first read takes a parameter from TearOff and caches it, so later reads of Where.Id
		/// return the same object and add no further conditions.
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
		
		public WhereParameter DirectoryName
		{
			get 
			{
				if(_DirectoryName_W == null)
				{
					_DirectoryName_W = TearOff.DirectoryName;
				}
				return _DirectoryName_W;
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
		
		public WhereParameter Mode
		{
			get 
			{
				if(_Mode_W == null)
				{
					_Mode_W = TearOff.Mode;
				}
				return _Mode_W;
			}
		}
		
		public WhereParameter OriginalPK
		{
			get 
			{
				if(_OriginalPK_W == null)
				{
					_OriginalPK_W = TearOff.OriginalPK;
				}
				return _OriginalPK_W;
			}
		}
		
		public WhereParameter SavedTime
		{
			get 
			{
				if(_SavedTime_W == null)
				{
					_SavedTime_W = TearOff.SavedTime;
				}
				return _SavedTime_W;
			}
		}
		
		public WhereParameter DatasetXml
		{
			get 
			{
				if(_DatasetXml_W == null)
				{
					_DatasetXml_W = TearOff.DatasetXml;
				}
				return _DatasetXml_W;
			}
		}
		
		/// <summary>
		/// Clears every cached parameter and flushes the Query's where parameters together; the
		/// next read of a column property registers a new condition.
		/// </summary>
		public void WhereClauseReset()
		{
			_Id_W = null;
			_Creator_W = null;
			_DirectoryName_W = null;
			_ModuleName_W = null;
			_Mode_W = null;
			_OriginalPK_W = null;
			_SavedTime_W = null;
			_DatasetXml_W = null;
			this._entity.Query.FlushWhereParameters();
		}
		
		
		private WhereParameter _Id_W = null;
		
		private WhereParameter _Creator_W = null;
		
		private WhereParameter _DirectoryName_W = null;
		
		private WhereParameter _ModuleName_W = null;
		
		private WhereParameter _Mode_W = null;
		
		private WhereParameter _OriginalPK_W = null;
		
		private WhereParameter _SavedTime_W = null;
		
		private WhereParameter _DatasetXml_W = null;
		
		/// <summary>
		/// The entity whose Query receives every parameter this clause creates.
		/// </summary>
		private BusinessEntity _entity;
		private TearOffWhereParameter _tearOff;
		
    }
    
    /// <summary>
    /// Created lazily with this entity as owner; FlushData sets the backing field back to null.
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

	#region Parameters

	#region Parameters

	/// <summary>
	/// Every getter returns a new SqlParameter, because an ADO.NET parameter can belong to only one
	/// command's parameter collection at a time.
	/// </summary>
	public class Parameters
	{

		// Parameter
		public static SqlParameter Id
		{
			get
			{
				// Char with size 40 is fixed-length, so the server pads shorter keys with spaces.
				return new SqlParameter("@Id", SqlDbType.Char, 40);
			}
		}
		
		// Parameter
		public static SqlParameter Creator
		{
			get
			{
				return new SqlParameter("@Creator", SqlDbType.NVarChar, 50);
			}
		}
		
		// Parameter
		public static SqlParameter DirectoryName
		{
			get
			{
				return new SqlParameter("@DirectoryName", SqlDbType.NChar, 20);
			}
		}
		
		// Parameter
		public static SqlParameter ModuleName
		{
			get
			{
				return new SqlParameter("@ModuleName", SqlDbType.NVarChar, 50);
			}
		}
		
		// Parameter
		public static SqlParameter Mode
		{
			get
			{
				// A single fixed-length character.
				return new SqlParameter("@Mode", SqlDbType.Char, 1);
			}
		}
		
		// Parameter
		public static SqlParameter OriginalPK
		{
			get
			{
				return new SqlParameter("@OriginalPK", SqlDbType.Int, 0);
			}
		}
		
		// Parameter
		public static SqlParameter SavedTime
		{
			get
			{
				return new SqlParameter("@SavedTime", SqlDbType.DateTime, 0);
			}
		}
		
		// Parameter
		public static SqlParameter DatasetXml
		{
			get
			{
				// Size 2147483647 is int.MaxValue, the largest size a SqlParameter accepts, used
				// for the Text type.
				return new SqlParameter("@DatasetXml", SqlDbType.Text, 2147483647);
			}
		}
		

	}

	#endregion
	
	#region ColumnNames

	/// <summary>
	/// Maps database column names to property names; note that the key column is "id" in lower
	/// case.
	/// </summary>
	public class ColumnNames
	{ 
		
		public const string Id = "id";
		public const string Creator = "Creator";
		public const string DirectoryName = "DirectoryName";
		public const string ModuleName = "ModuleName";
		public const string Mode = "Mode";
		public const string OriginalPK = "OriginalPK";
		public const string SavedTime = "SavedTime";
		public const string DatasetXml = "DatasetXml";


		/// <summary>
		/// The lookup table is filled on first call. Keys are compared case-sensitively: "id" gives
		/// "Id", while "Id" or any unknown name gives null.
		/// </summary>
		static public string ToPropertyName(string columnName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Id] = _AutosaveRecords.PropertyNames.Id;
				ht[Creator] = _AutosaveRecords.PropertyNames.Creator;
				ht[DirectoryName] = _AutosaveRecords.PropertyNames.DirectoryName;
				ht[ModuleName] = _AutosaveRecords.PropertyNames.ModuleName;
				ht[Mode] = _AutosaveRecords.PropertyNames.Mode;
				ht[OriginalPK] = _AutosaveRecords.PropertyNames.OriginalPK;
				ht[SavedTime] = _AutosaveRecords.PropertyNames.SavedTime;
				ht[DatasetXml] = _AutosaveRecords.PropertyNames.DatasetXml;

			}
			return (string)ht[columnName];
		}

		static private Hashtable ht = null;
	}
	#endregion
	
	#region PropertyNames

	public class PropertyNames
	{ 
		
		public const string Id = "Id";
		public const string Creator = "Creator";
		public const string DirectoryName = "DirectoryName";
		public const string ModuleName = "ModuleName";
		public const string Mode = "Mode";
		public const string OriginalPK = "OriginalPK";
		public const string SavedTime = "SavedTime";
		public const string DatasetXml = "DatasetXml";


		/// <summary>
		/// Reverse mapping built the same way: "Id" gives "id", and an unlisted property name gives
		/// null.
		/// </summary>
		static public string ToColumnName(string propertyName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Id] = _AutosaveRecords.ColumnNames.Id;
				ht[Creator] = _AutosaveRecords.ColumnNames.Creator;
				ht[DirectoryName] = _AutosaveRecords.ColumnNames.DirectoryName;
				ht[ModuleName] = _AutosaveRecords.ColumnNames.ModuleName;
				ht[Mode] = _AutosaveRecords.ColumnNames.Mode;
				ht[OriginalPK] = _AutosaveRecords.ColumnNames.OriginalPK;
				ht[SavedTime] = _AutosaveRecords.ColumnNames.SavedTime;
				ht[DatasetXml] = _AutosaveRecords.ColumnNames.DatasetXml;

			}
			return (string)ht[propertyName];
		}

		static private Hashtable ht = null;
	 }
	 #endregion	
	 
	#region StringPropertyNames

	/// <summary>
	/// Names of the s_ text properties, one per column, for code that binds to properties by name.
	/// </summary>
	public class StringPropertyNames
	{ 
		
		public const string Id = "s_Id";
		public const string Creator = "s_Creator";
		public const string DirectoryName = "s_DirectoryName";
		public const string ModuleName = "s_ModuleName";
		public const string Mode = "s_Mode";
		public const string OriginalPK = "s_OriginalPK";
		public const string SavedTime = "s_SavedTime";
		public const string DatasetXml = "s_DatasetXml";


	 }
	 #endregion	

	#endregion
	
	#region IBusinessEntity Members

	/// <summary>
	/// Insert sends all eight columns as input values; no parameter is marked as output, so the
	/// row's Id goes to the procedure and is not read back.
	/// </summary>
	protected override IDbCommand GetInsertCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AutosaveRecordsInsert]";
		CreateParameters(cmd);

		return cmd;
	}

	/// <summary>
	/// Update uses the same full parameter set as insert, so both procedures must accept all eight
	/// parameters.
	/// </summary>
	protected override IDbCommand GetUpdateCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AutosaveRecordsUpdate]";
		CreateParameters(cmd);

		return cmd;
	}

	/// <summary>
	/// Delete needs only the key, bound to the "id" column of the row being deleted.
	/// </summary>
	protected override IDbCommand GetDeleteCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AutosaveRecordsDelete]";
    	SqlParameter p;
		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.Id);
		p.SourceColumn = _AutosaveRecords.ColumnNames.Id;
		p.SourceVersion = DataRowVersion.Current;

		return cmd;
	}	
	
	/// <summary>
	/// SourceColumn ties each parameter to a column of the row being saved, so the values are taken
	/// from that row when the command runs.
	/// </summary>
	private IDbCommand CreateParameters(SqlCommand cmd)
	{

    	SqlParameter p;
		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.Id);
		p.SourceColumn = _AutosaveRecords.ColumnNames.Id;
		// Current is the row's edited value, not the value as first loaded.
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.Creator);
		p.SourceColumn = _AutosaveRecords.ColumnNames.Creator;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.DirectoryName);
		p.SourceColumn = _AutosaveRecords.ColumnNames.DirectoryName;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.ModuleName);
		p.SourceColumn = _AutosaveRecords.ColumnNames.ModuleName;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.Mode);
		p.SourceColumn = _AutosaveRecords.ColumnNames.Mode;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.OriginalPK);
		p.SourceColumn = _AutosaveRecords.ColumnNames.OriginalPK;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.SavedTime);
		p.SourceColumn = _AutosaveRecords.ColumnNames.SavedTime;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_AutosaveRecords.Parameters.DatasetXml);
		p.SourceColumn = _AutosaveRecords.ColumnNames.DatasetXml;
		p.SourceVersion = DataRowVersion.Current;


		// Returns the same command it received; the callers here ignore the return value.
		return cmd;
	}
	
	#endregion
	

	}
}
