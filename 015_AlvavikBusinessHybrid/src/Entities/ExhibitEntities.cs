using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The exhibits: one exhibt row per exhibition.
    /// </summary>
    public class ExhibitEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.Exhibt; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.Exhibits; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "exhibt_id"; } }

        public override string CommonViewNameColumn
        { get { return "exhibt_id"; } }

        public override string CommonViewDescriptionColumn
        { get { return "exhibt_dsc"; } }

        public ExhibitEntities()
            : base()
        {
            this.TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new ExhibitData();
        }

        public ExhibitData ExhibitEntity
        {
            get { return (ExhibitData)this.MasterEntity; }
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["exhibt_id"].ToString().Trim();
        }
    }
}
