namespace Alvavik.BusinessHybrid
{
    public enum RecordSetViewScope
    {
        All,
        UserOnly,
        SharedOnly,
        WordSearch,
        BuiltIn,
        Undefined
    }
}
