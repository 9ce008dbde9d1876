namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    /// <summary>
    ///   Determines the position of the image viewer panel in a Data Entry Form.
    /// </summary>
    public enum ImagesViewerPosition 
    {
        /// <summary>
        ///   The image viewer panel is placed directly in the the form.
        /// </summary>
        Float,
        /// <summary>
        ///   The image viewer panel is dockable to the right of the form.
        /// </summary>
        DockRight,
        /// <summary>
        ///   The image viewer panel is tabbed with the rest of the forms tabs.
        /// </summary>
        Tabbed
    }
}
