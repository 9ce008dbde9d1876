/*
 * IIS versions by position, IIS4 at 0 to IIS7 at 4.
 */
namespace Alvavik.BusinessHybrid.IIS
{
    public enum InternetInformationServicesVersion
    {
        IIS4,
        IIS5,
        IIS51,
        IIS6,
        IIS7,
        // Values its callers (020, 018, 021, 004 ...) name.
        Any,
        Version5_0,
        Version5_1,
        Version6_0,
        Version7_0
    }
}
