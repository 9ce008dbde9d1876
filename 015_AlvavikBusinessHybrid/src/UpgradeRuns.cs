/*
 * Loads upgrade run rows for one upgrade id, newest InitialStartTime first.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class UpgradeRuns : _UpgradeRuns
    {
        /// <summary>
        /// Counts only runs with no FinishTime, and Top 1 keeps the latest started of them, so
        /// nothing loads once every run has finished.
        /// </summary>
        public void LoadMostRecent(int upgradeId)
        {
            this.Where.UpgradeId.Value = upgradeId;
            this.Where.UpgradeId.Operator = WhereParameter.Operand.Equal;
            this.Where.FinishTime.Operator = WhereParameter.Operand.IsNull;
            this.Query.Top = 1;
            this.Query.AddOrderBy("InitialStartTime", WhereParameter.Dir.DESC);
            this.Query.Load(); 
        }

        public void LoadByUpgradeId(int upgradeId)
        {
            this.Where.UpgradeId.Value = upgradeId;
            this.Where.UpgradeId.Operator = WhereParameter.Operand.Equal;
            this.Query.AddOrderBy("InitialStartTime", WhereParameter.Dir.DESC);
            this.Query.Load();
        }
    }
}
