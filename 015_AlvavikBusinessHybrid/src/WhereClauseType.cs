namespace Alvavik.BusinessHybrid
{
    public enum WhereClauseType
    {
        StartParen,
        EndParen,
        Clause
    }
}
