/*
 * Forces a full garbage collection, waits for finalizers, then asks Windows to trim the process
 * working set.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvavik.WinUIControls
{
  public class MemoryManagement
  {
    [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
    private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

    public static void FlushMemory()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        // Passing -1 for both sizes tells Windows to remove as many pages as possible from the
        // working set.
        SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
    }
  }
}
