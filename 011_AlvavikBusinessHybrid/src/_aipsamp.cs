/*
 * Maps rows of the aipsamp table onto a typed entity, with loads and changes going through the
 * "proc_aipsamp..." stored procedures under SchemaStoredProcedure. It holds two decimal columns
 * and the integer key record_id, each exposed as a typed property and as an s_ text property where
 * an empty string means null. The where-clause classes add filter parameters to the entity's Query
 * in the same way as in the other entity classes. Name lookups between columns and properties
 * ignore case. The insert command returns the key through an output parameter.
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
	/// Implementing IBusinessEntityMappingLookups exposes the name lookups through the two mapping
	/// methods below.
	/// </summary>
	public abstract class _aipsamp : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _aipsamp()
		{
			this.QuerySource = "aipsamp";
			this.MappingName = "aipsamp";
		}

	#region Default ( Add, AddNew, Delete, LoadAll, Load )
		public override void AddNew()
		{
			base.AddNew();
		}
		

		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipsampLoadAll]", parameters);
		}

		
		// Stored Procedure Name - 'proc_aipsampLoadByPrimaryKey'
		// Filters - Primary Key
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// The integer key is bound as the Int parameter @Record_id.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_aipsamp.Parameters.Record_id, Record_id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipsampLoadByPrimaryKey]", parameters);
		}

	#endregion
		
	#region Properties


		/// <summary>
		/// Decimal columns use the base Getdecimal/Setdecimal accessors keyed by lower-case column
		/// names.
		/// </summary>
		public virtual decimal Lst_num
		{
			get
			{
				return base.Getdecimal(ColumnNames.Lst_num);
			}
			set
			{
				base.Setdecimal(ColumnNames.Lst_num, value);
			}
		}
		
		public virtual decimal Samp_sz
		{
			get
			{
				return base.Getdecimal(ColumnNames.Samp_sz);
			}
			set
			{
				base.Setdecimal(ColumnNames.Samp_sz, value);
			}
		}
		
		/// <summary>
		/// The key property; on insert, its value is sent back through an output parameter.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return base.Getint(ColumnNames.Record_id);
			}
			set
			{
				base.Setint(ColumnNames.Record_id, value);
			}
		}

	#endregion
	
	#region String Properties

		/// <summary>
		/// Reading a null column gives string.Empty, and assigning string.Empty stores null; "12.5"
		/// is converted by SetdecimalAsString and stored as 12.5m.
		/// </summary>
		public virtual string s_Lst_num
		{
			get
			{
				return IsColumnNull(_aipsamp.ColumnNames.Lst_num) ? string.Empty : base.GetdecimalAsString(_aipsamp.ColumnNames.Lst_num);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_aipsamp.ColumnNames.Lst_num);
				else
					this.Lst_num = base.SetdecimalAsString(_aipsamp.ColumnNames.Lst_num, value);
			}
		}
		
		public virtual string s_Samp_sz
		{
			get
			{
				return IsColumnNull(_aipsamp.ColumnNames.Samp_sz) ? string.Empty : base.GetdecimalAsString(_aipsamp.ColumnNames.Samp_sz);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_aipsamp.ColumnNames.Samp_sz);
				else
					this.Samp_sz = base.SetdecimalAsString(_aipsamp.ColumnNames.Samp_sz, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				return IsColumnNull(_aipsamp.ColumnNames.Record_id) ? string.Empty : base.GetintAsString(_aipsamp.ColumnNames.Record_id);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_aipsamp.ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(_aipsamp.ColumnNames.Record_id, value);
			}
		}
		

		#endregion

	#region Where Clause
    /// <summary>
    /// Same structure as the other entities' where clauses: cached per-column parameters on top of
    /// tear-offs that always add a new condition.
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
			
		
			/// <summary>
			/// Every read creates and registers another condition on the entity's Query.
			/// </summary>
			public WhereParameter Lst_num
			{
				get
				{
					WhereParameter where = new WhereParameter(_aipsamp.ColumnNames.Lst_num, _aipsamp.Parameters.Lst_num);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter Samp_sz
			{
				get
				{
					WhereParameter where = new WhereParameter(_aipsamp.ColumnNames.Samp_sz, _aipsamp.Parameters.Samp_sz);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			public WhereParameter Record_id
			{
				get
				{
					WhereParameter where = new WhereParameter(_aipsamp.ColumnNames.Record_id, _aipsamp.Parameters.Record_id);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}

			private WhereClause _clause;
		}
		#endregion
		
		/// <summary>
		/// Caches the first tear-off parameter so that repeated reads add only one condition.
		/// </summary>
		public WhereParameter Lst_num
		{
			get 
			{
				if(_Lst_num_W == null)
				{
					_Lst_num_W = TearOff.Lst_num;
				}
				return _Lst_num_W;
			}
		}
		
		public WhereParameter Samp_sz
		{
			get 
			{
				if(_Samp_sz_W == null)
				{
					_Samp_sz_W = TearOff.Samp_sz;
				}
				return _Samp_sz_W;
			}
		}
		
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
		/// Clears all three caches and the Query's where parameters together.
		/// </summary>
		public void WhereClauseReset()
		{
			_Lst_num_W = null;
			_Samp_sz_W = null;
			_Record_id_W = null;
			this._entity.Query.FlushWhereParameters();
		}
		
		
		private WhereParameter _Lst_num_W = null;
		
		private WhereParameter _Samp_sz_W = null;
		
		private WhereParameter _Record_id_W = null;
		
		private BusinessEntity _entity;
		private TearOffWhereParameter _tearOff;
		
    }
    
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
	/// The decimal parameters are created with size 0, and no precision or scale is set here.
	/// </summary>
	public class Parameters
	{

		// Parameter
		public static SqlParameter Lst_num
		{
			get
			{
				return new SqlParameter("@Lst_num", SqlDbType.Decimal, 0);
			}
		}
		
		// Parameter
		public static SqlParameter Samp_sz
		{
			get
			{
				return new SqlParameter("@Samp_sz", SqlDbType.Decimal, 0);
			}
		}
		
		// Parameter
		public static SqlParameter Record_id
		{
			get
			{
				return new SqlParameter("@Record_id", SqlDbType.Int, 0);
			}
		}
		

	}

	#endregion
	
	#region ColumnNames

	/// <summary>
	/// Column names are stored in lower case, while the property names are capitalized.
	/// </summary>
	public class ColumnNames
	{ 
		
		public const string Lst_num = "lst_num";
		public const string Samp_sz = "samp_sz";
		public const string Record_id = "record_id";


		/// <summary>
		/// Keys and lookups are both lower-cased, so "RECORD_ID" and "record_id" both give
		/// "Record_id"; a null name throws NullReferenceException at ToLower.
		/// </summary>
		static public string ToPropertyName(string columnName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Lst_num.ToLower()] = _aipsamp.PropertyNames.Lst_num;
				ht[Samp_sz.ToLower()] = _aipsamp.PropertyNames.Samp_sz;
				ht[Record_id.ToLower()] = _aipsamp.PropertyNames.Record_id;
			}
			// An unknown column name finds no entry, so the method returns null.
			return (string)ht[columnName.ToLower()];
		}

		static private Hashtable ht = null;
	}
	#endregion
	
	#region PropertyNames

	public class PropertyNames
	{ 
		
		public const string Lst_num = "Lst_num";
		public const string Samp_sz = "Samp_sz";
		public const string Record_id = "Record_id";


		/// <summary>
		/// Case-insensitive in the same way: "lst_NUM" gives "lst_num".
		/// </summary>
		static public string ToColumnName(string propertyName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[Lst_num.ToLower()] = _aipsamp.ColumnNames.Lst_num;
				ht[Samp_sz.ToLower()] = _aipsamp.ColumnNames.Samp_sz;
				ht[Record_id.ToLower()] = _aipsamp.ColumnNames.Record_id;
			}
			return (string)ht[propertyName.ToLower()];
		}

		static private Hashtable ht = null;
	 }
	 #endregion	
	 
	#region StringPropertyNames

	public class StringPropertyNames
	{ 
		
		public const string Lst_num = "s_Lst_num";
		public const string Samp_sz = "s_Samp_sz";
		public const string Record_id = "s_Record_id";


	 }
	 #endregion	
	
	#endregion
	
	#region IBusinessEntity Members
    /// <summary>
    /// Forwards to ColumnNames.ToPropertyName, so the same case rules and null result apply.
    /// </summary>
    public string ColumnNameToPropertyName(string columnName)
    {
    	return _aipsamp.ColumnNames.ToPropertyName(columnName);
    }

    public string PropertyNameToColumnName(string propertyName)
    {
    	return _aipsamp.PropertyNames.ToColumnName(propertyName);
    }
    	
	protected override IDbCommand GetInsertCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipsampInsert]";
		CreateParameters(cmd);
    	SqlParameter p;
    	// A freshly created Parameters.Record_id is used only for its name, "@Record_id", to find
    	// the parameter CreateParameters already added to this command.
    	p = cmd.Parameters[_aipsamp.Parameters.Record_id.ParameterName];
    	p.Direction = ParameterDirection.Output;

		return cmd;
	}

	protected override IDbCommand GetUpdateCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipsampUpdate]";
		CreateParameters(cmd);

		return cmd;
	}

	/// <summary>
	/// Delete is keyed only by record_id, taken from the row's current version.
	/// </summary>
	protected override IDbCommand GetDeleteCommand()
	{
		SqlCommand cmd = new SqlCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipsampDelete]";
    	SqlParameter p;
		p = cmd.Parameters.Add(_aipsamp.Parameters.Record_id);
		p.SourceColumn = _aipsamp.ColumnNames.Record_id;
		p.SourceVersion = DataRowVersion.Current;

		return cmd;
	}	
	
	/// <summary>
	/// Adds the three column parameters in table order, each bound to its source column.
	/// </summary>
	private IDbCommand CreateParameters(SqlCommand cmd)
	{

    	SqlParameter p;
		p = cmd.Parameters.Add(_aipsamp.Parameters.Lst_num);
		p.SourceColumn = _aipsamp.ColumnNames.Lst_num;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_aipsamp.Parameters.Samp_sz);
		p.SourceColumn = _aipsamp.ColumnNames.Samp_sz;
		p.SourceVersion = DataRowVersion.Current;

		p = cmd.Parameters.Add(_aipsamp.Parameters.Record_id);
		p.SourceColumn = _aipsamp.ColumnNames.Record_id;
		p.SourceVersion = DataRowVersion.Current;


		return cmd;
	}
	
	#endregion
	

	}
}
