/*
 * Supplemental data for the given entity table, queried through the "MultrelContext" source.
 */
namespace Alvavik.BusinessHybrid.Supplementals
{
    public class SupplementalDataContext : SupplementalDataBase
    {
        public SupplementalDataContext(EntityTableNames tableName)
            : base(tableName)
        {
            QuerySource = "MultrelContext";
        }
    }
}
