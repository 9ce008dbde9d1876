/*
 * Circulation states of an item, numbered by position with Undefined at 0.
 */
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
        SeeHoldings,
        // Values its callers (020, 018, 021, 004 ...) name.
        AnyOfMultiple,
        CheckedOut,
        Overdue,
        Reserved,
        ReservedHoldingsOnly,
        ReservedOpenRequest
    }
}
