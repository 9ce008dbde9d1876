namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a table module that can be shown on its own. Such a module declares the static
    /// properties DefaultDataEntryPanelType and DefaultSummaryViewType, which TableModuleInfo
    /// reads by reflection before any instance exists.
    /// </summary>
    public interface IShowableTableModule
    {
    }
}
