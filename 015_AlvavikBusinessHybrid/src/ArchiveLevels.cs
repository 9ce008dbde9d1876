/*
 * Archive hierarchy levels, numbered by position from Group at 0.
 */
namespace Alvavik.BusinessHybrid
{
    public enum ArchiveLevels
    {
        /// <summary>
        /// Because Group is 0, an unset ArchiveLevels reads as Group.
        /// </summary>
        Group,
        Series,
        FileUnit,
        Biblio,
        Root,
        // Values its callers (020, 018, 021, 004 ...) name.
        Archives,
        BiblioNbr,
        Boxes,
        Catalog,
        File,
        FileUnitNbr,
        Fonds,
        GroupNbr,
        Invalid,
        LEVEL_BIBLIO,
        LEVEL_FILEUNIT,
        LEVEL_GROUP,
        LEVEL_SERIES,
        Pictures,
        Projects,
        SeriesNbr,
        Tapes
    }
}
