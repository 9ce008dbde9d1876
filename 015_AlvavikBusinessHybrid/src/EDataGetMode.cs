/*
 * Data fetch modes; LargeDataSet is 0 and so the default, SmallDataSet is 1, and later names
 * follow.
 */
namespace Alvavik.BusinessHybrid
{
    public enum EDataGetMode
    {
        LargeDataSet,
        SmallDataSet,
        // Values its callers (020, 018, 021, 004 ...) name.
        BoundControl,
        BoundPages,
        FilterCurrent,
        UseEntireWhereClause,
        UsePagingInSql
    }
}
