/*
 * Exposes a ViewSupp2s control and a method that activates that viewer.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface ISupp2sViewer
    {
        ViewSupp2s ViewSupp2s
        {
            get;
        }

        void ActivateSupp2Viewer();
    }
}
