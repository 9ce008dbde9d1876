/*
 * Supports an archives tree list whose rows carry an ArchiveLevel. SetChildrenToTrueOperation is
 * run over tree nodes and marks every node of one given level as having children, so that node can
 * be expanded; it never clears the flag. ArchivesTreeNodeData wraps one tree row with a Loaded
 * flag. It maps the row's level to its entity table, its thumbnail module and its archive numbers.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.WinUIHybrid.Controls {
	public class SetChildrenToTrueOperation : TreeListOperation {
        // This is the level that should be forced to have children.
        private ArchiveLevels level;
        public SetChildrenToTrueOperation(ArchiveLevels level) {
            this.level = level;
        }

		public override void Execute(TreeListNode node) {
			// The ArchiveLevel cell is unboxed as int, so it must hold a boxed int. A null value
			// throws NullReferenceException and any other type throws InvalidCastException.
			if ((int)node["ArchiveLevel"] == (int)level) {
                node.HasChildren = true;
			}
		}
	}

    public class ArchivesTreeNodeData {
        public ArchivesHierDataSet.ArchivesTreeRow DataRow;
        public bool Loaded;

        public ArchivesTreeNodeData(ArchivesHierDataSet.ArchivesTreeRow dataRow, bool loaded) {
            this.DataRow = dataRow;
            this.Loaded = loaded;
        }

        // GET methods
        public EntityTableNames GetTable() {
            ArchiveLevels level = (ArchiveLevels)DataRow.ArchiveLevel;
            return GetTable(level);
        }

        /// <summary>
        /// Group, Series, File and Catalog map to their tables; any other level falls back to
        /// ArchivesGroups.
        /// </summary>
        public static EntityTableNames GetTable(ArchiveLevels level) {
            switch (level) {
                case ArchiveLevels.Group:
                return EntityTableNames.ArchivesGroups;
                case ArchiveLevels.Series:
                return EntityTableNames.Series;
                case ArchiveLevels.File:
                return EntityTableNames.FileUnits;
                case ArchiveLevels.Catalog:
                return EntityTableNames.BiblioUnits;
                default:
                return EntityTableNames.ArchivesGroups;
            }
        }

        public ModuleNames GetModuleName() {
            ArchiveLevels level = (ArchiveLevels)DataRow.ArchiveLevel;
            return GetModuleName(level);
        }

        /// <summary>
        /// Uses the same level mapping, but to thumbnail modules, with the group module as the
        /// fallback.
        /// </summary>
        public static ModuleNames GetModuleName(ArchiveLevels level) {
            switch (level) {
                case ArchiveLevels.Group:
                    return ModuleNames.ArchGroupThumbnailControl;
                case ArchiveLevels.Series:
                    return ModuleNames.ArchSeriesThumbnailControl;
                case ArchiveLevels.File:
                    return ModuleNames.ArchFileThumbnailControl;
                case ArchiveLevels.Catalog:
                    return ModuleNames.ArchBiblioThumbnailControl;
                default:
                    return ModuleNames.ArchGroupThumbnailControl;
            }
        }

		public ArchiveNumbers GetArchiveNumbers() {
			// Builds the numbers from the row's four number columns, in group, series, file,
			// biblio order.
			return new ArchiveNumbers(DataRow.Group_Nbr, DataRow.Series_Nbr, DataRow.FileUnit_Nbr, DataRow.Biblio_Nbr);
		}
	}
}
