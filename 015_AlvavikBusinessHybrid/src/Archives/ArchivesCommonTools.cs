/*
 * Static helpers for archives navigation: building a filter that selects a parent's children, and
 * finding the parent record of an archives entity. GetParent reads the entity's group, series,
 * file-unit and biblio numbers into an ArchiveNumbers and loads the record that number names. If
 * that record is missing or turns out to be the entity itself, it steps up one level through
 * GetDetailParentNumber. CanCheckParentOfCandidate governs that step.
 */
using System.Windows.Forms;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Archives
{
	public class ArchivesCommonTools
	{
		/// <summary>
		/// Creates the child list for the module, sets which children to load, and generates a
		/// filter from the parent's readable key.
		/// </summary>
		public static Filter GetRangeFilterObject(ModuleNames moduleName, ArchiveNumbers parentArchiveNumber,
            DataDirectoryInfo dataDirectoryInfo, ArchivesChildrenToGet childrenToGet)
        {
            ArchivesChildListBase childList = SubModuleObjectsListFactory.CreateObjectsList(moduleName, dataDirectoryInfo) as ArchivesChildListBase;
            childList.ArchivesLoadSetting = childrenToGet;
            Filter filter = childList.GenerateFilterObject(
                -1,
                parentArchiveNumber.GetReadableKey());
			return filter;
		}

        /// <summary>
        /// Defaults to immediate children only.
        /// </summary>
        public static Filter GetRangeFilterObject(ModuleNames moduleName, ArchiveNumbers parentArchiveNumber, DataDirectoryInfo dataDirectoryInfo)
        {
            return GetRangeFilterObject(moduleName, parentArchiveNumber, dataDirectoryInfo, ArchivesChildrenToGet.ImmidiateChildrenOnly);
        }


        /// <summary>
        /// Returns a single-URL collection for the parent record, or null when the entity type is
        /// not group, series, file unit or biblio, or when no parent can be loaded.
        /// </summary>
        public static RedUrlCollection GetParent(DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.Entities.EntitiesInfo entities)
        {
            string site = "", master = "", loc = "", fnd = "";
            // Each level fills one more slot. For example, a file unit supplies group, series and
            // file-unit numbers, and the biblio slot stays "".
            switch (entities.EntityTableName)
            {
                case EntityTableNames.Group:
                    site = ((GroupData)entities.MasterEntity).s_Group_nbr;
                    break;
                case EntityTableNames.Series:
                    site = ((SeriesData)entities.MasterEntity).s_Group_nbr;
                    master = ((SeriesData)entities.MasterEntity).s_Series_nbr;
                    break;
                case EntityTableNames.FileUnit:
                    site = ((FileUnitData)entities.MasterEntity).s_Group_nbr;
                    master = ((FileUnitData)entities.MasterEntity).s_Series_nbr;
                    loc = ((FileUnitData)entities.MasterEntity).s_Fileunit_nbr;
                    break;
                case EntityTableNames.Biblio:
                    site = ((BiblioData)entities.MasterEntity).s_Group_nbr;
                    master = ((BiblioData)entities.MasterEntity).s_Series_nbr;
                    loc = ((BiblioData)entities.MasterEntity).s_Fileunit_nbr;
                    fnd = ((BiblioData)entities.MasterEntity).s_Biblio_nbr;
                    break;
                default:
                    return null;
            }
            ArchiveNumbers candidateNumber = new ArchiveNumbers(site, master, loc, fnd);
            if (candidateNumber == null)
            {
                return null;
            }
            Alvavik.BusinessHybrid.Entities.EntitiesInfo candidateEntities =  
                Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(candidateNumber.GetTableName());
            candidateEntities.ConnectionString = dataDirectoryInfo.ConnectionString;
            // Only the primary key is selected, since it is the only value read from the
            // candidate.
            candidateEntities.MasterEntity.Query.AddResultColumn(candidateEntities.PrimaryKeyColumn);
            // A candidate equal to the entity itself, an existing row with the same primary key,
            // is not its parent. Added rows skip this comparison.
            if (!candidateEntities.LoadByReadableKeyArray(candidateNumber.GetReadableKey()) ||
                ((entities.RowState() != System.Data.DataRowState.Added) 
                && (((int)candidateEntities.PrimaryKeyValue) == ((int)entities.PrimaryKeyValue))))
            {
                // The step up is taken only when the candidate sits at the entity's own level,
                // meaning the number named the entity and its parent is one level higher.
                if (!CanCheckParentOfCandidate(candidateNumber, entities))
                {
                    return null;
                }
                candidateNumber = candidateNumber.GetDetailParentNumber();
                if (candidateNumber == null)
                {
                    return null;
                }
                // The replacement candidate is loaded the same way, with the primary key as its
                // only column. Its failure ends the search with null.
                candidateEntities = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(candidateNumber.GetTableName());
                candidateEntities.ConnectionString = dataDirectoryInfo.ConnectionString;
                candidateEntities.MasterEntity.Query.AddResultColumn(candidateEntities.PrimaryKeyColumn);
                if (!candidateEntities.LoadByReadableKeyArray(candidateNumber.GetReadableKey()))
                {
                    return null;
                }
            }
            RedUrlCollection urlCollection = new RedUrlCollection();
            urlCollection.Add(new RedUrl(dataDirectoryInfo, candidateEntities.MasterEntityTableName, (int)candidateEntities.PrimaryKeyValue));
            return urlCollection;
        }

        /// <summary>
        /// True only when the candidate's level matches the entity's table, such as a FileUnit
        /// entity with a FileUnit-level number; null candidates and other tables give false.
        /// </summary>
        private static bool CanCheckParentOfCandidate(ArchiveNumbers candidateNumber, Alvavik.BusinessHybrid.Entities.EntitiesInfo entities)
        {
            if (candidateNumber == null)
            {
                return false;
            }
            ArchiveLevels candidateLevel = candidateNumber.GetLevel();
            switch (entities.EntityTableName)
            {
                case EntityTableNames.Group:
                    return (candidateLevel == ArchiveLevels.Group);
                case EntityTableNames.Series:
                    return (candidateLevel == ArchiveLevels.Series);
                case EntityTableNames.FileUnit:
                    return (candidateLevel == ArchiveLevels.FileUnit);
                case EntityTableNames.Biblio:
                    return (candidateLevel == ArchiveLevels.Biblio);
                default:
                    return false;
            }
        }
    }
}
