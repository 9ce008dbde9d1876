// The installed-item flags that 021's masters test in SystemOptions.InstalledItems under their older names
// (EInstalledItems in the PublicSearch masters, E_InstalledItems in SPAR's). Only the web site uses them. The
// flags are bits above MasterInstallItems.All that no product key sets, so the masters' licence check of the
// server's computer name stays in force wherever they are tested.
namespace Alvavik.BusinessHybrid
{
    public static class EInstalledItems
    {
        public const MasterInstallItems AlvavikInternational = (MasterInstallItems)0x800000;
    }

    public enum E_InstalledItems
    {
        Local = 0x1000000,
    }
}
