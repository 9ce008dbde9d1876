namespace Alvavik.BusinessHybrid.Archives
{
    public enum ArchivesChildrenToGet
    {
        AllChildren,
        ImmidiateChildrenOnly,
        AllChildrenExceptSubRecordDescendents,
        AllInHierarchy,
        AllViaLikeExtendedToDecendants
    }
}
