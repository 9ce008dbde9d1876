// Part of the MyGeneration.dOOdads stand-in. THE ONE PLACE where SQL Server (T-SQL) text that the
// program hands to the data layer is turned into SQLite text before it runs. Only these forms are
// translated, and only outside quoted literals; everything else runs exactly as written:
//   [dbo].X / dbo.X                      -> X
//   SELECT [DISTINCT] TOP n / TOP (n) ...   -> SELECT [DISTINCT] ... LIMIT n   (one statement)
//   TRUNCATE TABLE X                     -> DELETE FROM X
//   GETDATE()                            -> datetime('now','localtime')
//   ISNULL(a, b)                         -> ifnull(a, b)
//   LEN(x)                               -> length(x)
//   @@IDENTITY / SCOPE_IDENTITY()        -> last_insert_rowid()
//   N'text'                              -> 'text'
//   SET IDENTITY_INSERT x ON|OFF         -> nothing (SQLite takes explicit keys as they are)
//   [db]..table / db..table              -> [db].table, the file db.db beside the connection's
//                                           database attached as db (outside transactions)
// [bracketed] names and @parameters are understood by SQLite as they are.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace MyGeneration.dOOdads
{
	internal static class TSqlTranslator
	{
		private static readonly Regex Dbo = new Regex(@"(\[dbo\]|\bdbo)\s*\.\s*", RegexOptions.IgnoreCase);
		private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*(?:\(\s*(\d+)\s*\)|(\d+))\s+", RegexOptions.IgnoreCase);
		private static readonly Regex Truncate = new Regex(@"\btruncate\s+table\b", RegexOptions.IgnoreCase);
		private static readonly Regex GetDate = new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase);
		private static readonly Regex IsNull = new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase);
		private static readonly Regex Len = new Regex(@"\blen\s*\(", RegexOptions.IgnoreCase);
		private static readonly Regex Identity = new Regex(@"@@identity\b|\bscope_identity\s*\(\s*\)", RegexOptions.IgnoreCase);
		private static readonly Regex OtherDatabase = new Regex(@"(?:\[([^\]]+)\]|\b([A-Za-z_]\w*))\s*\.\.\s*");
		private static readonly Regex IdentityInsert = new Regex(@"\bset\s+identity_insert\s+\S+\s+(on|off)\b\s*;?", RegexOptions.IgnoreCase);
		private static readonly Regex NPrefix = new Regex(@"(^|[^\w@#$])N$");

		public static string Translate(string sql)
		{
			return Translate(sql, null);
		}

		/// <summary>Translates sql; the other databases it names (db..table) go into databases.</summary>
		public static string Translate(string sql, ICollection<string> databases)
		{
			if (string.IsNullOrEmpty(sql)) return sql;
			StringBuilder result = new StringBuilder();
			int i = 0;
			while (i < sql.Length)
			{
				int quote = sql.IndexOf('\'', i);
				string code = quote < 0 ? sql.Substring(i) : sql.Substring(i, quote - i);
				code = Dbo.Replace(code, "");
				code = OtherDatabase.Replace(code, delegate(Match m)
				{
					string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
					if (databases != null && !databases.Contains(name)) databases.Add(name);
					return "[" + name + "].";
				});
				code = Truncate.Replace(code, "DELETE FROM");
				code = GetDate.Replace(code, "datetime('now','localtime')");
				code = IsNull.Replace(code, "ifnull(");
				code = Len.Replace(code, "length(");
				code = Identity.Replace(code, "last_insert_rowid()");
				code = IdentityInsert.Replace(code, "");
				if (quote >= 0) code = NPrefix.Replace(code, "$1");
				result.Append(code);
				if (quote < 0) break;
				// copy the literal as it is, '' included
				int end = quote + 1;
				while (end < sql.Length)
				{
					if (sql[end] == '\'')
					{
						if (end + 1 < sql.Length && sql[end + 1] == '\'') { end += 2; continue; }
						break;
					}
					end++;
				}
				result.Append(sql, quote, System.Math.Min(end + 1, sql.Length) - quote);
				i = end + 1;
			}
			string text = result.ToString();
			Match top = Top.Match(text);
			if (top.Success)
			{
				string n = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
				text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + n;
			}
			return text;
		}
	}
}
