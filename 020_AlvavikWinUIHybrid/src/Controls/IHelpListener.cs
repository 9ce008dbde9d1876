/*
 * Single-method receiver that is handed a RedHelpHolder to display.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    public interface IHelpListener
    {
        void DisplayHelp(RedHelpHolder newHelpText);
    }
}
