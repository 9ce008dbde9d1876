namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Whether the popup closes once final values are set.
    /// </summary>
    public enum EFinalValueSetBehaviors
    {
        /// <summary>
        /// Indicates the popup should close after the final values are set
        /// </summary>
        CloseWindow,
        /// <summary>
        /// Indicates the popup should be left open after final values are set.
        /// </summary>
        LeaveWindowOpen,
        /// <summary>
        /// Indicates the popup should close and give the focus back to its owner window.
        /// </summary>
        CloseAndSetFocusOfParent
    }
}
