namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Values are fixed explicitly; keep them stable if they are stored or compared as integers.
    /// </summary>
    public enum EEditOptions
    {
        Modify = 0,
        Delete = 1,
        Insert = 2,
        EditCurrent = 3,
        OverWrite = 4,
        Fill = 5,
        Replace = 6
    }
}
