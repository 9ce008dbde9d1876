// Part of the MyGeneration.dOOdads stand-in: where SQL Server was, SQLite is. The database that a
// connection string names (Initial Catalog / Database) is the file <name>.db in the folder its
// Data Source names. The standard procedures proc_<Table>LoadAll, LoadByPrimaryKey, Insert, Update
// and Delete become the matching statement on <Table>; other SQL goes through TSqlTranslator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace MyGeneration.dOOdads
{
	internal static class SqliteDatabase
	{
		private static readonly string[] FolderKeys = { "data source", "server", "address", "addr", "network address" };
		private static readonly string[] NameKeys = { "initial catalog", "database" };

		/// <summary>The .db file that the connection string names.</summary>
		public static string FileOf(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString))
				throw new InvalidOperationException("No connection string is set.");
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			string folder = Lookup(builder, FolderKeys) ?? "";
			string name = Lookup(builder, NameKeys);
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("The connection string names no database (Initial Catalog).");
			string path = Path.Combine(folder, name + ".db");
			if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
			return path;
		}

		private static string Lookup(DbConnectionStringBuilder builder, string[] keys)
		{
			foreach (string key in keys)
			{
				object value;
				if (builder.TryGetValue(key, out value) && value != null && value.ToString().Length > 0)
					return value.ToString();
			}
			return null;
		}

		public static SqliteConnection Open(string file)
		{
			if (!File.Exists(file))
				throw new DataException("Cannot open database \"" + file + "\": the file does not exist.");
			SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
			connection.Open();
			return connection;
		}

		/// <summary>
		/// Attaches the other databases that the SQL names (db..table), each the file db.db in the
		/// folder of the command's own database. A connection inside a transaction cannot attach.
		/// </summary>
		public static void Attach(SqliteCommand command, ICollection<string> databases)
		{
			if (databases.Count == 0 || command.Transaction != null) return;
			SqliteConnection connection = (SqliteConnection)command.Connection;
			string mainFile = MainFile(connection);
			string folder = Path.GetDirectoryName(mainFile);
			string main = Path.GetFileNameWithoutExtension(mainFile);
			foreach (string name in databases)
			{
				if (string.Equals(name, main, StringComparison.OrdinalIgnoreCase)) continue;
				string file = Path.Combine(folder, name + ".db");
				if (!File.Exists(file)) continue;
				using (SqliteCommand attach = connection.CreateCommand())
				{
					attach.CommandText = "ATTACH DATABASE @file AS [" + name.Replace("]", "]]") + "]";
					AddParameter(attach, "@file", file, null);
					attach.ExecuteNonQuery();
				}
			}
		}

		private static string MainFile(SqliteConnection connection)
		{
			using (SqliteCommand list = connection.CreateCommand())
			{
				list.CommandText = "PRAGMA database_list";
				using (IDataReader reader = list.ExecuteReader())
					while (reader.Read())
						if (reader["name"].ToString() == "main") return reader["file"].ToString();
			}
			return "";
		}

		/// <summary>Adds a parameter named as given (with @), its value and type.</summary>
		public static void AddParameter(SqliteCommand command, string name, object value, DbType? type)
		{
			SqliteParameter p = command.CreateParameter();
			p.ParameterName = name.StartsWith("@") ? name : "@" + name;
			p.Value = value ?? DBNull.Value;
			if (type.HasValue && !(value is DBNull) && value != null)
			{
				DbType t = type.Value;
				// SQLite stores text, numbers, reals and blobs; strings keep their own type.
				if (t == DbType.AnsiString || t == DbType.AnsiStringFixedLength || t == DbType.StringFixedLength) t = DbType.String;
				p.DbType = t;
			}
			command.Parameters.Add(p);
		}

		/// <summary>Reads a result into a DataTable typed as SQL Server would type it.</summary>
		public static DataTable Fill(IDataReader reader)
		{
			DataTable table = new DataTable();
			int n = reader.FieldCount;
			List<object[]> rows = new List<object[]>();
			while (reader.Read())
			{
				object[] values = new object[n];
				for (int i = 0; i < n; i++)
				{
					try { values[i] = reader.GetValue(i); }
					catch (Exception) { values[i] = reader.IsDBNull(i) ? (object)DBNull.Value : reader.GetString(i); }
				}
				rows.Add(values);
			}
			for (int i = 0; i < n; i++)
			{
				string name = reader.GetName(i);
				if (string.IsNullOrEmpty(name)) name = "Column" + (i + 1);
				string unique = name;
				for (int k = 1; table.Columns.Contains(unique); k++) unique = name + k;
				table.Columns.Add(unique, ColumnType(reader, i, rows));
			}
			table.BeginLoadData();
			foreach (object[] values in rows)
			{
				for (int i = 0; i < n; i++)
				{
					Type type = table.Columns[i].DataType;
					if (values[i] != null && !(values[i] is DBNull) && type != typeof(object) && values[i].GetType() != type)
						values[i] = Convert.ChangeType(values[i], type);
				}
				table.LoadDataRow(values, true);
			}
			table.EndLoadData();
			return table;
		}

		private static Type ColumnType(IDataReader reader, int i, List<object[]> rows)
		{
			Type type = null;
			string declared = "";
			try { type = reader.GetFieldType(i); } catch (Exception) { }
			try { declared = (reader.GetDataTypeName(i) ?? "").ToLowerInvariant(); } catch (Exception) { }
			if (type == null || type == typeof(object) || type == typeof(DBNull))
			{
				type = null;
				foreach (object[] row in rows)
					if (row[i] != null && !(row[i] is DBNull)) { type = row[i].GetType(); break; }
				if (type == null) type = typeof(string);
			}
			// SQLite integers are 64-bit; SQL Server's int is 32-bit, bigint stays 64-bit.
			if (type == typeof(long) && declared != "bigint") type = typeof(int);
			foreach (object[] row in rows)
			{
				object v = row[i];
				if (v == null || v is DBNull || v.GetType() == type) continue;
				try { Convert.ChangeType(v, type); }
				catch (Exception) { return type == typeof(int) ? typeof(long) : typeof(object); }
			}
			return type;
		}

		/// <summary>A scalar as SQL Server would give it (counts and sums of int are int).</summary>
		public static object Scalar(object value)
		{
			if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue) return (int)(long)value;
			return value ?? DBNull.Value;
		}

		// ----- the standard procedures -----

		public enum ProcedureKind { None, LoadAll, LoadByPrimaryKey, Insert, Update, Delete }

		/// <summary>Splits "[schema.proc_TableKind]" into its table and kind.</summary>
		public static ProcedureKind ParseProcedure(string name, out string table)
		{
			table = null;
			string text = name.Replace("[", "").Replace("]", "").Trim();
			int dot = text.LastIndexOf('.');
			if (dot >= 0) text = text.Substring(dot + 1);
			if (!text.StartsWith("proc_", StringComparison.OrdinalIgnoreCase)) return ProcedureKind.None;
			text = text.Substring(5);
			foreach (ProcedureKind kind in new[] { ProcedureKind.LoadByPrimaryKey, ProcedureKind.LoadAll,
				ProcedureKind.Insert, ProcedureKind.Update, ProcedureKind.Delete })
			{
				string suffix = kind.ToString();
				if (text.Length > suffix.Length && text.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
				{
					table = text.Substring(0, text.Length - suffix.Length);
					return kind;
				}
			}
			return ProcedureKind.None;
		}

		/// <summary>Fills command with the statement that stands for a stored procedure call.</summary>
		public static void BuildProcedure(SqliteCommand command, string procedure, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			string table;
			ProcedureKind kind = ParseProcedure(procedure, out table);
			List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>(parameters);
			StringBuilder sql = new StringBuilder();
			switch (kind)
			{
				case ProcedureKind.LoadAll:
					sql.Append("SELECT * FROM [").Append(table).Append("]");
					break;
				case ProcedureKind.LoadByPrimaryKey:
				case ProcedureKind.Delete:
					sql.Append(kind == ProcedureKind.Delete ? "DELETE FROM [" : "SELECT * FROM [").Append(table).Append("]");
					AppendKeyMatch(sql, list);
					break;
				default:
					throw new NotSupportedException("The stored procedure " + procedure + " has no SQLite counterpart in the dOOdads stand-in.");
			}
			command.CommandText = sql.ToString();
			foreach (KeyValuePair<string, object> p in list)
				AddParameter(command, p.Key, p.Value, null);
		}

		private static void AppendKeyMatch(StringBuilder sql, List<KeyValuePair<string, object>> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				string column = list[i].Key.TrimStart('@');
				sql.Append(i == 0 ? " WHERE [" : " AND [").Append(column).Append("] = @").Append(column);
			}
		}

		/// <summary>Turns a ListDictionary (keys: SqlParameter or name) into name/value pairs.</summary>
		public static List<KeyValuePair<string, object>> Pairs(ListDictionary parameters)
		{
			List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
			if (parameters == null) return list;
			foreach (DictionaryEntry entry in parameters)
			{
				IDataParameter p = entry.Key as IDataParameter;
				string name = p != null ? p.ParameterName : entry.Key.ToString();
				list.Add(new KeyValuePair<string, object>(name, entry.Value));
			}
			return list;
		}

		/// <summary>
		/// Runs the insert/update/delete that the entity's own procedure command stands for, with
		/// the values already bound to its parameters. Output parameters of an insert receive the
		/// new row's values (its identity).
		/// </summary>
		public static void RunSaveCommand(SqliteCommand command, IDbCommand entityCommand)
		{
			string table = null;
			ProcedureKind kind = entityCommand.CommandType == CommandType.StoredProcedure
				? ParseProcedure(entityCommand.CommandText, out table) : ProcedureKind.None;
			if (kind == ProcedureKind.None)
			{
				command.CommandText = TSqlTranslator.Translate(entityCommand.CommandText);
				foreach (IDataParameter p in entityCommand.Parameters)
					AddParameter(command, p.ParameterName, p.Value, p.DbType);
				command.ExecuteNonQuery();
				return;
			}
			List<IDataParameter> inputs = new List<IDataParameter>();
			List<IDataParameter> outputs = new List<IDataParameter>();
			foreach (IDataParameter p in entityCommand.Parameters)
			{
				// An insert's Output parameter is the identity that the database assigns: it is not
				// written, it comes back. An InputOutput one is written when it has a value.
				bool empty = p.Value == null || p.Value is DBNull;
				if (kind == ProcedureKind.Insert && (p.Direction == ParameterDirection.Output
					|| (p.Direction == ParameterDirection.InputOutput && empty))) outputs.Add(p);
				else inputs.Add(p);
			}
			StringBuilder sql = new StringBuilder();
			if (kind == ProcedureKind.Insert)
			{
				sql.Append("INSERT INTO [").Append(table).Append("] (");
				for (int i = 0; i < inputs.Count; i++) sql.Append(i == 0 ? "[" : ", [").Append(Column(inputs[i])).Append("]");
				sql.Append(") VALUES (");
				for (int i = 0; i < inputs.Count; i++) sql.Append(i == 0 ? "" : ", ").Append(Name(inputs[i]));
				sql.Append(")");
				if (inputs.Count == 0) { sql.Length = 0; sql.Append("INSERT INTO [").Append(table).Append("] DEFAULT VALUES"); }
			}
			else if (kind == ProcedureKind.Update)
			{
				List<string> keys = PrimaryKey(command.Connection as SqliteConnection, command.Transaction as SqliteTransaction, table);
				if (keys.Count == 0 && inputs.Count > 0) keys.Add(Column(inputs[0]));
				sql.Append("UPDATE [").Append(table).Append("] SET ");
				bool first = true;
				foreach (IDataParameter p in inputs)
				{
					if (ContainsIgnoreCase(keys, Column(p))) continue;
					sql.Append(first ? "[" : ", [").Append(Column(p)).Append("] = ").Append(Name(p));
					first = false;
				}
				for (int i = 0; i < keys.Count; i++)
				{
					IDataParameter key = inputs.Find(delegate(IDataParameter p) { return string.Equals(Column(p), keys[i], StringComparison.OrdinalIgnoreCase); });
					if (key == null) throw new DataException("The update of " + table + " carries no value for its key " + keys[i] + ".");
					sql.Append(i == 0 ? " WHERE [" : " AND [").Append(keys[i]).Append("] = ").Append(Name(key));
				}
				if (first) return; // nothing but the key
			}
			else if (kind == ProcedureKind.Delete)
			{
				sql.Append("DELETE FROM [").Append(table).Append("]");
				for (int i = 0; i < inputs.Count; i++)
					sql.Append(i == 0 ? " WHERE [" : " AND [").Append(Column(inputs[i])).Append("] = ").Append(Name(inputs[i]));
			}
			else
			{
				throw new NotSupportedException("A save cannot run " + entityCommand.CommandText + ".");
			}
			command.CommandText = sql.ToString();
			foreach (IDataParameter p in inputs)
				AddParameter(command, Name(p), p.Value, p.DbType);
			command.ExecuteNonQuery();
			if (outputs.Count == 0) return;
			command.Parameters.Clear();
			StringBuilder select = new StringBuilder("SELECT ");
			for (int i = 0; i < outputs.Count; i++) select.Append(i == 0 ? "[" : ", [").Append(Column(outputs[i])).Append("]");
			select.Append(" FROM [").Append(table).Append("] WHERE rowid = last_insert_rowid()");
			command.CommandText = select.ToString();
			using (IDataReader reader = command.ExecuteReader())
			{
				if (reader.Read())
					for (int i = 0; i < outputs.Count; i++)
						outputs[i].Value = reader.IsDBNull(i) ? DBNull.Value : Convert.ChangeType(reader.GetValue(i), ClrType(outputs[i].DbType));
			}
		}

		private static bool ContainsIgnoreCase(List<string> list, string value)
		{
			foreach (string s in list) if (string.Equals(s, value, StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}

		private static string Name(IDataParameter p)
		{
			return p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
		}

		private static string Column(IDataParameter p)
		{
			return p.ParameterName.TrimStart('@');
		}

		private static List<string> PrimaryKey(SqliteConnection connection, SqliteTransaction transaction, string table)
		{
			List<string> keys = new List<string>();
			using (SqliteCommand pragma = connection.CreateCommand())
			{
				pragma.Transaction = transaction;
				pragma.CommandText = "PRAGMA table_info([" + table + "])";
				using (IDataReader reader = pragma.ExecuteReader())
					while (reader.Read())
						if (Convert.ToInt32(reader["pk"]) > 0) keys.Add(reader["name"].ToString());
			}
			return keys;
		}

		public static Type ClrType(DbType type)
		{
			switch (type)
			{
				case DbType.Int16: return typeof(short);
				case DbType.Int32: return typeof(int);
				case DbType.Int64: return typeof(long);
				case DbType.Byte: return typeof(byte);
				case DbType.Boolean: return typeof(bool);
				case DbType.Decimal: case DbType.Currency: return typeof(decimal);
				case DbType.Double: return typeof(double);
				case DbType.Single: return typeof(float);
				case DbType.Date: case DbType.DateTime: case DbType.DateTime2: return typeof(DateTime);
				case DbType.Guid: return typeof(Guid);
				case DbType.Binary: return typeof(byte[]);
				default: return typeof(string);
			}
		}
	}
}
