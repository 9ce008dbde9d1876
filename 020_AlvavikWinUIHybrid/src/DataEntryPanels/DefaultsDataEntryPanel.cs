namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the defaults tables (DefaultsModule): the summary view alone.
	/// </summary>
	public class DefaultsDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
