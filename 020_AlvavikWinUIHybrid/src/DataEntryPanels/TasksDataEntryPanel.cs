namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Default data entry panel of the administration tasks (TasksModule, TasksSingleRecordModule): the summary view alone.
	/// </summary>
	public class TasksDataEntryPanel : SummaryOnlyDataEntryPanel
	{
	}
}
