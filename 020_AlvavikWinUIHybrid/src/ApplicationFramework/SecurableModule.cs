namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Security scopes that are not a data directory. SystemModule is the "Global" scope that
    /// holds the system-wide rights (System_Designer, InstallCustomizations ...).
    /// </summary>
    public static class SecurableModule
    {
        public const string SystemModule = "Global";
    }
}
