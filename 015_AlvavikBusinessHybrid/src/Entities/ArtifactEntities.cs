using System.Data;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archeology;
namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// The archaeology artifacts: one Artifact row per artifact, numbered within its site and context.
    /// </summary>
    public class ArtifactEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.Artifact; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.ArcheologyArtifacts; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "art_id"; } }

        public override string CommonViewNameColumn
        { get { return "art_id"; } }

        public override string CommonViewDescriptionColumn
        { get { return "material"; } }

        public ArtifactEntities()
            : base()
        {
            this.TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new ArtifactData();
        }

        public ArtifactData ArtifactEntity
        {
            get { return (ArtifactData)this.MasterEntity; }
        }

        /// <summary>
        /// The record type of an archaeology artifact or object is its material; "Blank" when
        /// it has none. The class does not change the type.
        /// </summary>
        public static string GetRecordType(DataDirectoryInfo dataDirectoryInfo, string material, string artifactClass)
        {
            if (RedString.Empty(material))
                return "Blank";
            return material.Trim();
        }

        /// <summary>
        /// Reverse of GetRecordType: the material is the record type ("Blank" gives none) and the
        /// class is left empty.
        /// </summary>
        public static void GetFieldValues(string recordType, ref string material, ref string artifactClass)
        {
            material = (RedString.Empty(recordType) || recordType == "Blank") ? string.Empty : recordType.Trim();
            artifactClass = string.Empty;
        }

        /// <summary>
        /// The fields the record type is made from.
        /// </summary>
        public static StringCollection RecordTypeFields()
        {
            StringCollection fields = new StringCollection();
            fields.Add("material");
            fields.Add("class");
            return fields;
        }

        public override string GetRecordType(DataDirectoryInfo dataDirectoryInfo)
        {
            if (this.MasterEntity.RowCount > 0 || this.MasterEntity.RowState() == DataRowState.Added)
                return GetRecordType(dataDirectoryInfo, this.MasterEntity.GetColumn("material") as string, null);
            return "Blank";
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return row["art_id"].ToString().Trim();
        }
    }
}
