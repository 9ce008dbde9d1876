// Stand-in for MyGeneration.dOOdads.DynamicQuery (written from the callers): builds a SELECT over the
// entity's QuerySource from result columns, where parameters (with parentheses and conjunctions),
// order-by columns, TOP and DISTINCT, and loads the rows into the entity. Load and GetCount pass the
// values as @parameters; the members that hand SQL text back to the caller (GenerateSQL,
// GetSelectStatement, GetSelectStatementTemplate) write the values in as literals so the text stands alone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Text;

namespace MyGeneration.dOOdads
{
	public class DynamicQuery
	{
		private readonly BusinessEntity entity;
		private readonly ArrayList whereParameters = new ArrayList();
		private readonly List<string> resultColumns = new List<string>();
		private readonly List<string> orderBy = new List<string>();
		private readonly List<string> joins = new List<string>();
		private readonly List<string> createTemporary = new List<string>();
		private readonly List<string> cleanupTemporary = new List<string>();
		private int top = -1;
		private bool distinct;
		private string lastQuery = "";

		/// <summary>A conjunction placed between where parameters by AddConjunction.</summary>
		private sealed class Conjunction
		{
			public readonly string Text;
			public Conjunction(string text) { Text = text; }
			public override string ToString() { return Text; }
		}

		public DynamicQuery(BusinessEntity entity)
		{
			this.entity = entity;
		}

		#region Building
		/// <summary>Rows to return at most; -1 for all.</summary>
		public int Top
		{
			get { return top; }
			set { top = value; }
		}

		public bool Distinct
		{
			get { return distinct; }
			set { distinct = value; }
		}

		/// <summary>The SQL of the last load.</summary>
		public string LastQuery
		{
			get { return lastQuery; }
		}

		public void AddResultColumn(string columnName)
		{
			resultColumns.Add(Quote(columnName));
		}

		public void AddResultColumn(string columnName, string alias)
		{
			resultColumns.Add(Quote(columnName) + " AS " + Quote(alias));
		}

		public void ResultColumnsClear()
		{
			resultColumns.Clear();
		}

		/// <summary>The select list: the result columns, or * when none were added.</summary>
		public string ResultColumnsClause
		{
			get { return resultColumns.Count == 0 ? "*" : string.Join(", ", resultColumns.ToArray()); }
		}

		public void AddOrderBy(string columnName, WhereParameter.Dir direction)
		{
			orderBy.Add(Quote(columnName) + (direction == WhereParameter.Dir.DESC ? " DESC" : " ASC"));
		}

		public void OrderByClear()
		{
			orderBy.Clear();
		}

		/// <summary>" ORDER BY ..." or "" when no order is set.</summary>
		public string OrderByClause
		{
			get { return orderBy.Count == 0 ? "" : " ORDER BY " + string.Join(", ", orderBy.ToArray()); }
		}

		public void AddWhereParameter(WhereParameter whereParameter)
		{
			whereParameters.Add(whereParameter);
		}

		public void FlushWhereParameters()
		{
			whereParameters.Clear();
		}

		public void OpenParenthesis()
		{
			whereParameters.Add("(");
		}

		public void CloseParenthesis()
		{
			whereParameters.Add(")");
		}

		/// <summary>Joins the next where parameter (or parenthesis) with this conjunction.</summary>
		public void AddConjunction(WhereParameter.Conj conjunction)
		{
			whereParameters.Add(new Conjunction(ConjText(conjunction, "AND")));
		}

		/// <summary>The where parameters, parentheses and conjunctions, in order.</summary>
		public ArrayList WhereParameters
		{
			get { return whereParameters; }
		}

		public int WhereParameterCount
		{
			get { return whereParameters.Count; }
		}

		public bool WhereParameterAlreadyExist(string columnName)
		{
			foreach (object item in whereParameters)
			{
				WhereParameter wp = item as WhereParameter;
				if (wp != null && string.Equals(wp.Column, columnName, StringComparison.OrdinalIgnoreCase)) return true;
			}
			return false;
		}

		public void AddJoinClause(string joinClause)
		{
			if (!string.IsNullOrEmpty(joinClause)) joins.Add(joinClause);
		}

		/// <summary>SQL that runs before the select (temporary tables the joins read).</summary>
		public void AddCreateTemporaryVariablesClause(string clause)
		{
			if (!string.IsNullOrEmpty(clause)) createTemporary.Add(clause);
		}

		/// <summary>SQL that runs after the select (drops what the create clause made).</summary>
		public void AddCleanupTemporaryVariablesClause(string clause)
		{
			if (!string.IsNullOrEmpty(clause)) cleanupTemporary.Add(clause);
		}
		#endregion

		#region Loading
		/// <summary>Runs the query and loads its rows into the entity; true when there are any.</summary>
		public bool Load()
		{
			return Load("AND");
		}

		public bool Load(string conjuction)
		{
			ListDictionary parameters = new ListDictionary();
			string sql = Select(ResultColumnsClause, conjuction, parameters, null, true, top, -1);
			sql = Wrap(sql);
			lastQuery = sql;
			return entity.LoadFromSql(sql, parameters, CommandType.Text);
		}

		/// <summary>The SQL of the query with its values written in.</summary>
		public string GenerateSQL()
		{
			return Select(ResultColumnsClause, "AND", null, null, true, top, -1);
		}

		/// <summary>The rows of the query as a reader.</summary>
		public IDataReader ReturnReader()
		{
			ListDictionary parameters = new ListDictionary();
			string sql = Wrap(Select(ResultColumnsClause, "AND", parameters, null, true, top, -1));
			lastQuery = sql;
			return entity.ExecuteTable(sql, parameters, 0).CreateDataReader();
		}

		/// <summary>The number of rows the query selects.</summary>
		public int GetCount()
		{
			ListDictionary parameters = new ListDictionary();
			string sql = "SELECT COUNT(*) FROM (" + Select(ResultColumnsClause, "AND", parameters, null, false, -1, -1) + ")";
			return Convert.ToInt32(entity.LoadFromSqlScalar(Wrap(sql), parameters, CommandType.Text));
		}

		/// <summary>Loads page currentPage (from 1) of pageSize rows, ordered by the order-by columns and the key.</summary>
		public bool LoadPage(int pageSize, int currentPage, int totalRecords, string primaryKeyColumn)
		{
			return LoadRows(pageSize, Math.Max(0, (currentPage - 1) * pageSize), "AND", primaryKeyColumn);
		}

		/// <summary>Loads only the first row of page pageNumber (from 1); false when there is none.</summary>
		public bool LoadFirstRecordOfPage(int pageSize, int pageNumber, int totalCount, string conjuction, string primaryKeyColumn)
		{
			return LoadRows(1, Math.Max(0, (pageNumber - 1) * pageSize), conjuction, primaryKeyColumn);
		}

		private bool LoadRows(int count, int offset, string conjuction, string primaryKeyColumn)
		{
			List<string> saved = new List<string>(orderBy);
			if (!string.IsNullOrEmpty(primaryKeyColumn) && !OrdersBy(primaryKeyColumn)) orderBy.Add(Quote(primaryKeyColumn) + " ASC");
			try
			{
				ListDictionary parameters = new ListDictionary();
				string sql = Wrap(Select(ResultColumnsClause, conjuction, parameters, null, true, count, offset));
				lastQuery = sql;
				return entity.LoadFromSql(sql, parameters, CommandType.Text);
			}
			finally
			{
				orderBy.Clear();
				orderBy.AddRange(saved);
			}
		}

		/// <summary>
		/// True when recordToGet sorts before the current row of loaded (the first row of a page)
		/// under the query's order, so it lies on an earlier page.
		/// </summary>
		public bool RecordMustBeOnPreviousPage(BusinessEntity loaded, BusinessEntity recordToGet)
		{
			if (loaded.DataRow == null || recordToGet.DataRow == null) return false;
			foreach (string item in orderBy)
			{
				bool descending = item.EndsWith(" DESC");
				string column = item.Substring(0, item.LastIndexOf(' ')).Trim('[', ']');
				if (!loaded.DataTable.Columns.Contains(column) || !recordToGet.DataTable.Columns.Contains(column)) continue;
				int compare = CompareValues(recordToGet.DataRow[column], loaded.DataRow[column]);
				if (compare != 0) return descending ? compare > 0 : compare < 0;
			}
			return false;
		}

		private static int CompareValues(object a, object b)
		{
			if (a is DBNull || a == null) return (b is DBNull || b == null) ? 0 : -1;
			if (b is DBNull || b == null) return 1;
			if (a is string || b is string)
				return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
			try { return Comparer.Default.Compare(a, Convert.ChangeType(b, a.GetType())); }
			catch (Exception) { return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase); }
		}

		private bool OrdersBy(string column)
		{
			foreach (string item in orderBy)
				if (item.StartsWith(Quote(column) + " ", StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}
		#endregion

		#region SQL text for the caller
		/// <summary>The query as SQL text with its values written in.</summary>
		public string GetSelectStatement()
		{
			return GetSelectStatement(null);
		}

		/// <summary>As GetSelectStatement, with the table taken from the database dataSource names.</summary>
		public string GetSelectStatement(string dataSource)
		{
			return Select(ResultColumnsClause, "AND", null, dataSource, true, top, -1);
		}

		/// <summary>The query as SQL text with "&lt;columns&gt;" where the select list goes.</summary>
		public string GetSelectStatementTemplate()
		{
			return Select("<columns>", "AND", null, null, false, -1, -1);
		}
		#endregion

		#region Generation
		private string Wrap(string select)
		{
			if (createTemporary.Count == 0 && cleanupTemporary.Count == 0) return select;
			return string.Join("\n", createTemporary.ToArray()) + "\n" + select + ";\n" + string.Join("\n", cleanupTemporary.ToArray());
		}

		/// <summary>
		/// The SELECT. With parameters the values go in as @parameters, without they are written
		/// in as literals.
		/// </summary>
		private string Select(string columns, string defaultConjunction, ListDictionary parameters, string dataSource, bool ordered, int limit, int offset)
		{
			StringBuilder sql = new StringBuilder("SELECT ");
			if (distinct) sql.Append("DISTINCT ");
			sql.Append(columns).Append(" FROM ");
			if (!string.IsNullOrEmpty(dataSource)) sql.Append(dataSource).Append("..");
			sql.Append("[").Append(entity.QuerySource).Append("]");
			foreach (string join in joins) sql.Append(" ").Append(join);
			string where = Where(defaultConjunction, parameters);
			if (where.Length > 0) sql.Append(" WHERE ").Append(where);
			if (ordered) sql.Append(OrderByClause);
			if (limit >= 0 || offset > 0) sql.Append(" LIMIT ").Append(limit >= 0 ? limit : -1);
			if (offset > 0) sql.Append(" OFFSET ").Append(offset);
			return sql.ToString();
		}

		private string Where(string defaultConjunction, ListDictionary parameters)
		{
			string fallback = (defaultConjunction ?? "AND").Trim().ToUpperInvariant() == "OR" ? "OR" : "AND";
			StringBuilder sql = new StringBuilder();
			bool needConjunction = false;
			string pending = null;
			foreach (object item in whereParameters)
			{
				Conjunction conjunction = item as Conjunction;
				if (conjunction != null) { pending = conjunction.Text; continue; }
				WhereParameter wp = item as WhereParameter;
				if (wp != null && !wp.IsDirty) continue;
				string text = item as string;
				if (text == ")")
				{
					sql.Append(")");
					needConjunction = true;
					continue;
				}
				if (needConjunction)
					sql.Append(" ").Append(pending ?? (wp != null ? ConjText(wp.Conjuction, fallback) : fallback)).Append(" ");
				pending = null;
				if (text == "(")
				{
					sql.Append("(");
					needConjunction = false;
					continue;
				}
				sql.Append(Condition(wp, parameters));
				needConjunction = true;
			}
			return sql.ToString();
		}

		private static string ConjText(WhereParameter.Conj conj, string fallback)
		{
			switch (conj)
			{
				case WhereParameter.Conj.And: case WhereParameter.Conj.AND: return "AND";
				case WhereParameter.Conj.Or: case WhereParameter.Conj.OR: return "OR";
				default: return fallback;
			}
		}

		private string Condition(WhereParameter wp, ListDictionary parameters)
		{
			if (!string.IsNullOrEmpty(wp.RawSql)) return wp.RawSql;
			string column = Quote(wp.Column);
			switch (wp.Operator)
			{
				case WhereParameter.Operand.IsNull: return column + " IS NULL";
				case WhereParameter.Operand.IsNotNull: return column + " IS NOT NULL";
				case WhereParameter.Operand.In:
				case WhereParameter.Operand.IN:
				case WhereParameter.Operand.InWithCommas:
				case WhereParameter.Operand.InSubquery:
				case WhereParameter.Operand.InLiteral:
				case WhereParameter.Operand.InSpecified:
					return column + " IN (" + List(wp.Value) + ")";
				case WhereParameter.Operand.NotIn:
					return column + " NOT IN (" + List(wp.Value) + ")";
				case WhereParameter.Operand.Between:
					return column + " BETWEEN " + Value(wp, wp.BetweenBeginValue, parameters) + " AND " + Value(wp, wp.BetweenEndValue, parameters);
				case WhereParameter.Operand.Like:
				case WhereParameter.Operand.LIKE:
				case WhereParameter.Operand.DbLike:
					return column + " LIKE " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.NotLike:
					return column + " NOT LIKE " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.NotEqual: return column + " <> " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.GreaterThan: return column + " > " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.GreaterThanOrEqual:
				case WhereParameter.Operand.GreaterThanEqual: return column + " >= " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.LessThan: return column + " < " + Value(wp, wp.Value, parameters);
				case WhereParameter.Operand.LessThanOrEqual: return column + " <= " + Value(wp, wp.Value, parameters);
				default: return column + " = " + Value(wp, wp.Value, parameters);
			}
		}

		/// <summary>An IN list: SQL text as given, or a literal list of the values of a collection.</summary>
		private static string List(object value)
		{
			if (value == null || value is DBNull) return "NULL";
			if (value is string) return (string)value;
			IEnumerable values = value as IEnumerable;
			if (values == null) return Literal(value);
			List<string> items = new List<string>();
			foreach (object v in values) items.Add(Literal(v));
			return items.Count == 0 ? "NULL" : string.Join(", ", items.ToArray());
		}

		/// <summary>The value as a new @parameter (typed as the where parameter's column) or a literal.</summary>
		private static string Value(WhereParameter wp, object value, ListDictionary parameters)
		{
			value = Typed(wp, value);
			if (parameters == null) return Literal(value);
			string name = (wp.Param != null ? wp.Param.ParameterName : "@" + wp.Column).TrimStart('@');
			string unique = "@" + name + parameters.Count;
			parameters.Add(unique, value ?? DBNull.Value);
			return unique;
		}

		/// <summary>A value given as text for a typed column, converted as SQL Server would convert it.</summary>
		private static object Typed(WhereParameter wp, object value)
		{
			string text = value as string;
			if (text == null || wp.Param == null) return value;
			Type type = SqliteDatabase.ClrType(wp.Param.DbType);
			if (type == typeof(string) || type == typeof(byte[])) return value;
			try { return type == typeof(Guid) ? new Guid(text) : Convert.ChangeType(text, type); }
			catch (Exception) { return value; }
		}

		private static string Literal(object value)
		{
			if (value == null || value is DBNull) return "NULL";
			if (value is bool) return (bool)value ? "1" : "0";
			if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			if (value is Guid) return "X'" + BitConverter.ToString(((Guid)value).ToByteArray()).Replace("-", "") + "'";
			if (value is string || value is char) return "'" + value.ToString().Replace("'", "''") + "'";
			IFormattable number = value as IFormattable;
			return number != null ? number.ToString(null, CultureInfo.InvariantCulture) : "'" + value.ToString().Replace("'", "''") + "'";
		}

		private static string Quote(string name)
		{
			if (string.IsNullOrEmpty(name) || name == "*") return name;
			if (name.IndexOfAny(new[] { '[', '.', '(', ' ', '*', '\'', '"' }) >= 0) return name;
			return "[" + name + "]";
		}
		#endregion
	}
}
