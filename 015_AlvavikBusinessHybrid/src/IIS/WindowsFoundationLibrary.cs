/*
 * Foundation library names by position, WCF at 0 to CardSpace at 3.
 */
namespace Alvavik.BusinessHybrid.IIS
{
    public enum WindowsFoundationLibrary
    {
        WCF,
        WPF,
        WF,
        CardSpace,
    }
}
