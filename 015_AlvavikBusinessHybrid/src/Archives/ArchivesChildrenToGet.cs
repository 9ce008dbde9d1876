/*
 * Choices of which related records to fetch for an archive record, numbered by position.
 */
namespace Alvavik.BusinessHybrid.Archives
{
    public enum ArchivesChildrenToGet
    {
        /// <summary>
        /// AllChildren is 0, so it is what an unset value selects.
        /// </summary>
        AllChildren,
        ImmidiateChildrenOnly,
        AllChildrenExceptSubRecordDescendents,
        AllInHierarchy,
        AllViaLikeExtendedToDecendants,
        // Values its callers (020, 018, 021, 004 ...) name.
        All,
        AllDirectChildren,
        AllSeries,
        Children,
        Default,
        ImmediateChildrenOnly,
        InMemory,
        MultiLevelHierarchy,
        None,
        OnlyParent,
        Physical,
        RecordsRelatedToMaster,
        ReturnAllSubChildren,
        ReturnImmediateChildren
    }
}
