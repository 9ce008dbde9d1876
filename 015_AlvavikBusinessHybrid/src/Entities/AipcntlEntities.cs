using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The inventory control records: one aipcntl row per park and year.
    /// </summary>
    public class AipcntlEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.AipCntl; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.AipCntl; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "park"; } }

        public override string CommonViewNameColumn
        { get { return "park"; } }

        public override string CommonViewDescriptionColumn
        { get { return "year"; } }

        public AipcntlEntities()
            : base()
        {
            this.TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new AipcntlData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["park"].ToString().Trim();
        }
    }
}
