namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Whether the user makes a new tag set or chooses one that exists.
    /// </summary>
    public enum TagSetActivity
    {
        /// <summary>
        /// Occurs when the user decides to create a new tag set.
        /// </summary>
        CreateNew,
        /// <summary>
        /// Occurs when the user decides to select an existing tag set.
        /// </summary>
        SelectExisting,
    }
}
