using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Base of the page shown for a data directory's navigator node.
	/// </summary>
	public class DirectoryModule : BaseModule
	{
		public DirectoryModuleInfo LocalModuleInfo
		{
			get { return ModuleInfo as DirectoryModuleInfo; }
		}
	}
}
