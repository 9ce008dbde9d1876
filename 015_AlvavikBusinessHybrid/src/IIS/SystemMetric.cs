namespace Alvavik.BusinessHybrid.IIS
{
    /// <summary>
    /// Indexes of GetSystemMetrics (user32.dll).
    /// </summary>
    internal enum SystemMetric
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
        SM_CLEANBOOT = 67,
        SM_REMOTESESSION = 0x1000,
    }
}
