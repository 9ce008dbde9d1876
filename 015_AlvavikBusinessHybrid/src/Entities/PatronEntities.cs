using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The patrons (names and addresses): one Patron row per person or organisation.
    /// </summary>
    public class PatronEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.Patron; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.NamesAndAddresses; } }

        public override string PrimaryKeyColumn
        { get { return "id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "patron_nbr"; } }

        public override string CommonViewNameColumn
        { get { return "patron_nbr"; } }

        public override string CommonViewDescriptionColumn
        { get { return "patron_lst"; } }

        public PatronEntities()
            : base()
        {
            this.TagKeyField = "id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new Patron();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["patron_nbr"].ToString().Trim();
        }
    }
}
