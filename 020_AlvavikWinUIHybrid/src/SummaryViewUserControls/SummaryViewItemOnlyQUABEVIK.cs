namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default item-only (QUABEVIK) summary view, named by ItemOnlySingleRecordModule; it adds nothing to SummaryViewItemOnlyBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewItemOnlyQUABEVIK : SummaryViewItemOnlyBase
	{
	}
}
