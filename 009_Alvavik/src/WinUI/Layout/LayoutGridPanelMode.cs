using System.Windows.Forms;
namespace Alvavik.WinUI.Layout
{
    /// <summary>
    /// Decides whether the panel grows to fit its controls or keeps its size and may scroll.
    /// </summary>
    public enum LayoutGridPanelMode
    {
        // The panel will be resized to fit the controls.
        // This prevents the scrolling of the layout grid panel
        ResizePanelToFitControls,
        // Do not do anything to the panel (so it will likely scroll if its too large)
        LeaveSizeAlone,
        // The names the edit panels use for the two modes above.
        AutoSize = ResizePanelToFitControls,
        FixedDesignCoordinates = LeaveSizeAlone
    }
}
