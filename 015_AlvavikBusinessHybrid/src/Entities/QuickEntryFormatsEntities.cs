using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The saved quick entry formats (QuickEntryFormats rows, with their columns).
    /// </summary>
    public class QuickEntryFormatsEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.QuickEntryFormats; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.QuickEntryFormats; } }

        public override string PrimaryKeyColumn
        { get { return _QuickEntryFormats.ColumnNames.Id; } }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get { return new string[] { "TableName", "Name", "Creator", "ViewScope" }; }
        }

        public override string ReadablePrimaryKeyColumn
        { get { return _QuickEntryFormats.ColumnNames.Name; } }

        public override string CommonViewNameColumn
        { get { return _QuickEntryFormats.ColumnNames.Name; } }

        public override string CommonViewDescriptionColumn
        { get { return _QuickEntryFormats.ColumnNames.Description; } }

        public QuickEntryFormatsEntities()
            : base()
        {
            ReclassifyOnSave = false;
        }

        public QuickEntryFormats QuickEntryFormats
        {
            get { return (QuickEntryFormats)this.MasterEntity; }
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new QuickEntryFormats();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["Name"].ToString();
        }
    }
}
