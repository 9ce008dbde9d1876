using System.Data;
using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The supplemental rows of series records, as a module of their own.
    /// </summary>
    public class MultrelSeriesEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.MultrelSeries; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.MultrelSeries; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "record_id"; } }

        public MultrelSeriesEntities()
            : base()
        {
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataSeries(EntityTableNames.Series);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["record_id"].ToString();
        }
    }
}
