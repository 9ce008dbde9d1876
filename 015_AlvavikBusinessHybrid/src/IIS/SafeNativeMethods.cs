/*
 * Imports user32 GetSystemMetrics, which returns the metric for an index, or 0 on failure.
 */
using System.Runtime.InteropServices;

namespace Alvavik.BusinessHybrid.IIS
{
    internal static class SafeNativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics", SetLastError = true)]
        internal static extern int GetSystemMetrics(SystemMetric smIndex);
    }
}
