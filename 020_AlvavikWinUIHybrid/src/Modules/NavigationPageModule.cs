using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// A navigator page: the module header over a tree of the nodes below this module (two levels
	/// deep); double-clicking a node opens it. Home, category and directory pages use it.
	/// </summary>
	public class NavigationPageModule : DirectoryModule
	{
		protected ModuleHeader moduleHeader;
		protected PartialNavigationTreeView partialNavigationTreeView;

		public NavigationPageModule()
		{
			partialNavigationTreeView = new PartialNavigationTreeView();
			partialNavigationTreeView.Name = "partialNavigationTreeView";
			partialNavigationTreeView.Dock = DockStyle.Fill;
			moduleHeader = new ModuleHeader();
			moduleHeader.Name = "moduleHeader";
			moduleHeader.Dock = DockStyle.Top;
			Controls.Add(partialNavigationTreeView);
			Controls.Add(moduleHeader);
		}

		public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation(moduleInfo);
			moduleHeader.LoadControls(ModuleActivator, moduleInfo);
			partialNavigationTreeView.InitializeNavigationTree(ModuleActivator, moduleInfo.Name, 2);
		}

		public override void DoRefreshModule()
		{
			partialNavigationTreeView.TreeList.ClearNodes();
			partialNavigationTreeView.InitializeNavigationTree(ModuleActivator, ModuleInfo.Name, 2);
		}
	}
}
