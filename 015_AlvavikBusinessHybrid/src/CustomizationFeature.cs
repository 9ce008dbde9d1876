/*
 * Optional customization features, numbered by position.
 */
namespace Alvavik.BusinessHybrid
{
    public enum CustomizationFeature
    {
        /// <summary>
        /// This first member is 0, so an unset value selects it; no member stands for "no feature".
        /// </summary>
        QUABEVIKCatNbrPromptFormat,
        QUABEVIKChooseClass1InModifyAll,
        QUABEVIKRecordTypes,
        LoansInOrOut_UpdateUser5IfEndDateChanged,
        CoreofDiscovery,
        QUABEVIKFiscalYear,
        TwoScreenConservation,
        MustBeSpecialToSeeCustomDirectory,
        // Values its callers (020, 018, 021, 004 ...) name.
        HealthMonitoringFeature,
        QUABEVIKSpecials,
        ReUseDictionaryFeature,
        ShowCustomDirectories
    }
}
