namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a single-record module (one record's add, modify and view screen); system objects name it by its full name as the interface a custom module implements.
    /// </summary>
    public interface ISingleRecordModule
    {
    }
}
