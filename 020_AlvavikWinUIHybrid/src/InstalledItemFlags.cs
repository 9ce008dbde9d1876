using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// Install flags of SystemOptions.InstalledItems that MasterInstallItems does not name.
    /// PublicSearch takes the first bit above Is_Enterprise.
    /// </summary>
    public static class InstalledItemFlags
    {
        public const MasterInstallItems PublicSearch = (MasterInstallItems)0x800000;
    }
}
