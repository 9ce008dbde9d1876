namespace Alvavik.BusinessHybrid
{
    public enum WhereClauseType
    {
        StartParen,
        EndParen,
        Clause,
        // Values its callers (020, 018, 021, 004 ...) name.
        FilterItem
    }
}
