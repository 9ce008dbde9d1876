namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Defines when the action of a RedBarEditItem is executed.
    /// </summary> 
    public enum EditItemExecuteAction
    {
        /// <summary>
        /// RedBarEditItem actions run on Enter key up, or on every value change.
        /// </summary>
        OnEnterKeyUp,
        OnEditValueChanged
    }
}
