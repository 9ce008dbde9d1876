using System.Data;
using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The supplemental rows of biblio records, as a module of their own.
    /// </summary>
    public class MultrelBiblioEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.MultrelBiblio; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.MultrelBiblio; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "record_id"; } }

        public MultrelBiblioEntities()
            : base()
        {
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataBiblio(EntityTableNames.Biblio);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["record_id"].ToString();
        }
    }
}
