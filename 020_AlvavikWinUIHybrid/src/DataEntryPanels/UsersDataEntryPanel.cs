namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the users (UsersModule, UsersSingleRecordModule): the summary view alone.
	/// </summary>
	public class UsersDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
