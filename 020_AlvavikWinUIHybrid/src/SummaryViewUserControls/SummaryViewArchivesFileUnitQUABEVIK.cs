namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default archives file unit (QUABEVIK) summary view, named by ArchivesFileUnitSingleRecordModule; it adds nothing to SummaryViewArchivesFileUnitBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewArchivesFileUnitQUABEVIK : SummaryViewArchivesFileUnitBase
	{
	}
}
