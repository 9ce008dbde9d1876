namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default AIP catalogue summary view, named by AipCatModule and AipCatSingleRecordModule; it adds nothing to SummaryViewAipcatBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewAipcat : SummaryViewAipcatBase
	{
	}
}
