namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default administration task summary view, named by TasksModule and TasksSingleRecordModule; it adds nothing to SummaryViewTasksBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewTasks : SummaryViewTasksBase
	{
	}
}
