namespace Alvavik.WinUIControls
{
    /// <summary>
    /// Defines the background settings.
    /// </summary>
    public enum ImageBackgroundSetting
    {
        /// <summary>
        /// None draws the image with no background effect; Shadow adds a drop shadow.
        /// </summary>
        None,
        Shadow,
        /// <summary>
        /// Transparent and DefaultBackground draw no shadow either: the image fills the box
        /// over the control's own background, as with None.
        /// </summary>
        Transparent,
        DefaultBackground
    }

    /// <summary>
    /// Defines the image display settings.
    /// </summary>
    public enum ImageDisplaySetting
    {
        Normal,
        StretchImage,
        /// <summary>
        /// The same setting as StretchImage.
        /// </summary>
        Stretch = StretchImage,
        AutoSize,
        CenterImage,
        /// <summary>
        /// Unlike StretchImage, keeps the width to height ratio when scaling.
        /// </summary>
        MaintainAspectRatio
    }

    /// <summary>
    /// Defines the image position settings.
    /// </summary>
    public enum ImageHPositionSetting
    {
        /// <summary>
        /// Center is the first member, so a default value centres the image horizontally.
        /// </summary>
        Center,
        Left,
        Right
    }

    public enum ImageVPositionSetting
    {
        /// <summary>
        /// Center is the first member, so a default value centres the image vertically.
        /// </summary>
        Center,
        Top,
        Bottom
    }
}
