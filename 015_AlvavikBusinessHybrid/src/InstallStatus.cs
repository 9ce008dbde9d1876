namespace Alvavik.BusinessHybrid
{
    public enum InstallStatus
    {
        Installed,
        NotInstalled
    }
}
