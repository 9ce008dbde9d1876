/*
 * Ties an archive tree row to the entity table and module used for its level. The instance methods
 * cast the row's ArchiveLevel to ArcheologyLevels and defer to static overloads, which callers can
 * also use with a level alone. Both mappings group Repository with Collection and Series with
 * SubSeries.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;

    public class ArcheologyTreeNodeData
    {
        /// <summary>
        /// DataRow and Loaded are public and hold whatever the constructor was given.
        /// </summary>
        public Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet.ArchivesTreeRow DataRow;
        public bool Loaded;

        public ArcheologyTreeNodeData(Alvavik.BusinessHybrid.Archives.ArchivesHierDataSet.ArchivesTreeRow dataRow, bool loaded)
        {
            this.DataRow = dataRow;
            this.Loaded = loaded;
        }

        public EntityTableNames GetTable()
        {
            // The stored level number is cast without a range check, so a value outside the enum
            // reaches the fallback return.
            ArcheologyLevels level = (ArcheologyLevels) this.DataRow.ArchiveLevel;
            return GetTable(level);
        }

        public static EntityTableNames GetTable(ArcheologyLevels level)
        {
            switch (level)
            {
                case ArcheologyLevels.Repository:
                case ArcheologyLevels.Collection:
                    return EntityTableNames.tbl_Arc_FormalCollections;

                case ArcheologyLevels.Series:
                case ArcheologyLevels.SubSeries:
                    return EntityTableNames.vw_Arc_ArchiveSeriesBrowseMatrixPlus;

                case ArcheologyLevels.Item:
                    return EntityTableNames.vw_Arc_ArchiveItemsBrowseMatrixPlus;

                case ArcheologyLevels.File:
                    return EntityTableNames.vw_Arc_ArchiveFilesRgstrForItemTreeData;

                case ArcheologyLevels.SubFile:
                    return EntityTableNames.vw_Arc_ArchiveSubFileTreeData;
            }
            // A level outside the listed cases falls back to the formal collections table, the
            // same as Repository.
            return EntityTableNames.tbl_Arc_FormalCollections;
        }

        public ModuleNames GetModuleName()
        {
            ArcheologyLevels level = (ArcheologyLevels) this.DataRow.ArchiveLevel;
            return GetModuleName(level);
        }

        public static ModuleNames GetModuleName(ArcheologyLevels level)
        {
            // Mirrors GetTable case for case: e.g. SubSeries maps to ArchivesSeries here and to
            // vw_Arc_ArchiveSeriesBrowseMatrixPlus there; unlisted levels give ArchivesTopLevel.
            switch (level)
            {
                case ArcheologyLevels.Repository:
                case ArcheologyLevels.Collection:
                    return ModuleNames.ArchivesTopLevel;

                case ArcheologyLevels.Series:
                case ArcheologyLevels.SubSeries:
                    return ModuleNames.ArchivesSeries;

                case ArcheologyLevels.Item:
                    return ModuleNames.ArchivesItems;

                case ArcheologyLevels.File:
                    return ModuleNames.ArchivesFiles;

                case ArcheologyLevels.SubFile:
                    return ModuleNames.ArchivesSubFiles;
            }
            return ModuleNames.ArchivesTopLevel;
        }
    }
}
