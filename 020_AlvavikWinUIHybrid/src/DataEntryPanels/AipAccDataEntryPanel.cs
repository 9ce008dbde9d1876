namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the AIP accessions (AipAccModule, AipAccSingleRecordModule): the summary view alone.
	/// </summary>
	public class AipAccDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
