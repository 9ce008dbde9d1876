namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// Layout of a popup editor form.
    /// </summary>
    public enum EPopupFormTypes
    {
        /// <summary>
        /// Corresponds to the form with just a text editor field and OK/Cancel buttons.
        /// </summary>
        Standard,
        /// <summary>
        /// Corresponds to the form with just a tree structure and no OK/Cancel buttons.
        /// </summary>
        QuickStyle
    }
}
