// Stand-in for MyGeneration.dOOdads.BusinessEntity (written from the callers): the rows of an entity
// held in a DataTable with a current row, typed Get/Set pairs, loading through SQL and saving through
// the entity's own insert/update/delete commands. Every command runs on SQLite (see SqliteDatabase).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MyGeneration.dOOdads
{
	public abstract class BusinessEntity
	{
		private DataTable _dataTable;
		private DataRow _dataRow;
		private int _position;
		private readonly List<DataRow> _rows = new List<DataRow>();
		private DynamicQuery _query;
		// An entity not given a connection string uses the program config's dbConnection setting.
		private string _connectionString = System.Configuration.ConfigurationManager.AppSettings["dbConnection"];
		private string _querySource = "";
		private string _mappingName = "";
		private string _schemaStoredProcedure = "";

		protected BusinessEntity() { }

		#region Settings
		/// <summary>The SQL Server style connection string that names the entity's database.</summary>
		public virtual string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>The table or view that the dynamic query selects from.</summary>
		public string QuerySource
		{
			get { return _querySource; }
			set { _querySource = value; }
		}

		/// <summary>The table the entity maps to.</summary>
		public string MappingName
		{
			get { return _mappingName; }
			set { _mappingName = value; }
		}

		/// <summary>Schema prefix of the stored procedures ("" or "owner.").</summary>
		public string SchemaStoredProcedure
		{
			get { return _schemaStoredProcedure; }
			set { _schemaStoredProcedure = value; }
		}

		/// <summary>The dynamic query over QuerySource.</summary>
		public DynamicQuery Query
		{
			get
			{
				if (_query == null) _query = CreateDynamicQuery(this);
				return _query;
			}
		}

		protected abstract DynamicQuery CreateDynamicQuery(BusinessEntity entity);
		#endregion

		#region Rows
		public DataTable DataTable
		{
			get { return _dataTable; }
			set { _dataTable = value; Rewind(); }
		}

		public DataRow DataRow
		{
			get { return _dataRow; }
			set { _dataRow = value; }
		}

		public DataView DefaultView
		{
			get { return _dataTable == null ? null : _dataTable.DefaultView; }
		}

		/// <summary>Rows in the default view (filter applied, deleted rows left out).</summary>
		public int RowCount
		{
			get { return _dataTable == null ? 0 : _dataTable.DefaultView.Count; }
		}

		public string Filter
		{
			get { return _dataTable == null ? "" : _dataTable.DefaultView.RowFilter; }
			set { if (_dataTable != null) { _dataTable.DefaultView.RowFilter = value; Rewind(); } }
		}

		public string Sort
		{
			get { return _dataTable == null ? "" : _dataTable.DefaultView.Sort; }
			set { if (_dataTable != null) { _dataTable.DefaultView.Sort = value; Rewind(); } }
		}

		/// <summary>
		/// Makes the first row of the default view current. MoveNext walks the view's rows as they
		/// stand now, so rows deleted on the way neither end the walk nor make it skip a row.
		/// </summary>
		public void Rewind()
		{
			_rows.Clear();
			if (_dataTable != null)
				foreach (DataRowView view in _dataTable.DefaultView) _rows.Add(view.Row);
			_position = 0;
			_dataRow = _rows.Count > 0 ? _rows[0] : null;
		}

		/// <summary>Makes the next row current; false past the last.</summary>
		public bool MoveNext()
		{
			for (int next = _position + 1; next < _rows.Count; next++)
			{
				DataRowState state = _rows[next].RowState;
				if (state == DataRowState.Deleted || state == DataRowState.Detached) continue;
				_position = next;
				_dataRow = _rows[next];
				return true;
			}
			return false;
		}

		/// <summary>Adds an empty row (to the table's schema) and makes it current.</summary>
		public virtual void AddNew()
		{
			if (_dataTable == null) _dataTable = LoadSchema();
			DataRow row = _dataTable.NewRow();
			_dataTable.Rows.Add(row);
			_dataRow = row;
			_rows.Add(row);
			_position = _rows.Count - 1;
		}

		private DataTable LoadSchema()
		{
			string source = string.IsNullOrEmpty(_mappingName) ? _querySource : _mappingName;
			if (!string.IsNullOrEmpty(source) && !string.IsNullOrEmpty(ConnectionString))
			{
				try { return ExecuteTable("SELECT * FROM [" + source + "] WHERE 1 = 0", null, 0); }
				catch (Exception) { }
			}
			return new DataTable(source);
		}

		public virtual DataRowState RowState()
		{
			return _dataRow == null ? DataRowState.Detached : _dataRow.RowState;
		}

		public virtual void MarkAsDeleted()
		{
			if (_dataRow != null) _dataRow.Delete();
		}

		public virtual void DeleteAll()
		{
			if (_dataTable == null) return;
			foreach (DataRow row in new ArrayList(_dataTable.Rows))
				if (row.RowState != DataRowState.Deleted) row.Delete();
			_dataRow = null;
		}

		/// <summary>Drops the rows and the query.</summary>
		public virtual void FlushData()
		{
			_dataTable = null;
			_dataRow = null;
			_rows.Clear();
			_position = 0;
			_query = null;
		}

		public DataColumn AddColumn(string name, Type dataType)
		{
			if (_dataTable == null) _dataTable = new DataTable();
			return _dataTable.Columns.Add(name, dataType);
		}

		public object GetColumn(string columnName)
		{
			return _dataRow[columnName];
		}

		/// <summary>The value of the current row's column in the given version (Original: as loaded).</summary>
		public object GetColumn(string columnName, DataRowVersion version)
		{
			return _dataRow[columnName, version];
		}

		public void SetColumn(string columnName, object value)
		{
			EnsureColumn(columnName, value);
			_dataRow[columnName] = value ?? DBNull.Value;
		}

		public bool IsColumnNull(string columnName)
		{
			return _dataRow.IsNull(columnName);
		}

		public void SetColumnNull(string columnName)
		{
			EnsureColumn(columnName, null);
			_dataRow[columnName] = DBNull.Value;
		}

		private void EnsureColumn(string columnName, object value)
		{
			if (_dataTable != null && !_dataTable.Columns.Contains(columnName))
				_dataTable.Columns.Add(columnName, value == null || value is DBNull ? typeof(object) : value.GetType());
		}

		/// <summary>Takes the present values as the loaded ones: no row counts as changed.</summary>
		public void AcceptChanges()
		{
			if (_dataTable != null) _dataTable.AcceptChanges();
		}

		/// <summary>Starts an edit of the current row.</summary>
		public void BeginEdit()
		{
			if (_dataRow != null) _dataRow.BeginEdit();
		}

		/// <summary>Ends the edit of the current row, so its changes count.</summary>
		public void EndEdit()
		{
			if (_dataRow != null && _dataRow.RowState != DataRowState.Deleted) _dataRow.EndEdit();
		}

		/// <summary>
		/// The changes of the current row: "add" for a new row, else one
		/// "column;;;was;;;old;;;and now is;;;new" per changed column, joined by "]]]".
		/// </summary>
		public string ListOfChanges()
		{
			if (_dataRow == null) return "";
			if (_dataRow.RowState == DataRowState.Added) return "add";
			List<string> changes = new List<string>();
			foreach (DataColumn column in ColumnsThatHaveChanges())
				changes.Add(column.ColumnName + ";;;was;;;" + _dataRow[column, DataRowVersion.Original]
					+ ";;;and now is;;;" + _dataRow[column, DataRowVersion.Current]);
			return string.Join("]]]", changes.ToArray());
		}

		/// <summary>
		/// The current row's values in the column order of destination, for its LoadDataRow. The key
		/// column takes keyValue, or with keyValue -1 a temporary key: rowNumber, counted down
		/// from -1 so copied rows never meet stored (positive) keys.
		/// </summary>
		public object[] CreateDataLoadObject(DataTable destination, string keyColumn, int keyValue, ref int rowNumber)
		{
			object[] values = new object[destination.Columns.Count];
			for (int i = 0; i < values.Length; i++)
			{
				string name = destination.Columns[i].ColumnName;
				if (string.Equals(name, keyColumn, StringComparison.OrdinalIgnoreCase))
					values[i] = keyValue != -1 ? keyValue : rowNumber--;
				else
					values[i] = _dataTable.Columns.Contains(name) ? _dataRow[name] : DBNull.Value;
			}
			return values;
		}

		/// <summary>
		/// An adapter whose select command runs on the SQLite database that its connection's
		/// (SQL Server style) connection string names.
		/// </summary>
		public IDbDataAdapter CreateDataAdapter()
		{
			SqliteStandInConnection connection = new SqliteStandInConnection();
			connection.ConnectionString = ConnectionString;
			return new SqliteStandInDataAdapter(connection.CreateCommand());
		}

		/// <summary>The current row.</summary>
		public DataRow GetCurrentDataRow()
		{
			return _dataRow;
		}

		/// <summary>Makes the given row of the table current.</summary>
		public void MoveToDataRow(DataRowView row)
		{
			MoveToDataRow(row.Row);
		}

		public void MoveToDataRow(DataRow row)
		{
			_dataRow = row;
			int index = _rows.IndexOf(row);
			if (index >= 0) _position = index;
		}

		/// <summary>True when the column of the current row differs from its value as loaded.</summary>
		public bool FieldHasChanged(string columnName)
		{
			if (_dataRow == null || _dataRow.RowState != DataRowState.Modified) return false;
			return !object.Equals(_dataRow[columnName, DataRowVersion.Original], _dataRow[columnName, DataRowVersion.Current]);
		}

		/// <summary>The columns of the current row whose values differ from those loaded.</summary>
		public DataColumn[] ColumnsThatHaveChanges()
		{
			List<DataColumn> changed = new List<DataColumn>();
			if (_dataRow != null && _dataRow.RowState == DataRowState.Modified)
				foreach (DataColumn column in _dataTable.Columns)
					if (!object.Equals(_dataRow[column, DataRowVersion.Original], _dataRow[column, DataRowVersion.Current]))
						changed.Add(column);
			return changed.ToArray();
		}

		/// <summary>The SQL type of a property, from the entity's Parameters class.</summary>
		public SqlDbType GetColumnType(string propertyName)
		{
			SqlParameter p = PropertyParameter(propertyName);
			return p == null ? SqlDbType.Variant : p.SqlDbType;
		}

		/// <summary>The size of a property, from the entity's Parameters class.</summary>
		public int GetColumnSize(string propertyName)
		{
			SqlParameter p = PropertyParameter(propertyName);
			return p == null ? 0 : p.Size;
		}

		private SqlParameter PropertyParameter(string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName)) return null;
			for (Type type = GetType(); type != null; type = type.BaseType)
			{
				Type parameters = type.GetNestedType("Parameters", BindingFlags.Public | BindingFlags.NonPublic);
				if (parameters == null) continue;
				PropertyInfo property = parameters.GetProperty(propertyName,
					BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
				if (property != null) return property.GetValue(null, null) as SqlParameter;
			}
			return null;
		}

		/// <summary>The rows (current values, with their schema) as XML.</summary>
		public virtual string ToXml()
		{
			return ToXml(XmlWriteMode.WriteSchema);
		}

		/// <summary>The rows (current values) as XML written in the given mode.</summary>
		public virtual string ToXml(XmlWriteMode mode)
		{
			DataSet set = new DataSet();
			DataTable copy = _dataTable == null ? new DataTable(_mappingName) : _dataTable.Copy();
			if (string.IsNullOrEmpty(copy.TableName)) copy.TableName = string.IsNullOrEmpty(_mappingName) ? "Table" : _mappingName;
			set.Tables.Add(copy);
			StringWriter writer = new StringWriter();
			set.WriteXml(writer, mode);
			return writer.ToString();
		}

		/// <summary>Takes the rows from XML that ToXml gave, as new (added) rows.</summary>
		public virtual void FromXml(string xml)
		{
			DataSet set = new DataSet();
			set.ReadXml(new StringReader(xml), XmlReadMode.Auto);
			DataTable = set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
		}
		#endregion

		#region Typed access
		private object Value(string columnName)
		{
			object value = _dataRow[columnName];
			if (value is DBNull) throw new InvalidCastException("Column " + columnName + " is null.");
			return value;
		}

		private void Store(string columnName, object value)
		{
			EnsureColumn(columnName, value);
			_dataRow[columnName] = value ?? DBNull.Value;
		}

		public int Getint(string columnName) { return Convert.ToInt32(Value(columnName)); }
		public void Setint(string columnName, int value) { Store(columnName, value); }
		public string GetintAsString(string columnName) { return Getint(columnName).ToString(); }
		public int SetintAsString(string columnName, string value) { return int.Parse(value); }

		public int GetInt(string columnName) { return Getint(columnName); }
		public void SetInt(string columnName, int value) { Setint(columnName, value); }
		public string GetIntAsString(string columnName) { return GetintAsString(columnName); }
		public int SetIntAsString(string columnName, string value) { return SetintAsString(columnName, value); }

		public short Getshort(string columnName) { return Convert.ToInt16(Value(columnName)); }
		public void Setshort(string columnName, short value) { Store(columnName, value); }
		public string GetshortAsString(string columnName) { return Getshort(columnName).ToString(); }
		public short SetshortAsString(string columnName, string value) { return short.Parse(value); }

		public string Getstring(string columnName) { return Convert.ToString(Value(columnName)); }
		public void Setstring(string columnName, string value) { Store(columnName, value); }
		public string GetstringAsString(string columnName) { return Getstring(columnName); }
		public string SetstringAsString(string columnName, string value) { return value; }

		public string GetString(string columnName) { return Getstring(columnName); }
		public void SetString(string columnName, string value) { Setstring(columnName, value); }
		public string GetStringAsString(string columnName) { return Getstring(columnName); }
		public string SetStringAsString(string columnName, string value) { return value; }

		public bool Getbool(string columnName) { return Convert.ToBoolean(Value(columnName)); }
		public void Setbool(string columnName, bool value) { Store(columnName, value); }
		public string GetboolAsString(string columnName) { return Getbool(columnName).ToString(); }
		public bool SetboolAsString(string columnName, string value) { return bool.Parse(value); }

		public bool GetBool(string columnName) { return Getbool(columnName); }
		public void SetBool(string columnName, bool value) { Setbool(columnName, value); }
		public string GetBoolAsString(string columnName) { return GetboolAsString(columnName); }
		public bool SetBoolAsString(string columnName, string value) { return SetboolAsString(columnName, value); }

		public decimal Getdecimal(string columnName) { return Convert.ToDecimal(Value(columnName)); }
		public void Setdecimal(string columnName, decimal value) { Store(columnName, value); }
		public string GetdecimalAsString(string columnName) { return Getdecimal(columnName).ToString(); }
		public decimal SetdecimalAsString(string columnName, string value) { return decimal.Parse(value); }

		public double Getdouble(string columnName) { return Convert.ToDouble(Value(columnName)); }
		public void Setdouble(string columnName, double value) { Store(columnName, value); }
		public string GetdoubleAsString(string columnName) { return Getdouble(columnName).ToString(); }
		public double SetdoubleAsString(string columnName, string value) { return double.Parse(value); }

		public DateTime GetDateTime(string columnName) { return Convert.ToDateTime(Value(columnName)); }
		public void SetDateTime(string columnName, DateTime value) { Store(columnName, value); }
		public string GetDateTimeAsString(string columnName) { return GetDateTime(columnName).ToString(); }
		public DateTime SetDateTimeAsString(string columnName, string value) { return DateTime.Parse(value); }

		public Guid GetGuid(string columnName)
		{
			object value = Value(columnName);
			if (value is Guid) return (Guid)value;
			if (value is byte[]) return new Guid((byte[])value);
			return new Guid(value.ToString());
		}
		public void SetGuid(string columnName, Guid value) { Store(columnName, value); }
		public string GetGuidAsString(string columnName) { return GetGuid(columnName).ToString(); }
		public Guid SetGuidAsString(string columnName, string value) { return new Guid(value); }

		public byte[] GetByteArray(string columnName) { return (byte[])Value(columnName); }
		public void SetByteArray(string columnName, byte[] value) { Store(columnName, value); }
		#endregion

		#region Loading
		/// <summary>Loads what SQL text (or, given a bare name, a procedure) returns.</summary>
		public bool LoadFromSql(string sql)
		{
			bool procedure = sql.Trim().IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) < 0;
			return LoadFromSql(sql, null, procedure ? CommandType.StoredProcedure : CommandType.Text);
		}

		public bool LoadFromSql(string sp, ListDictionary parameters)
		{
			return LoadFromSql(sp, parameters, CommandType.StoredProcedure);
		}

		public bool LoadFromSql(string sp, ListDictionary parameters, CommandType commandType)
		{
			return LoadFromSql(sp, parameters, commandType, 0);
		}

		/// <summary>Loads the rows that the procedure or SQL text returns; true when there are any.</summary>
		public bool LoadFromSql(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout)
		{
			DataTable table = ExecuteTable(sp, parameters, commandType, commandTimeout);
			DataTable = table;
			return table.Rows.Count > 0;
		}

		public int LoadFromSqlNoExec(string sp, ListDictionary parameters)
		{
			return LoadFromSqlNoExec(sp, parameters, CommandType.StoredProcedure);
		}

		public int LoadFromSqlNoExec(string sp, ListDictionary parameters, CommandType commandType)
		{
			return LoadFromSqlNoExec(sp, parameters, commandType, 0);
		}

		/// <summary>Runs the procedure or SQL text for its effect; the rows affected.</summary>
		public int LoadFromSqlNoExec(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout)
		{
			return Execute(sp, parameters, commandType, commandTimeout, delegate(SqliteCommand c) { return c.ExecuteNonQuery(); });
		}

		public object LoadFromSqlScalar(string sp)
		{
			return LoadFromSqlScalar(sp, null);
		}

		public object LoadFromSqlScalar(string sp, ListDictionary parameters)
		{
			return LoadFromSqlScalar(sp, parameters, CommandType.StoredProcedure);
		}

		public object LoadFromSqlScalar(string sp, ListDictionary parameters, CommandType commandType)
		{
			return LoadFromSqlScalar(sp, parameters, commandType, 0);
		}

		/// <summary>
		/// As the four-argument form; finalParameterIsOutput says the procedure hands its value back
		/// through its last parameter, which on this stand-in is the scalar it returns.
		/// </summary>
		public object LoadFromSqlScalar(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout, bool finalParameterIsOutput)
		{
			return LoadFromSqlScalar(sp, parameters, commandType, commandTimeout);
		}

		/// <summary>The first column of the first row that the procedure or SQL text returns.</summary>
		public object LoadFromSqlScalar(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout)
		{
			return Execute(sp, parameters, commandType, commandTimeout, delegate(SqliteCommand c) { return SqliteDatabase.Scalar(c.ExecuteScalar()); });
		}

		private static readonly Regex Placeholder = new Regex(@"\{(\d+)\}");

		/// <summary>
		/// Runs SQL text whose {0}, {1} ... placeholders take the given values as parameters, and
		/// loads what it returns; true when there are rows.
		/// </summary>
		public bool LoadFromRawSql(string rawSql, params object[] parameters)
		{
			ListDictionary values = new ListDictionary();
			string sql = rawSql;
			if (parameters != null && parameters.Length > 0)
			{
				sql = Placeholder.Replace(rawSql, delegate(Match m) { return "@p" + m.Groups[1].Value; });
				for (int i = 0; i < parameters.Length; i++) values.Add("@p" + i, parameters[i]);
			}
			return LoadFromSql(sql, values, CommandType.Text);
		}

		internal DataTable ExecuteTable(string sql, ListDictionary parameters, int commandTimeout)
		{
			return ExecuteTable(sql, parameters, CommandType.Text, commandTimeout);
		}

		private DataTable ExecuteTable(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout)
		{
			return Execute(sp, parameters, commandType, commandTimeout, delegate(SqliteCommand c)
			{
				using (IDataReader reader = c.ExecuteReader()) return SqliteDatabase.Fill(reader);
			});
		}

		internal delegate T CommandWork<T>(SqliteCommand command);

		internal T Execute<T>(string sp, ListDictionary parameters, CommandType commandType, int commandTimeout, CommandWork<T> work)
		{
			TransactionMgr tx = TransactionMgr.ThreadTransactionMgr();
			SqliteCommand command = tx.CreateCommand(ConnectionString);
			try
			{
				if (commandType == CommandType.StoredProcedure)
					SqliteDatabase.BuildProcedure(command, sp, SqliteDatabase.Pairs(parameters));
				else
				{
					List<string> databases = new List<string>();
					command.CommandText = TSqlTranslator.Translate(sp, databases);
					SqliteDatabase.Attach(command, databases);
					foreach (KeyValuePair<string, object> p in SqliteDatabase.Pairs(parameters))
						SqliteDatabase.AddParameter(command, p.Key, p.Value, null);
				}
				if (commandTimeout > 0) command.CommandTimeout = commandTimeout;
				return work(command);
			}
			finally
			{
				tx.Release(command);
			}
		}
		#endregion

		#region Saving
		/// <summary>The command that inserts the current row; an entity that saves builds it.</summary>
		protected virtual IDbCommand GetInsertCommand() { return null; }
		/// <summary>The command that updates the current row; an entity that saves builds it.</summary>
		protected virtual IDbCommand GetUpdateCommand() { return null; }
		/// <summary>The command that deletes the current row; an entity that saves builds it.</summary>
		protected virtual IDbCommand GetDeleteCommand() { return null; }

		/// <summary>
		/// Writes the added, changed and deleted rows through the entity's insert, update and
		/// delete commands, all in one transaction; the new identities come back into the rows.
		/// </summary>
		public virtual void Save()
		{
			if (_dataTable == null) return;
			DataTable changes = _dataTable.GetChanges();
			if (changes == null) return;
			SqlDataAdapter adapter = new SqlDataAdapter();
			HookupRowUpdateEvents(adapter);
			TransactionMgr tx = TransactionMgr.ThreadTransactionMgr();
			try
			{
				tx.BeginTransaction();
				foreach (DataRow row in new ArrayList(_dataTable.Rows))
				{
					IDbCommand entityCommand;
					switch (row.RowState)
					{
						case DataRowState.Added: entityCommand = GetInsertCommand(); break;
						case DataRowState.Modified: entityCommand = GetUpdateCommand(); break;
						case DataRowState.Deleted: entityCommand = GetDeleteCommand(); break;
						default: continue;
					}
					if (entityCommand == null) throw new InvalidOperationException(GetType().Name + " has no command to save a row.");
					Bind(entityCommand, row);
					SqliteCommand command = tx.CreateCommand(ConnectionString);
					try { SqliteDatabase.RunSaveCommand(command, entityCommand); }
					catch (SqliteException e)
					{
						// as a data adapter does: with ContinueUpdateOnError the failing row keeps its error and is skipped
						if (!adapter.ContinueUpdateOnError) throw;
						row.RowError = e.Message;
						continue;
					}
					finally { tx.Release(command); }
					if (row.RowState != DataRowState.Deleted)
						foreach (IDataParameter p in entityCommand.Parameters)
							if (p.Direction != ParameterDirection.Input && !string.IsNullOrEmpty(p.SourceColumn)
								&& _dataTable.Columns.Contains(p.SourceColumn) && !(p.Value == null))
								row[p.SourceColumn] = p.Value;
				}
				tx.CommitTransaction();
			}
			catch (Exception)
			{
				tx.RollbackTransaction();
				throw;
			}
			_dataTable.AcceptChanges();
		}

		/// <summary>The adapter settings of a save; an entity may change them before the rows are written.</summary>
		protected virtual void HookupRowUpdateEvents(DbDataAdapter adapter)
		{
		}

		/// <summary>Undoes the changes made since the rows were loaded or saved.</summary>
		public virtual void RejectChanges()
		{
			if (_dataTable != null) _dataTable.RejectChanges();
		}

		/// <summary>
		/// Gives each parameter its column's value from the row. A parameter whose column the
		/// rows were not loaded with is dropped, so the save leaves that column as it is.
		/// </summary>
		private static void Bind(IDbCommand command, DataRow row)
		{
			foreach (IDataParameter p in new ArrayList(command.Parameters))
			{
				if (string.IsNullOrEmpty(p.SourceColumn)) continue;
				if (!row.Table.Columns.Contains(p.SourceColumn))
				{
					if (p.Direction == ParameterDirection.Input) command.Parameters.Remove(p);
					continue;
				}
				DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : p.SourceVersion;
				if (version == DataRowVersion.Original && row.RowState == DataRowState.Added) version = DataRowVersion.Current;
				p.Value = row[p.SourceColumn, version];
			}
		}
		#endregion
	}
}
