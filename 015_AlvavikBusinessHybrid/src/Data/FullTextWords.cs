using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The word table of a table's full-text index (&lt;table&gt;ClassWor, e.g. ObjectsClassWor):
	/// one row per distinct word with its id, count and sound codes. FullTextUse holds where each
	/// word is used.
	/// </summary>
	public class FullTextWords : _ClassWor
	{
		private const string Suffix = "ClassWor";

		/// <summary>tableName is the indexed table ("Objects") or the word table itself ("WACCCLASSWOR").</summary>
		public FullTextWords(string tableName)
		{
			string source = tableName.Trim();
			if (!source.EndsWith(Suffix, StringComparison.OrdinalIgnoreCase))
				source += Suffix;
			this.MappingName = source;
			this.QuerySource = source;
		}

		public bool LoadByTerm(string term)
		{
			Where.Term.Value = term;
			Where.Term.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByTermIds(int[] termIds)
		{
			Where.Term_id.Value = (termIds == null || termIds.Length == 0) ? "'-1'" : RedString.GetInClause(termIds);
			Where.Term_id.Operator = WhereParameter.Operand.In;
			return Query.Load();
		}

		/// <summary>The words whose sound code (soundred) is soundCode.</summary>
		public bool LoadBySoundRed(string soundCode)
		{
			Where.Soundred.Value = soundCode;
			Where.Soundred.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The id the next new word gets: one above the highest in the table, 1 when it is empty.</summary>
		public int NextValidTermNumber
		{
			get
			{
				object highest = LoadFromSqlScalar("SELECT MAX(term_id) FROM " + this.QuerySource, null, CommandType.Text);
				return (highest == null || highest == DBNull.Value) ? 1 : Convert.ToInt32(highest) + 1;
			}
		}

		/// <summary>Empties the word table at once, without loading it.</summary>
		public bool DeleteAllDirect()
		{
			this.LoadFromSqlNoExec("truncate table " + this.QuerySource, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
			return true;
		}
	}
}
