/*
 * Three run modes, each with a lower-case alias of equal value.
 */
namespace Alvavik.BusinessHybrid.Archeology
{
    public enum SurferRunTypes
    {
        ByGisLoc,
        ByGrid,
        ByWeight,
        // Values its callers (020, 018, 021, 004 ...) name.
        byGisLoc = ByGisLoc,
        byGrid = ByGrid,
        byWeight = ByWeight
    }
}
