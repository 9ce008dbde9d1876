/*
 * Declares an enum whose members have explicit integer values, skipping 6, so each member's number
 * is fixed and does not depend on its position.
 */
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    // logon types for CreateProcessAsUser 
    public enum LogonType2
    {
        /// <summary>
        /// Members start at 2, so the enum's default value 0 matches no named member.
        /// </summary>
        Interactive = 2,
        Network = 3,
        Batch = 4,
        Service = 5,
        Unlock = 7,
        NetworkCleartext = 8,
        NewCredentials = 9,
    };
}
