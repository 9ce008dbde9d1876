/*
 * Filter option bits; the three non-zero names all share bit 1, so testing for one tests for the
 * others.
 */
using System;

namespace Alvavik.BusinessHybrid
{
    [Flags]
    public enum FilterOptions
    {
        None = 0,
        UseColumnsForOrderBy = 1,
        UseResultColumnsToSortInstead = UseColumnsForOrderBy,
        OrderUseViewColumns = UseColumnsForOrderBy,
    }
}
