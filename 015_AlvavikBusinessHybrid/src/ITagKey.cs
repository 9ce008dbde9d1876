/*
 * Adds a tag set filter to a query, by id or by in-clause.
 */
namespace Alvavik.BusinessHybrid
{
    public interface ITagKey
    {
        string TagKeyField { get;}
        void AddTagSetFilterToQuery(int tagSetID);
        void AddTagSetFilterToQuery(string inClause);
    }
}
