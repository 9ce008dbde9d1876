namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Page of an archeology data directory: the tree of the directory's modules (site, master
	/// context, context, object, artifact ...).
	/// </summary>
	public class ArcheologyDirectoryItemModule : NavigationPageModule
	{
	}
}
