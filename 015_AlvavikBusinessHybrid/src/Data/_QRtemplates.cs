// Generated-style dOOdads base for the QRtemplates table, written for this build in the form of the
// other generated bases (011): the columns are the ones the hand-written class and its callers use.

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// Base entity for the QRtemplates table: quick report templates by main table.
	/// </summary>
	public abstract class _QRtemplates : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		private WhereClause _whereClause;

		public _QRtemplates()
		{
			this.QuerySource = "QRtemplates";
			this.MappingName = "QRtemplates";
		}

		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRtemplatesLoadAll]", null);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_QRtemplates.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRtemplatesLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		public class Parameters
		{
			public static SqlParameter Id { get { return new SqlParameter("@Id", SqlDbType.Int, 0); } }
			public static SqlParameter MainTable { get { return new SqlParameter("@MainTable", SqlDbType.NVarChar, 50); } }
		}
		#endregion

		public class ColumnNames
		{
			public const string Id = "Id";
			public const string MainTable = "MainTable";

			static public string ToPropertyName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _QRtemplates.PropertyNames.Id;
					ht[MainTable.ToLower()] = _QRtemplates.PropertyNames.MainTable;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string MainTable = "MainTable";

			static public string ToColumnName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _QRtemplates.ColumnNames.Id;
					ht[MainTable.ToLower()] = _QRtemplates.ColumnNames.MainTable;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string MainTable = "s_MainTable";
		}

		#region Properties
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}

		public virtual string MainTable
		{
			get { return base.Getstring(ColumnNames.MainTable); }
			set { base.Setstring(ColumnNames.MainTable, value); }
		}

		public virtual string s_Id
		{
			get { return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Id); else this.Id = base.SetintAsString(ColumnNames.Id, value); }
		}

		public virtual string s_MainTable
		{
			get { return IsColumnNull(ColumnNames.MainTable) ? string.Empty : base.GetstringAsString(ColumnNames.MainTable); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.MainTable); else this.MainTable = base.SetstringAsString(ColumnNames.MainTable, value); }
		}

		#endregion

		#region Where Clause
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
					if (_tearOff == null)
						_tearOff = new TearOffWhereParameter(this);
					return _tearOff;
				}
			}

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
						WhereParameter where = new WhereParameter(_QRtemplates.ColumnNames.Id, _QRtemplates.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MainTable
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRtemplates.ColumnNames.MainTable, _QRtemplates.Parameters.MainTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}

			public WhereParameter Id
			{
				get
				{
					if (_Id_W == null)
						_Id_W = TearOff.Id;
					return _Id_W;
				}
			}

			public WhereParameter MainTable
			{
				get
				{
					if (_MainTable_W == null)
						_MainTable_W = TearOff.MainTable;
					return _MainTable_W;
				}
			}

			public void WhereClauseReset()
			{
				_Id_W = null;
				_MainTable_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _MainTable_W = null;
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
					_whereClause = new WhereClause(this);
				return _whereClause;
			}
		}

		public string ColumnNameToPropertyName(string columnName)
		{
			return _QRtemplates.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _QRtemplates.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region ICommand Generation
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRtemplatesInsert]";
			CreateParameters(cmd);
			cmd.Parameters[_QRtemplates.Parameters.Id.ParameterName].Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRtemplatesUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRtemplatesDelete]";
			SqlParameter p = cmd.Parameters.Add(_QRtemplates.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_QRtemplates.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRtemplates.Parameters.MainTable);
			p.SourceColumn = ColumnNames.MainTable;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	}
}
