namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the object properties (ObjectPropertiesModule, ObjectPropertiesSingleRecordModule): the summary view alone.
	/// </summary>
	public class ObjectPropertiesDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
