// NodeCheckingTreeDirectories: the check tree of data directories (and their tables) that backup, bad
// dates, reclassify and table sharing (NodeCheckingTreeTableSharing derives from it) use; no file held
// it, so it is written from those callers after NodeCheckingTreeTableSharing's way of filling the tree.
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Lists the registered data directories under their categories, each with its table modules when
	/// IncludeTableModules is set. Column 0 is the caption, column 1 the module info; a node's Tag holds
	/// its CheckState.
	/// </summary>
	public class NodeCheckingTreeDirectories : NodeCheckingTree
	{
		public bool IncludeTableModules = true;
		public bool IncludeSystemDirectories = false;
		public bool IncludeCustomDirectories = false;
		public bool OnlyTablesThatAreVisibleInMainTree = false;
		public bool OnlyTablesThatSupportWordSearch = false;

		/// <summary>
		/// Fills the tree from the module collection: the system directory (when included), then the
		/// Shared, Collections, Archives, Archeology (and Custom, when included) categories.
		/// </summary>
		public void LoadDirectories()
		{
			TreeList.BeginUnboundLoad();
			TreeList.Nodes.Clear();
			if (TreeList.Columns.Count < 2)
			{
				while (TreeList.Columns.Count < 2)
					TreeList.Columns.Add();
			}
			if (IncludeSystemDirectories)
			{
				ModuleInfoBase common = ModuleInfoCollection.Instance["Common"];
				if (common != null && common.DataDirectory != null)
					AddDirectory(common, -1);
			}
			foreach (string category in new string[] { "Shared", "Collections", "Archives", "Archeology", "Custom" })
			{
				if (category == "Custom" && !IncludeCustomDirectories)
					continue;
				ModuleInfoBase categoryInfo = ModuleInfoCollection.Instance[ModuleInfoCollection.GetCategoryKey(category)];
				if (categoryInfo == null)
					continue;
				TreeListNode categoryNode = TreeList.AppendNode(new object[] { categoryInfo.Caption, categoryInfo }, -1);
				categoryNode.Tag = CheckState.Unchecked;
				foreach (ModuleInfoBase directory in categoryInfo.ChildrenModuleInfoCollection)
				{
					if (directory.DataDirectory != null)
						AddDirectory(directory, categoryNode.Id);
				}
			}
			TreeList.EndUnboundLoad();
		}

		private void AddDirectory(ModuleInfoBase directory, int parentId)
		{
			TreeListNode directoryNode = TreeList.AppendNode(new object[] { directory.Caption, directory }, parentId);
			directoryNode.Tag = CheckState.Unchecked;
			if (!IncludeTableModules)
				return;
			foreach (ModuleInfoBase module in directory.ChildrenModuleInfoCollection)
			{
				TableModuleInfo table = module as TableModuleInfo;
				if (table == null
					|| (OnlyTablesThatAreVisibleInMainTree && !table.VisibleInMainTree)
					|| (OnlyTablesThatSupportWordSearch && !table.SupportsWordSearch))
					continue;
				TreeListNode tableNode = TreeList.AppendNode(new object[] { table.Caption, table }, directoryNode.Id);
				tableNode.Tag = CheckState.Unchecked;
			}
		}

		/// <summary>
		/// The module infos of the checked nodes (directories and tables), in tree order.
		/// </summary>
		public ModuleInfoBase[] GetCheckedModules()
		{
			ArrayList modules = new ArrayList();
			GetCheckedModules(TreeList.Nodes, modules);
			return (ModuleInfoBase[])modules.ToArray(typeof(ModuleInfoBase));
		}

		private static void GetCheckedModules(TreeListNodes nodes, ArrayList modules)
		{
			foreach (TreeListNode node in nodes)
			{
				if (node.Tag is CheckState && (CheckState)node.Tag == CheckState.Checked && node[1] is ModuleInfoBase
					&& !(node[1] is CategoryInfo))
					modules.Add(node[1]);
				GetCheckedModules(node.Nodes, modules);
			}
		}

		/// <summary>
		/// Sets check on the directories of collection style style (and their tables); with
		/// othersToo the other directories are set too.
		/// </summary>
		public void SetCheckedCertainNodes(CheckState check, ECollectionStyle style, bool othersToo)
		{
			TreeList.BeginUpdate();
			SetCheckedCertainNodes(TreeList.Nodes, check, style, othersToo);
			TreeList.EndUpdate();
		}

		private void SetCheckedCertainNodes(TreeListNodes nodes, CheckState check, ECollectionStyle style, bool othersToo)
		{
			foreach (TreeListNode node in nodes)
			{
				ModuleInfoBase info = node[1] as ModuleInfoBase;
				if (info != null && !(info is TableModuleInfo) && !(info is CategoryInfo) && info.DataDirectory != null)
				{
					if (info.DataDirectory.CollectionStyle == style || othersToo)
						SetCheckedNode(node, check, true);
				}
				else
				{
					SetCheckedCertainNodes(node.Nodes, check, style, othersToo);
				}
			}
		}
	}
}
