using System.Data;
using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The supplemental rows of group records, as a module of their own.
    /// </summary>
    public class MultrelGroupEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.MultrelGroup; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.MultrelGroup; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "record_id"; } }

        public MultrelGroupEntities()
            : base()
        {
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataGroup(EntityTableNames.Group);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["record_id"].ToString();
        }
    }
}
