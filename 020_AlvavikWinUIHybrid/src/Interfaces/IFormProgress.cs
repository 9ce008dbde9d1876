/*
 * Progress form shown modally over an owner window, with a parameterless Finish.
 */
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IFormProgress
    {
        DialogResult ShowDialog(IWin32Window parentWindow);
        void Finish();
    }
}
