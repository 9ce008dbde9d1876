/*
 * Marks a filter column as ordering (0) or result (1) use.
 */
namespace Alvavik.BusinessHybrid
{
    public enum FilterColumnType
    {
        OrderBy,
        ResultColumn,
    }
}
