using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Upgrade Steps
    /// </summary>
    public class UpgradeSteps : _UpgradeSteps
    {
        public UpgradeSteps()
        {
        }
        /// <summary>
        /// Loads all upgrade steps of one upgrade, in step order.
        /// </summary>
        /// <param name="upgradeId"></param>
        public void GetByUpgradeId(int upgradeId)
        {
            this.Where.UpgradeId.Value = upgradeId;
            this.Where.UpgradeId.Operator = WhereParameter.Operand.Equal;
            // Steps run in ascending Order, so this ordering is part of how the results are used.
            this.Query.AddOrderBy(UpgradeSteps.ColumnNames.Order, WhereParameter.Dir.ASC);
            this.Query.Load();
        }

        /// <summary>
        /// Returns all upgrade steps applicable to one parent step.
        /// The Parent/Child concept is introduced so that an upgrade installer is able
        /// to define certain steps that can overtake the structure of subsequent upgrade steps.
        /// </summary>
        /// <param name="upgradeStepsParentId"></param>
        public void GetByUpgradeAndParent(int upgradeId, object upgradeStepsParentId)
        {
            this.Where.UpgradeId.Value = upgradeId;
            this.Where.UpgradeId.Operator = WhereParameter.Operand.Equal;
            if (upgradeStepsParentId is int)
            {
                this.Where.ParentId.Value = upgradeStepsParentId;
                this.Where.ParentId.Operator = WhereParameter.Operand.Equal;
            }
            else
            {
                this.Where.ParentId.Operator = WhereParameter.Operand.IsNull;
            }
            this.Query.AddOrderBy(UpgradeSteps.ColumnNames.Order, WhereParameter.Dir.ASC);
            this.Query.Load();
        }
    }
}
