namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Default archives biblio item (QUABEVIK) summary view, named by ArchivesBiblioSingleRecordModule; it adds nothing to SummaryViewArchivesBiblioBase, which
	/// supplies the entities and binding.
	/// </summary>
	public class SummaryViewArchivesBiblioQUABEVIK : SummaryViewArchivesBiblioBase
	{
	}
}
