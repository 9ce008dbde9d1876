/*
 * Global or local search scope; Global is the zero default.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    public enum SearchType
    {
        Global,
        Local
    }
}
