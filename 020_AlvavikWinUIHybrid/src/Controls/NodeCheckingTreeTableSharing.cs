/*
 * Builds a checkable tree for choosing which tables or alternate directories share data with a
 * primary directory. It also keeps related checks in step. The tree has three levels: category,
 * directory and table module. LoadDirectoriesForTableSharing must run first, because it stores the
 * primary directory that the node filters compare against. Each node holds a caption in column 0
 * and its module info in column 1, and every recursive walk tests that value by type.
 * SetTableSharing and SetAlternateDirectories check the nodes that match rows of a TableSharing
 * cursor, and OnNodeCheckedChanged spreads a check to related table nodes.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
namespace Alvavik.WinUIHybrid.Controls
{
	public class NodeCheckingTreeTableSharing : NodeCheckingTreeDirectories
	{
		private IContainer components;
		/// <summary>
		/// Stored by LoadDirectoriesForTableSharing before any category is added, since the
		/// directory and table filters in AddCategoryForTableSharing read its style, category and
		/// name.
		/// </summary>
		private DataDirectoryInfo primaryDirectoryInfo;
		/// <summary>
		/// True while SetCheckedOnRelatedNodes runs, so any OnNodeCheckedChanged call raised during
		/// that walk returns at once instead of starting another walk.
		/// </summary>
		private bool synchronizingNodes;
		public NodeCheckingTreeTableSharing()
		{
			this.InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		public void LoadDirectoriesForTableSharing(DataDirectoryInfo primaryDirectoryInfo, bool forAlternateDirectories)
		{
			this.primaryDirectoryInfo = primaryDirectoryInfo;
			// BeginUnboundLoad and EndUnboundLoad bracket all the appends so the tree loads as one
			// batch.
			base.TreeList.BeginUnboundLoad();
			base.TreeList.Columns.Add();
			// In alternate-directory mode only Collections is added; otherwise Shared,
			// Collections, Archives and Archeology are added in that order.
			if (!forAlternateDirectories)
			{
				this.AddCategoryForTableSharing("Shared", forAlternateDirectories);
			}
			this.AddCategoryForTableSharing("Collections", forAlternateDirectories);
			if (!forAlternateDirectories)
			{
				this.AddCategoryForTableSharing("Archives", forAlternateDirectories);
			}
			if (!forAlternateDirectories)
			{
				this.AddCategoryForTableSharing("Archeology", forAlternateDirectories);
			}
			base.TreeList.EndUnboundLoad();
		}
		protected override void OnNodeCheckedChanged(TreeListNode node, CheckState check)
		{
			// Propagation runs only under the Laser customization, and never while a propagation
			// is already in progress.
			if (this.synchronizingNodes || Customization.Instance.CustomizationType != CustomizationType.Laser)
			{
				return;
			}
			this.synchronizingNodes = true;
			// Only table-module nodes start propagation, because category and directory nodes hold
			// other module types in column 1.
			if (node[1] is TableModuleInfo)
			{
				this.SetCheckedOnRelatedNodes((TableModuleInfo)node[1], check, null);
			}
			this.synchronizingNodes = false;
		}
		/// <summary>
		/// Walks the whole tree depth-first from the roots. A node is related if it has the same
		/// entity table, or if both tables belong to the group ScannedLog, Image, People,
		/// Environment and Media. A related node in the same data directory takes the new state. A
		/// related node in another directory is unchecked when the new state is Checked, and left
		/// alone otherwise. For example, checking Image in directory A checks People in A and
		/// unchecks Image and Media in directory B.
		/// </summary>
		private void SetCheckedOnRelatedNodes(TableModuleInfo tableModuleInfo, CheckState check, TreeListNode parentNode)
		{
			TreeListNodes treeListNodes;
			if (parentNode == null)
			{
				treeListNodes = base.TreeList.Nodes;
			}
			else
			{
				treeListNodes = parentNode.Nodes;
			}
			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (treeListNode[1] is TableModuleInfo)
				{
					TableModuleInfo tableModuleInfo2 = (TableModuleInfo)treeListNode[1];
					if (tableModuleInfo2.EntityTableName == tableModuleInfo.EntityTableName || ((tableModuleInfo2.EntityTableName == EntityTableNames.ScannedLog || tableModuleInfo2.EntityTableName == EntityTableNames.Image || tableModuleInfo2.EntityTableName == EntityTableNames.People || tableModuleInfo2.EntityTableName == EntityTableNames.Environment || tableModuleInfo2.EntityTableName == EntityTableNames.Media) && (tableModuleInfo.EntityTableName == EntityTableNames.ScannedLog || tableModuleInfo.EntityTableName == EntityTableNames.Image || tableModuleInfo.EntityTableName == EntityTableNames.People || tableModuleInfo.EntityTableName == EntityTableNames.Environment || tableModuleInfo.EntityTableName == EntityTableNames.Media)))
					{
						if (tableModuleInfo.DataDirectory == tableModuleInfo2.DataDirectory)
						{
							base.SetCheckedNode(treeListNode, check, true);
						}
						else
						{
							if (check == CheckState.Checked)
							{
								base.SetCheckedNode(treeListNode, CheckState.Unchecked, true);
							}
						}
					}
				}
				// Recurses into the children of every node, whatever its type, so that tables
				// nested under directory nodes are reached.
				this.SetCheckedOnRelatedNodes(tableModuleInfo, check, treeListNode);
			}
		}
		/// <summary>
		/// Appends a category root, then each child directory that passes the filter, then, when
		/// IncludeTableModules is set, each compatible table module under it. Returns without
		/// adding anything if the category key is not found. Every node's Tag starts as Unchecked.
		/// </summary>
		protected void AddCategoryForTableSharing(string categoryName, bool forAlternateDirectories)
		{
			ModuleInfoBase moduleInfoBase = ModuleInfoCollection.Instance[ModuleInfoCollection.GetCategoryKey(categoryName)];
			if (moduleInfoBase == null)
			{
				return;
			}
			TreeListNode treeListNode = base.TreeList.AppendNode(new object[]
			{
				moduleInfoBase.Caption,
				moduleInfoBase
			}, -1, -1, -1, 0);
			treeListNode.Tag = CheckState.Unchecked;
			foreach (ModuleInfoBase moduleInfoBase2 in moduleInfoBase.ChildrenModuleInfoCollection)
			{
				// A directory is listed only if it exists, has DatabaseStatus Ok and is not the
				// primary directory. In alternate mode under Laser, it must also pair the
				// AltObject and Images styles in either direction; in every other case any style
				// passes.
				if (moduleInfoBase2.DataDirectory != null && moduleInfoBase2.DataDirectory.DatabaseStatus == DatabaseStatus.Ok && moduleInfoBase2.DataDirectory != this.primaryDirectoryInfo && (!forAlternateDirectories || Customization.Instance.CustomizationType != CustomizationType.Laser || (this.primaryDirectoryInfo.CollectionStyle == ECollectionStyle.AltObject && moduleInfoBase2.DataDirectory.CollectionStyle == ECollectionStyle.Images) || (this.primaryDirectoryInfo.CollectionStyle == ECollectionStyle.Images && moduleInfoBase2.DataDirectory.CollectionStyle == ECollectionStyle.AltObject)))
				{
					TreeListNode treeListNode2 = base.TreeList.AppendNode(new object[]
					{
						moduleInfoBase2.Caption,
						moduleInfoBase2
					}, treeListNode.Id, -1, -1, 0);
					treeListNode2.Tag = CheckState.Unchecked;
					if (base.IncludeTableModules)
					{
						foreach (ModuleInfoBase moduleInfoBase3 in moduleInfoBase2.ChildrenModuleInfoCollection)
						{
							if (moduleInfoBase3 is TableModuleInfo)
							{
								EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(((TableModuleInfo)moduleInfoBase3).MasterEntityTableName);
								// Three conditions must all hold. First, the category matches the
								// primary directory or the table is compatible across categories.
								// Second, the style matches, the table is compatible across
								// styles, or it is the Laser Archives CollectionData case. Third,
								// either the table supports sharing and the primary directory has
								// a module of the same name, or one of the Staff, CollectionData
								// or ScannedLog special cases applies.
								if ((moduleInfoBase2.DataDirectory.Category == this.primaryDirectoryInfo.Category || entitiesInfo.CompatibleAcrossCategories) && (moduleInfoBase2.DataDirectory.CollectionStyle == this.primaryDirectoryInfo.CollectionStyle || entitiesInfo.CompatibleAcrossCollectionStyles || (Customization.Instance.CustomizationType == CustomizationType.Laser && this.primaryDirectoryInfo.Category == "Archives" && entitiesInfo.EntityTableName == EntityTableNames.CollectionData)) && ((entitiesInfo.SupportsTableSharing && ModuleInfoCollection.GetTableModuleInfo(this.primaryDirectoryInfo.Name, moduleInfoBase3.ModuleName.ToString()) != null) || (Customization.Instance.CustomizationType == CustomizationType.Laser && this.primaryDirectoryInfo.Category == "Collections" && entitiesInfo.EntityTableName == EntityTableNames.Staff) || (this.primaryDirectoryInfo.Category == "Archives" && entitiesInfo.EntityTableName == EntityTableNames.CollectionData) || (this.primaryDirectoryInfo.Category == "Archives" && entitiesInfo.EntityTableName == EntityTableNames.ScannedLog)))
								{
									TreeListNode treeListNode3 = base.TreeList.AppendNode(new object[]
									{
										moduleInfoBase3.Caption,
										moduleInfoBase3
									}, treeListNode2.Id, -1, -1, 0);
									treeListNode3.Tag = CheckState.Unchecked;
								}
							}
						}
					}
				}
			}
		}
		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.Name = "NodeCheckingTreeTableSharing";
			base.ResumeLayout(false);
		}
		internal void SetTableSharing(TableSharing tableSharing, Hashtable tableSharingModules)
		{
			// Starts the walk at the root nodes.
			this.SetTableSharing(tableSharing, tableSharingModules, null);
		}
		/// <summary>
		/// For each table-module node, rewinds the cursor and scans the rows until the table name
		/// and directory name both match, compared by upper-casing. The matching node is checked
		/// and stored in tableSharingModules under the lower-cased table name, then the scan stops.
		/// A later node with the same lower-cased name overwrites the earlier entry.
		/// </summary>
		private void SetTableSharing(TableSharing tableSharing, Hashtable tableSharingModules, TreeListNode parentNode)
		{
			TreeListNodes treeListNodes;
			if (parentNode == null)
			{
				treeListNodes = base.TreeList.Nodes;
			}
			else
			{
				treeListNodes = parentNode.Nodes;
			}
			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (treeListNode[1] is TableModuleInfo)
				{
					TableModuleInfo tableModuleInfo = (TableModuleInfo)treeListNode[1];
					tableSharing.Rewind();
					// The body reads the current row before MoveNext, so an empty cursor is
					// skipped rather than read.
					if (tableSharing.RowCount > 0)
					{
						do
						{
							if (tableModuleInfo.EntityTableName.ToString().ToUpper() == tableSharing.s_TableName.ToUpper() && tableModuleInfo.DataDirectory.Name.ToUpper() == tableSharing.s_DirectoryName.ToUpper())
							{
								base.SetCheckedNode(treeListNode, CheckState.Checked, true);
								tableSharingModules[tableSharing.s_TableName.ToLower()] = tableModuleInfo;
								break;
							}
						}
						while (tableSharing.MoveNext());
					}
				}
				this.SetTableSharing(tableSharing, tableSharingModules, treeListNode);
			}
		}
		internal void SetAlternateDirectories(TableSharing tableSharing, ArrayList alternateDirectories)
		{
			this.SetAlternateDirectories(tableSharing, alternateDirectories, null);
			// After marking, expands the first root so its directories are visible.
			if (base.TreeList.Nodes.Count > 0)
			{
				base.TreeList.Nodes[0].Expanded = true;
			}
		}
		/// <summary>
		/// Walks the tree like SetTableSharing, but for directory nodes. Any row whose table name
		/// contains ALTOBJ and whose directory name matches, both compared case-insensitively,
		/// checks the node. Its module info is then added to alternateDirectories only if not
		/// already present. Scanning continues after a match.
		/// </summary>
		public void SetAlternateDirectories(TableSharing tableSharing, ArrayList alternateDirectories, TreeListNode parentNode)
		{
			TreeListNodes treeListNodes;
			if (parentNode == null)
			{
				treeListNodes = base.TreeList.Nodes;
			}
			else
			{
				treeListNodes = parentNode.Nodes;
			}
			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (treeListNode[1] is DirectoryModuleInfo)
				{
					DirectoryModuleInfo tableModuleInfo = (DirectoryModuleInfo)treeListNode[1];
					tableSharing.Rewind();
					if (tableSharing.RowCount > 0)
					{
						do
						{
							if (tableSharing.s_TableName.ToUpper().Contains("ALTOBJ".ToUpper()) && tableModuleInfo.DataDirectory.Name.ToUpper() == tableSharing.s_DirectoryName.ToUpper())
							{
								base.SetCheckedNode(treeListNode, CheckState.Checked, true);
								if (!alternateDirectories.Contains(tableModuleInfo))
								{
									alternateDirectories.Add(tableModuleInfo);
								}
							}
						}
						while (tableSharing.MoveNext());
					}
				}
				this.SetAlternateDirectories(tableSharing, alternateDirectories, treeListNode);
			}
		}
	}
}
