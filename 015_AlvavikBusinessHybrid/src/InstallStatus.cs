namespace Alvavik.BusinessHybrid
{
    public enum InstallStatus
    {
        Installed,
        NotInstalled,
        // Values its callers (020, 018, 021, 004 ...) name.
        DidNotInstall
    }
}
