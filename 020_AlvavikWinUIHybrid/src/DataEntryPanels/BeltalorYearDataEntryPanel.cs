namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the BELTALOR years (BeltalorModule): the summary view alone.
	/// </summary>
	public class BeltalorYearDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
