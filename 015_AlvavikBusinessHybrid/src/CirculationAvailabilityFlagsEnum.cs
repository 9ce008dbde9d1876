/*
 * Circulation availability bits that combine with |, each member a distinct power of two.
 */
using System;

namespace Alvavik.BusinessHybrid
{
    [Flags]
    public enum CirculationAvailabilityFlagsEnum
    {
        /// <summary>
        /// None is 0; CheckedOut | Overdue gives 5, and HasFlag(None) is true for every value.
        /// </summary>
        None = 0,
        CheckedOut = 1,
        Reserved = 2,
        Overdue = 4,
        CheckedOutByPatron = 8,
        ReservedByPatron = 16,
        // Flags its callers (020, 021) name.
        IsCheckedOutByMeAvail = 32,
        PatronInReserveQueue = 64,
        PatronNotEligibleToCheckout = 128
    }
}
