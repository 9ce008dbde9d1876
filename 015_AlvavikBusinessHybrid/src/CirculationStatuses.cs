namespace Alvavik.BusinessHybrid
{
    public enum CirculationStatuses
    {
        Undefined,
        Circulating,
        Closed,
        ReadingRoomOnly, 
        NonCirculating,
        Pending,
        SeeHoldings
    }
}
