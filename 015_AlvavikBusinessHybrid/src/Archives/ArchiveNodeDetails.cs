/*
 * Pairs a record ID with a display title; ArchiveNumbers uses ID -1 for a failed lookup.
 */
namespace Alvavik.BusinessHybrid.Archives
{
    public class ArchiveNodeDetails
    {
        public int ID = -1;
        public string Title = string.Empty;
        public ArchiveNodeDetails(int id, string title)
        {
            Title = title;
            ID = id;
        }
    }
}
