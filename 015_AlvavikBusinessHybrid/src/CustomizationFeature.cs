namespace Alvavik.BusinessHybrid
{
    public enum CustomizationFeature
    {
        QUABEVIKCatNbrPromptFormat,
        QUABEVIKChooseClass1InModifyAll,
        QUABEVIKRecordTypes,
        LoansInOrOut_UpdateUser5IfEndDateChanged,
        CoreofDiscovery,
        QUABEVIKFiscalYear,
        TwoScreenConservation,
        MustBeSpecialToSeeCustomDirectory
    }
}
