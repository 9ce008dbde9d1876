namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a data entry panel; system objects name it by its full name as the interface a custom panel implements.
    /// </summary>
    public interface IDataEntryPanel
    {
    }
}
