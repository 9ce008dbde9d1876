/*
 * Supplemental display kinds; Default is 0, Conservation 3 and Maint 4.
 */
namespace Alvavik.BusinessHybrid
{
    public enum SuppDisplayTypes
    {
        Default,
        QUABEVIKMaintenance,
        QUABEVIKConservation,
        // Values its callers (020, 018, 021, 004 ...) name.
        Conservation,
        Maint
    }
}
