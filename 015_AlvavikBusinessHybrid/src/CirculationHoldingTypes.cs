/*
 * Holding situations for a circulated item, numbered by position from Undefined at 0.
 */
namespace Alvavik.BusinessHybrid
{
    public enum CirculationHoldingTypes
    {
        /// <summary>
        /// Undefined is the zero value, so an unset field reads as Undefined.
        /// </summary>
        Undefined = 0,
        ItemWithNoHoldings,
        ItemWithMultipleHoldings,
        OnlyHolding,
        OneOfMultipleHoldings,
        SingleHoldingInformation,
        MultipleHoldingInformation,
        // Values its callers (020, 018, 021, 004 ...) name.
        Any,
        AnyOfMultiple,
        AutoRenewalAvailableAny,
        AutoRenewalAvailableOnly,
        AutoRenewalNotAvailable,
        AutoRenewalNotAvailableAny,
        AutoRenewalNotAvailableOnly,
        Generic,
        GenericMulti,
        GenericSingle,
        Holding,
        IndividualAny,
        IndividualOnly,
        Last,
        MoreThanOne,
        NoItemDataExists,
        /// <summary>
        /// None is 23, not 0, so it is not the empty value; that is Undefined.
        /// </summary>
        None,
        NotApplicable,
        NotMultiple,
        OfAll,
        OfAllButOne,
        Only,
        OnlyOne,
        Selected,
        Single,
        SpecificMulti,
        SpecificSingle,
        Summary,
        Unknown
    }
}
