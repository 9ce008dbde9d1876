namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the AIP controls (AipCntlSingleRecordModule): the summary view alone.
	/// </summary>
	public class AipCntlDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
