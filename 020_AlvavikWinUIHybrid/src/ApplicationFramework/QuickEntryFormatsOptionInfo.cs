/*
 * Builds the navigation-tree branch that lists quick entry formats for a table module. When the
 * branch is expanded, it loads formats from the master entity table's database according to its
 * view scope and adds one child option per named format. The two subclasses fix that scope to
 * personal or shared in their constructors. Refresh rebuilds the children, and Edit hands creation
 * of a new format to the grid module.
 */
using System;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Summary description for QuickEntryFormatsOptionInfo.
    /// </summary>
    public class QuickEntryFormatsOptionInfo : ModuleOptionInfoBase
	{
		/// <summary>
		/// Convenience property which returns the ModuleInfo as a TableModuleInfo.
		/// </summary>
		public TableModuleInfo TableModuleInfo
		{
			// The cast throws InvalidCastException if the constructor was given a module that is
			// not a TableModuleInfo, and every member below reads through this property.
			get { return (TableModuleInfo) ModuleInfo; }
		}

		public override bool ShouldLoadDynamically
		{
			get { return true; }
		}

		public QuickEntryFormatsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
			base(name, moduleInfo, parentInfo, imageIndex)
		{

		}
		
		/// <summary>
		/// Adds the child tree nodes dynamically at the call of the parent node being expanded.
		/// </summary>
		public override void AddChildTreeNodes(RedTreeView navigationTree)
		{
			if(ShouldLoadDynamically)
			{
				QuickEntryFormats currQuickEntryFormats = new QuickEntryFormats();

				// The connection string is looked up by the master entity table's name, so formats
				// come from that table's own database.
				currQuickEntryFormats.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];

				try
				{
					// Archive-style directories skip the lookup, so nothing is loaded and the node
					// is marked childless if RowCount is zero.
					if (TableModuleInfo.DataDirectory.Redirects[TableModuleInfo.MasterEntityTableName].CollectionStyle != ECollectionStyle.Archives)
					{
						// viewScope is set by the subclasses; a scope not listed here leaves the
						// formats unloaded.
						switch (viewScope)
						{
							case RecordSetViewScope.AllAccess:
								currQuickEntryFormats.GetSharedFormatsOnly(TableModuleInfo.MasterEntityTableName); // We want a separate node for these
								break;
							case RecordSetViewScope.Personal:
								currQuickEntryFormats.GetUsersFormatsOnly(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name); // We want a separate node for these
								break;
							case RecordSetViewScope.RecordSet:
								currQuickEntryFormats.GetAllScopeFormats(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name);
								break;
						}
					}
				}
				catch(Exception internalException)
				{
					// A failed load is published but not rethrown, so expansion carries on with
					// whatever rows were read.
					string message = "Could not load quick entry format information, probably because the database does not exist.";
					Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(new Exception(message, internalException));
				}

				if (currQuickEntryFormats.RowCount > 0)
				{
					// Name and Id are read before the first MoveNext, so the first row is already
					// current on entry.
					do
					{
						// Inside a do-while, continue jumps to the MoveNext condition, so a
						// blank-named format is skipped without ending the loop.
						if (RedString.Empty(currQuickEntryFormats.Name))
							continue;

						// Each child is keyed by this node's Name followed by the format name, for
						// example "My Formats" plus "Quick" gives "My FormatsQuick".
						ModuleOptionInfoBase quickEntryFormatInfo = ModuleOptionInfoCollection.Add(
							Name + currQuickEntryFormats.Name,
							EModuleOptions.QuickEntryFormat,
							ModuleInfo,
							this,
							122,
							currQuickEntryFormats.Name,
							currQuickEntryFormats.Id
						);
						// With a null tree the option is still added to the collection, but no
						// tree node is created.
						if (navigationTree != null)
							quickEntryFormatInfo.AddTreeNode(navigationTree, String.Empty);

					} while (currQuickEntryFormats.MoveNext());
				}
				else
				{
					UpdateHasChildren(navigationTree, false);
				}
			}
		}

		public override void Refresh(RedTreeView navigationTree)
		{
			// Tree nodes are tagged with the option Name; if this option has no node, there is
			// nothing to rebuild.
			DevExpress.XtraTreeList.Nodes.TreeListNode node = navigationTree.FindNodeByTag(null, Name);

			if (node == null)
				return;

			navigationTree.TreeList.FocusedNode = node; // Necessary to refresh dynamically loaded child nodes
			RemoveChildTreeNodes(navigationTree);
			AddChildTreeNodes(navigationTree);
		}

		#region Operations

		public override bool Edit(IModuleActivator moduleActivator, EEditOptions editOption)
		{
			// Only New is handled, and only for a BaseGridModule, which receives this node's
			// scope; every other case returns false.
			switch (editOption)
			{
				case EEditOptions.New:
					if (TableModuleInfo.Module is Modules.BaseGridModule)
					{
						((Modules.BaseGridModule) TableModuleInfo.Module).CreateNewQuickEntryFormat(viewScope);
						return true;
					}
					break;
			}

			return false;
		}

		#endregion

	}

    /// <summary>
    /// Summary description for MyQuickEntryFormatsOptionInfo.
    /// </summary>
    public class MyQuickEntryFormatsOptionInfo : QuickEntryFormatsOptionInfo
	{
		public MyQuickEntryFormatsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
			base(name, moduleInfo, parentInfo, imageIndex)
		{
			// Assigned after the base constructor, so this node loads only the current user's
			// formats and creates new ones in that scope.
			viewScope = RecordSetViewScope.Personal;
		}
	}

	/// <summary>
	/// Summary description for SharedQuickEntryFormatsOptionInfo.
	/// </summary>
	public class SharedQuickEntryFormatsOptionInfo : QuickEntryFormatsOptionInfo
	{
		public SharedQuickEntryFormatsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
			base(name, moduleInfo, parentInfo, imageIndex)
		{
			viewScope = RecordSetViewScope.AllAccess;
		}
	}
}
