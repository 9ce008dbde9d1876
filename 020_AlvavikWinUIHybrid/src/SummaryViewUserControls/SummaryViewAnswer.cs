namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default answer summary view, named by AnswerModule; it adds nothing to SummaryViewAnswerBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewAnswer : SummaryViewAnswerBase
	{
	}
}
