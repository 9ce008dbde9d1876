// Stand-in for the Office interop assemblies: the failure every automation start meets here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop
{
    /// <summary>
    /// What starting Word or Excel throws here: the COM class is not registered (REGDB_E_CLASSNOTREG),
    /// as on a Windows machine without Office.
    /// </summary>
    internal static class OfficeNotInstalled
    {
        public const int ClassNotRegistered = unchecked((int)0x80040154);

        public static COMException Error(string application)
        {
            return new COMException("Microsoft " + application + " is not installed on this machine: its COM class is not registered, so it cannot be automated.", ClassNotRegistered);
        }
    }
}
