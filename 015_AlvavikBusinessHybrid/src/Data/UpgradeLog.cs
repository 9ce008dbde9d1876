using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The UpgradeLog table: the messages (with severity, step and duration) written during the
	/// runs of an upgrade.
	/// </summary>
	public class UpgradeLog : _UpgradeLog
	{
		public UpgradeLog()
		{
		}

		/// <summary>The messages of one run, in the order they were written.</summary>
		public bool LoadByRunId(int upgradeRunId)
		{
			Where.UpgradeRunId.Value = upgradeRunId;
			Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy(ColumnNames.Id, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>The messages of the runs in runIdInClause (a list as RedString.GetInClause makes it), run by run.</summary>
		public bool LoadByRunIds(string runIdInClause)
		{
			Where.UpgradeRunId.Value = RedString.Empty(runIdInClause) ? "'-1'" : runIdInClause;
			Where.UpgradeRunId.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy(ColumnNames.UpgradeRunId, WhereParameter.Dir.ASC);
			Query.AddOrderBy(ColumnNames.Id, WhereParameter.Dir.ASC);
			return Query.Load();
		}
	}
}
