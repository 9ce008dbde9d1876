/*
 * Exposes a ViewSupplementals control and a method that activates the supplemental viewer.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface ISupplementalsViewer
    {
        ViewSupplementals ViewSupplementals
        {
            get;
        }

        void ActivateSupplementalViewer();
    }
}
