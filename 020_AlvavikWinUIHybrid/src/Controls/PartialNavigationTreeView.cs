/*
 * Builds and drives a DevExpress TreeList that shows either the top-level modules or the children
 * of one named module, and turns double clicks and Enter presses into module activation.
 * InitializeNavigationTree must run first: it stores the activator and parent name that every
 * later handler reads, then builds the tree through UpdateMainTree, which fills nodes and restores
 * saved expansion while the tree's event handlers are detached. Each node's Tag is a string name
 * that the handlers look up first in ModuleInfoCollection and then in ModuleOptionInfoCollection.
 * Option nodes get their children added on expand and removed on collapse, and each expand or
 * collapse made outside a build is stored as a setting.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using System.Drawing.Printing;

namespace Alvavik.WinUIHybrid.Controls
{
	public class PartialNavigationTreeView : BaseNavigationTreeView 
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Receives ShowModule calls for module nodes and is passed to option executions; when it
		/// is a MainForm it also gets right-click notifications.
		/// </summary>
		protected IModuleActivator moduleActivator;
		private DevExpress.Utils.ToolTipController toolTipController1;
		/// <summary>
		/// Name of the module whose children are shown; the home page name means parentless modules
		/// are shown instead. It is also passed along when storing and restoring expand settings.
		/// </summary>
		protected string parentModuleInfoName;
		/// <summary>
		/// depth is handed unchanged to each root item's AddTreeNodeAndSomeDescendants, which
		/// decides how many levels are added up front.
		/// </summary>
		public void InitializeNavigationTree (IModuleActivator moduleActivator, string parentModuleInfoName, int depth)
		{
			this.moduleActivator = moduleActivator;
			this.parentModuleInfoName = parentModuleInfoName;
			this.TreeList.OptionsView.ShowColumns = false;
			this.TreeList.OptionsSelection.MultiSelect = false;

			// Apply the correct settings profile for this user interface to the tree
			this.SettingsProfile = moduleActivator.SettingsProfile;
			// Settings are stored under the activator's name, so each activator keeps its own
			// section within the profile.
			this.SettingsSection = moduleActivator.Name;

			// Starts at 1, so every column except the first is hidden; the first column alone is
			// shown and carries the node text.
			for(int i = 1; i < this.TreeList.Columns.Count; i++)
			{
				this.TreeList.Columns[i].VisibleIndex = -1;
			}
			
			this.TreeList.Columns[0].VisibleIndex = 0;
			this.UpdateMainTree(parentModuleInfoName, depth);
			this.TreeList.ToolTipController = this.toolTipController1;
			toolTipController1.AddClientControl(this.TreeList);
			this.toolTipController1.SetToolTip(this.TreeList, "Double click item to activate");
			this.toolTipController1.SetToolTipIconType(this.TreeList, DevExpress.Utils.ToolTipIconType.Information);
		}


		private void UpdateMainTree(string parentModuleInfoName, int depth)
		{
			// Handlers are detached while rebuilding so that adding nodes and restoring expansion
			// neither store expand settings nor add or remove option children. The -= before each
			// += also keeps a repeated call from subscribing a handler twice.
			this.TreeList.BeforeExpand -= new BeforeExpandEventHandler(this.TreeList_BeforeExpand);
			this.TreeList.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.TreeList_FocusedNodeChanged);
			this.TreeList.AfterCollapse -= new NodeEventHandler(this.TreeList_AfterCollapse);
			this.TreeList.AfterExpand -= new NodeEventHandler(this.TreeList_AfterExpand);
            this.TreeList.MouseDown -= new MouseEventHandler(this.TreeList_MouseDown);
			this.TreeList.KeyPress -= new KeyPressEventHandler(this.TreeList_KeyPress);

			// InitializeForUpdate, then AddTreeNodes, then RestoreNodeExpandSettings: expansion
			// can only be restored once the nodes exist.
			this.InitializeForUpdate();
			this.AddTreeNodes(depth);
			this.RestoreNodeExpandSettings();
			this.TreeList.BeforeExpand += new BeforeExpandEventHandler(this.TreeList_BeforeExpand);
			this.TreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.TreeList_FocusedNodeChanged);
			this.TreeList.AfterCollapse += new NodeEventHandler(this.TreeList_AfterCollapse);
			this.TreeList.AfterExpand += new NodeEventHandler(this.TreeList_AfterExpand);
            this.TreeList.MouseDown += new MouseEventHandler(this.TreeList_MouseDown);
			this.TreeList.KeyPress += new KeyPressEventHandler(this.TreeList_KeyPress);
		}

		private void AddTreeNodes(int depth)
		{
			StartAdd();

			TreeNodeInfoBase[] modules = null;
			// The home page name selects the root level, built from modules with no parent; any
			// other name is looked up in ModuleInfoCollection and its sub-children are used.
			if ( parentModuleInfoName == ModulesRegistration.ModuleName_HomePage )
			{
				modules = ModuleInfoCollection.GetParentlessModules();
			}
			else
			{
				ModuleInfoBase parentModule = ModuleInfoCollection.Instance[parentModuleInfoName];
				modules = (TreeNodeInfoBase[]) parentModule.SubChildrenModuleInfoCollection.ToArray(typeof(TreeNodeInfoBase));

			}
			
			foreach ( TreeNodeInfoBase itemModule in modules)
			{
				// Skips only module entries that lack read-only rights; items that are not
				// ModuleInfoBase pass this check unconditionally.
				if ( !(itemModule is ModuleInfoBase && !((ModuleInfoBase) itemModule).HasRights (EDataAccessMode.ReadOnly)))
				{
					// The home page entry itself is never added as a node, nor is any item marked
					// not visible in the module tree.
					if ( itemModule.Name != ModulesRegistration.ModuleName_HomePage && itemModule.VisibleInModuleTree )
					{
						itemModule.AddTreeNodeAndSomeDescendants(this, parentModuleInfoName, depth);
					}
				}
			}

			this.EndAdd();
		}

		/// <summary>
		/// Copies the options into a separate list first, so RemoveChildTreeNodes runs for each
		/// option without iterating the live collection.
		/// </summary>
		private void RemoveDynamicallyLoadedOptions()
		{
			ArrayList optionsList = new ArrayList();
			foreach (ModuleOptionInfoBase moduleOptionInfo in ModuleOptionInfoCollection.Instance)
			{
					optionsList.Add(moduleOptionInfo);
			}
			foreach (ModuleOptionInfoBase moduleOptionInfo in optionsList)
			{
				moduleOptionInfo.RemoveChildTreeNodes(this);
			}
		}
		/// <summary>
		/// Uses the same root selection as AddTreeNodes but without the rights and visibility
		/// filters; each item restores its own saved expand state relative to parentModuleInfoName.
		/// </summary>
		private void RestoreNodeExpandSettings()
		{
			TreeNodeInfoBase[] modules = null;
			if ( parentModuleInfoName == ModulesRegistration.ModuleName_HomePage )
			{
				modules = ModuleInfoCollection.GetParentlessModules();
			}
			else
			{
				ModuleInfoBase parentModule = ModuleInfoCollection.Instance[parentModuleInfoName];
				modules = (TreeNodeInfoBase[]) parentModule.SubChildrenModuleInfoCollection.ToArray(typeof(TreeNodeInfoBase));
			}

			foreach ( TreeNodeInfoBase itemModule in modules)
			{
				if ( itemModule.Name != ModulesRegistration.ModuleName_HomePage )
				{
					itemModule.RestoreNodeExpandSetting(this, parentModuleInfoName);
				}
			}
		}
        
		private void TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
		}

		private void ApplyModuleOption(TreeListNode node)
		{
			ModuleOptionInfoBase moduleOption = ModuleOptionInfoCollection.Instance[(string)node.Tag];
			if (moduleOption != null)
				moduleOption.Execute(this.moduleActivator);
		}
		private void TreeList_AfterExpand(object sender, NodeEventArgs e)
		{
			// A node's Tag is looked up as a module first and as a module option second; nodes
			// matching neither are ignored.
			TreeNodeInfoBase treeNodeInfo = ModuleInfoCollection.Instance[(string)e.Node.Tag];
			if (treeNodeInfo == null)
				treeNodeInfo = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			// While nodes are being added the expansion is programmatic, so nothing is stored;
			// otherwise the new state is saved and the node's descendants get their own saved
			// expansion back.
			if (treeNodeInfo != null && !this.AddingNodes)
			{
				this.StoreExpandedSetting(e.Node, parentModuleInfoName);
				treeNodeInfo.RestoreNodeExpandSetting(this, parentModuleInfoName);
			}
		}
		private void TreeList_AfterCollapse (object sender, NodeEventArgs e)
		{
			TreeNodeInfoBase treeNodeInfo = ModuleInfoCollection.Instance[(string)e.Node.Tag];
			if (treeNodeInfo == null)
				treeNodeInfo = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			if (treeNodeInfo != null)
			{
				if (!this.AddingNodes)
					this.StoreExpandedSetting(e.Node, parentModuleInfoName);
				// Child nodes are removed on every collapse, even while adding, so an option's
				// children are rebuilt fresh on its next expand.
				treeNodeInfo.RemoveChildTreeNodes(this);
			}
		}

		private void TreeList_BeforeExpand (object sender, BeforeExpandEventArgs e)
		{
			ModuleOptionInfoBase options = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			if (options != null)
			{
				// If nodes are already being added, the outer add owns the children and nothing is
				// added here; otherwise the option's children are added inside a
				// StartDynamicAdd/EndDynamicAdd pair.
				bool originalDeferState = this.AddingNodes;
				if (!originalDeferState)
				{
					this.StartDynamicAdd();
					options.AddChildTreeNodes(this);
				}
				if (!originalDeferState) this.EndDynamicAdd();
			}
		}

		/// <summary>
		/// Module nodes open their module through the activator; any other node is tried as a
		/// module option, and a tag matching neither does nothing.
		/// </summary>
		private void Execute(TreeListNode node)
		{
			if (node == null)
				return;
			ModuleInfoBase moduleInfo = ModuleInfoCollection.Instance[(string) node.Tag];
			if (moduleInfo != null)
			{
				moduleActivator.ShowModule(moduleInfo);
			}
			else
			{
				ApplyModuleOption(node);
			}
		}

		private void TreeList_KeyPress (object sender, KeyPressEventArgs e)
		{
			// Character 13 is carriage return, so pressing Enter activates the focused node.
			if (e.KeyChar == (char)13)
			{
				this.Execute(this.TreeList.FocusedNode);
			}
		}

		private void TreeList_MouseDown(object sender, MouseEventArgs e)
		{
			// A double left click activates only when it hits a node; clicking empty space does
			// nothing.
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				TreeListHitInfo hitInfo = this.TreeList.CalcHitInfo(new Point(e.X, e.Y));
				if (hitInfo.Node != null)
				{
					Execute(hitInfo.Node);
				}
			}
			if (e.Button == MouseButtons.Right)
			{
				TreeListHitInfo hitInfo = this.TreeList.CalcHitInfo(new Point(e.X, e.Y));
				// Right-click is forwarded only when a node was hit and the activator is a
				// MainForm.
				if ((hitInfo.Node != null) && (this.moduleActivator is MainForm))
				{
					((MainForm) this.moduleActivator).NavigationTreeRightClick(this, hitInfo.Node);
				}
			}
		}
		#region Component Designer generated code
		public PartialNavigationTreeView()
		{
			InitializeComponent();

			this.RememberSettings = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			// 
			// toolTipController1
			// 
			this.toolTipController1.AutoPopDelay = 500;
			this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
			// 
			// PartialNavigationTreeView
			// 
			this.Name = "PartialNavigationTreeView";

		}
		#endregion

		private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
		{
			// Sets the same text and icon that InitializeNavigationTree assigns, whenever the
			// control under the pointer is any TreeList.
			if (e.SelectedControl is TreeList
				)
			{
				e.ToolTip = "Double click item to activate";
				e.IconType = DevExpress.Utils.ToolTipIconType.Information;
			}
		}
	}
}
