namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Page of an archives data directory: the tree of the directory's modules (group, series,
	/// file unit, item, names ...).
	/// </summary>
	public class ArchivesDirectoryItemModule : NavigationPageModule
	{
	}
}
