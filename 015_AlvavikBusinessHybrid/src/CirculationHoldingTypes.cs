namespace Alvavik.BusinessHybrid
{
    public enum CirculationHoldingTypes
    {
        /// <summary>
        /// Undefined is pinned to 0 so an unset field reads as Undefined.
        /// </summary>
        Undefined = 0,
        ItemWithNoHoldings,
        ItemWithMultipleHoldings,
        OnlyHolding,
        OneOfMultipleHoldings,
        SingleHoldingInformation,
        MultipleHoldingInformation
    }
}
