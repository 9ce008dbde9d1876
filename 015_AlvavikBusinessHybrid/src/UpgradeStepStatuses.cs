/*
 * Loads the upgrade step statuses of one upgrade run, sorted by their Order column.
 * GetByRunAndParent narrows these to the children of one parent step.
 */
#region Using Directives

using MyGeneration.dOOdads;
#endregion

namespace Alvavik.BusinessHybrid
{
	public class UpgradeStepStatuses : _UpgradeStepStatuses
	{
		public void GetByRunId(int upgradeRunId)
		{
			Where.UpgradeRunId.Value = upgradeRunId;
			Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy("Order", WhereParameter.Dir.ASC);
			Query.Load();
		}

		public void GetByRunAndParent(int upgradeRunId, object parentId)
		{
			Where.UpgradeRunId.Value = upgradeRunId;
			Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
			// Anything other than a boxed int, including null or DBNull, selects the steps whose
			// parent id IS NULL.
			if (parentId is int)
			{
				Where.ParentUpgradeStepStatusId.Value = parentId;
				Where.ParentUpgradeStepStatusId.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				Where.ParentUpgradeStepStatusId.Operator = WhereParameter.Operand.IsNull;
			}
			Query.AddOrderBy("Order", WhereParameter.Dir.ASC);
			Query.Load();
		}
	}
}
