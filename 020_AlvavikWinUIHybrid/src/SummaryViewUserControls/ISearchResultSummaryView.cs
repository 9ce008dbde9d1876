namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a summary view that can also show a record found by a search.
    /// </summary>
    public interface ISearchResultSummaryView
    {
    }
}
