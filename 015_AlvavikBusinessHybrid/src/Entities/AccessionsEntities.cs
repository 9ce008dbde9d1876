using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The accessions: one access row per accession.
    /// </summary>
    public class AccessionsEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.Access; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.Accessions; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "access_nbr"; } }

        public override string CommonViewNameColumn
        { get { return "access_nbr"; } }

        public override string CommonViewDescriptionColumn
        { get { return "aq_name"; } }

        public AccessionsEntities()
            : base()
        {
            this.TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new AccessionsData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["access_nbr"].ToString().Trim();
        }
    }
}
