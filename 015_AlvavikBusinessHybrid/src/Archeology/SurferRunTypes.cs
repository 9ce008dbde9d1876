namespace Alvavik.BusinessHybrid.Archeology
{
    public enum SurferRunTypes
    {
        ByGisLoc,
        ByGrid,
        ByWeight
    }
}
