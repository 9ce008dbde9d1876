namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a summary view; system objects name it by its full name as the interface a custom summary view implements.
    /// </summary>
    public interface ISummaryView
    {
    }
}
