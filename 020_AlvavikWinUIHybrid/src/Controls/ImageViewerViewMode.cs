namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Image viewer display modes.
    /// </summary>
    public enum ImageViewerViewMode
    {
        /// <summary>
        /// Shows the thumbnails view of the images.
        /// </summary>
        Thumbnails,
        /// <summary>
        /// Shows the film strip.
        /// </summary>
        FilmStrip,
        /// <summary>
        /// Shows a single image, Photoshow.
        /// </summary>
        PhotoShow
    }
}
