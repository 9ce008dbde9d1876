/*
 * Lets the user move field metadata between a tree of available fields and an ordered list of
 * chosen columns. LoadUserControl fills the tree from the fields of the entities' main and sister
 * tables. It leaves out any field already in the list, so a field sits in either the tree or the
 * list. Each tree node keeps its field object in Tag, and every move between the two controls
 * finds nodes by reference to that object. The add, remove and move actions set ChangesMade, and
 * loading clears it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;


namespace Alvavik.WinUIHybrid.Controls
{
	public class AdvancedColumnsPicker : Alvavik.WinUIHybrid.RedUserControlBase	
	{
		#region Fields

		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel panelPicker;
		private System.Windows.Forms.Label lblPickList;
		private System.Windows.Forms.Panel panelSelected;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Label lblSelected;
		private System.Windows.Forms.ListBox listBoxSelected;
		/// <summary>
		/// Set true by any add, remove or move action, even one that changes nothing, and reset to
		/// false after each load.
		/// </summary>
		public bool ChangesMade;
		private Alvavik.WinUIHybrid.RedTreeView treePickList;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.LinkLabel linkLabelCollapseAll;
		private System.Windows.Forms.LinkLabel linkLabelExpandAll;

		#endregion

		#region Properties

		[System.ComponentModel.Category("Appearance"), DefaultValue("Columns Pick List"), DescriptionAttribute("Header for the pick list")]
		public string PickListCaption
		{
			get	{return lblPickList.Text;}
			set	{lblPickList.Text = value;}
		}

		[System.ComponentModel.Category("Appearance"), DefaultValue("Columns to Show"), DescriptionAttribute("Header for the selected list")]
		public string SelecedListCaption
		{
			get	{return lblSelected.Text;}
			set	{lblSelected.Text = value;}
		}

		/// <summary>
		/// Returns the list's fields in display order. The setter replaces the list and deletes the
		/// tree node of each listed field.
		/// </summary>
		public IPseudoFieldMetadata[] SelectedColumns
		{
			get	
			{
				IPseudoFieldMetadata[] onFields = new IPseudoFieldMetadata[listBoxSelected.Items.Count];
				for (int i=0; i < listBoxSelected.Items.Count; i++)
				{
					onFields[i] = (IPseudoFieldMetadata) listBoxSelected.Items[i];
				}
				return onFields;
			}

			set
			{
				listBoxSelected.BeginUpdate();
				treePickList.TreeList.BeginUpdate();

				listBoxSelected.Items.Clear();

				foreach (IPseudoFieldMetadata field in value)
				{
					listBoxSelected.Items.Add(field);
					// The field must be the same instance stored in a node's Tag, because
					// FindNodeByTag compares references.
					treePickList.TreeList.DeleteNode(this.FindNodeByTag(field));
				}

				listBoxSelected.EndUpdate();
				treePickList.TreeList.EndUpdate();
			}
		}

		#endregion

		#region Methods
		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);
			LoadColumnsPickerList();
			// Cleared after the fill so that the loaded state counts as unedited.
			ChangesMade = false;
		}

		protected void LoadColumnsPickerList()
		{
			// Columns are rebuilt on every load. AppendNode fills cells by position, so a node's
			// label goes in the first column and its record type in the second.
			treePickList.TreeList.Columns.Clear();
			TreeListColumn colFieldLabel = treePickList.TreeList.Columns.AddField("Field Label");
			colFieldLabel.VisibleIndex = 1;
			colFieldLabel.Width = 140;

			try
			{
				// If setting the sort order throws, the column stays unsorted and loading
				// continues.
				colFieldLabel.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			}
			catch{}

			TreeListColumn colTableName = treePickList.TreeList.Columns.AddField("Class");
			colTableName.VisibleIndex = 2;

			try
			{
				colTableName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			}
			catch{}

			treePickList.TreeList.BeginUpdate();
			treePickList.TreeList.Nodes.Clear();

			// Any exception while walking the metadata ends the fill without a message. Nodes
			// added before it stay, and EndUpdate still runs.
			try
			{
				foreach (String tableName in this.entities.MainAndSisterTableNames)
				{
					foreach (FieldMetadataManager fieldMan in this.dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
					{
						foreach (FieldMetadata field in fieldMan.FieldMetadataHashtable.Values)
						{
							// Only fields with a label are offered.
							if (!RedString.Empty(field.FieldLabel))
							{
								AddFieldNode(field, -1);
							}
						}
					}
				}
			}
			catch(Exception)
			{
			}

			treePickList.TreeList.EndUpdate();
		}

		/// <summary>
		/// A parentNodeId of -1 adds a root node. A field with a ParentField is only added under a
		/// given parent, by the recursion below. Fields already in the list are skipped. For
		/// example, if parent P has subfields A and B and A is listed, P becomes a root with only B
		/// beneath it.
		/// </summary>
		private void AddFieldNode(IPseudoFieldMetadata field, int parentNodeId)
		{
			if (listBoxSelected.Items.Contains(field))
			{
				return;
			}

			if (field.ParentField != null && parentNodeId == -1)
			{
				return;
			}

			int iconIndex = -1;
			TreeListNode node = 
				treePickList.TreeList.AppendNode
				(new object[] {field.NodeLabel, field.RecordType}, parentNodeId, iconIndex, iconIndex, iconIndex);

			node.Tag = field;

			if (field.Subfields != null)
			{
				foreach (IPseudoFieldMetadata subfield in field.Subfields)
				{
					AddFieldNode(subfield, node.Id);
				}
			}
		}
		#endregion

		#region Construction/Destruction
		public AdvancedColumnsPicker()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		private void InitializeComponent()
		{
			this.panel4 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.panelPicker = new System.Windows.Forms.Panel();
			this.treePickList = new Alvavik.WinUIHybrid.RedTreeView();
			this.lblPickList = new System.Windows.Forms.Label();
			this.linkLabelCollapseAll = new System.Windows.Forms.LinkLabel();
			this.linkLabelExpandAll = new System.Windows.Forms.LinkLabel();
			this.panelSelected = new System.Windows.Forms.Panel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.lblSelected = new System.Windows.Forms.Label();
			this.listBoxSelected = new System.Windows.Forms.ListBox();
			this.panel4.SuspendLayout();
			this.panelPicker.SuspendLayout();
			this.panelSelected.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.linkLabel2);
			this.panel4.Controls.Add(this.linkLabel1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.panel4.Location = new System.Drawing.Point(269, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(150, 360);
			this.panel4.TabIndex = 8;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabel2.Location = new System.Drawing.Point(4, 170);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(143, 13);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "<- Remove Selected Item(s)";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabel1.Location = new System.Drawing.Point(14, 149);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(123, 13);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Add Selected Item(s) ->";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// panelPicker
			// 
			this.panelPicker.Controls.Add(this.treePickList);
			this.panelPicker.Controls.Add(this.lblPickList);
			this.panelPicker.Controls.Add(this.linkLabelCollapseAll);
			this.panelPicker.Controls.Add(this.linkLabelExpandAll);
			this.panelPicker.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelPicker.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.panelPicker.Location = new System.Drawing.Point(0, 0);
			this.panelPicker.Name = "panelPicker";
			this.panelPicker.Size = new System.Drawing.Size(269, 360);
			this.panelPicker.TabIndex = 6;
			// 
			// treePickList
			// 
			this.treePickList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.treePickList.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.treePickList.Appearance.Options.UseFont = true;
			this.treePickList.Location = new System.Drawing.Point(8, 25);
			this.treePickList.ModuleName = "Undefined";
			this.treePickList.Name = "treePickList";
			this.treePickList.RememberSettings = true;
			this.treePickList.SettingsProfile = null;
			this.treePickList.SettingsSection = null;
			this.treePickList.Size = new System.Drawing.Size(253, 296);
			this.treePickList.Synchronizing = false;
			this.treePickList.TabIndex = 1;
			// 
			// lblPickList
			// 
			this.lblPickList.AutoSize = true;
			this.lblPickList.Location = new System.Drawing.Point(6, 5);
			this.lblPickList.Name = "lblPickList";
			this.lblPickList.Size = new System.Drawing.Size(107, 13);
			this.lblPickList.TabIndex = 0;
			this.lblPickList.Text = "Columns Pick List";
			// 
			// linkLabelCollapseAll
			// 
			this.linkLabelCollapseAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.linkLabelCollapseAll.AutoSize = true;
			this.linkLabelCollapseAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabelCollapseAll.Location = new System.Drawing.Point(78, 336);
			this.linkLabelCollapseAll.Name = "linkLabelCollapseAll";
			this.linkLabelCollapseAll.Size = new System.Drawing.Size(61, 13);
			this.linkLabelCollapseAll.TabIndex = 6;
			this.linkLabelCollapseAll.TabStop = true;
			this.linkLabelCollapseAll.Text = "Collapse All";
			this.linkLabelCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCollapseAll_LinkClicked);
			// 
			// linkLabelExpandAll
			// 
			this.linkLabelExpandAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.linkLabelExpandAll.AutoSize = true;
			this.linkLabelExpandAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabelExpandAll.Location = new System.Drawing.Point(6, 336);
			this.linkLabelExpandAll.Name = "linkLabelExpandAll";
			this.linkLabelExpandAll.Size = new System.Drawing.Size(57, 13);
			this.linkLabelExpandAll.TabIndex = 5;
			this.linkLabelExpandAll.TabStop = true;
			this.linkLabelExpandAll.Text = "Expand All";
			this.linkLabelExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelExpandAll_LinkClicked);
			// 
			// panelSelected
			// 
			this.panelSelected.Controls.Add(this.linkLabel4);
			this.panelSelected.Controls.Add(this.linkLabel3);
			this.panelSelected.Controls.Add(this.lblSelected);
			this.panelSelected.Controls.Add(this.listBoxSelected);
			this.panelSelected.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSelected.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.panelSelected.Location = new System.Drawing.Point(617, 0);
			this.panelSelected.Name = "panelSelected";
			this.panelSelected.Padding = new System.Windows.Forms.Padding(3);
			this.panelSelected.Size = new System.Drawing.Size(252, 360);
			this.panelSelected.TabIndex = 7;
			// 
			// linkLabel4
			// 
			this.linkLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabel4.Location = new System.Drawing.Point(132, 336);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(63, 13);
			this.linkLabel4.TabIndex = 4;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Move Down";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.linkLabel3.Location = new System.Drawing.Point(54, 336);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(49, 13);
			this.linkLabel3.TabIndex = 3;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Move Up";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// lblSelected
			// 
			this.lblSelected.AutoSize = true;
			this.lblSelected.Location = new System.Drawing.Point(5, 5);
			this.lblSelected.Name = "lblSelected";
			this.lblSelected.Size = new System.Drawing.Size(107, 13);
			this.lblSelected.TabIndex = 2;
			this.lblSelected.Text = "Columns to Show";
			// 
			// listBoxSelected
			// 
			this.listBoxSelected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listBoxSelected.Location = new System.Drawing.Point(4, 25);
			this.listBoxSelected.Name = "listBoxSelected";
			this.listBoxSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxSelected.Size = new System.Drawing.Size(243, 264);
			this.listBoxSelected.TabIndex = 1;
			// 
			// AdvancedColumnsPicker
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.panelSelected);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panelPicker);
			this.Name = "AdvancedColumnsPicker";
			this.Size = new System.Drawing.Size(869, 360);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panelPicker.ResumeLayout(false);
			this.panelPicker.PerformLayout();
			this.panelSelected.ResumeLayout(false);
			this.panelSelected.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			AddSelectedItems();
		}

		protected void AddSelectedItems()
		{
			this.ChangesMade = true;
			ArrayList tagsToDeselect = new ArrayList();

			// Tags are collected first because deleting nodes changes the tree's selection while
			// it is being read.
			for (int i=0; i < treePickList.TreeList.Selection.Count; i++)
			{
				tagsToDeselect.Add(treePickList.TreeList.Selection[i].Tag);
			}
			listBoxSelected.BeginUpdate();

			foreach (IPseudoFieldMetadata field in tagsToDeselect)
			{
				TreeListNode node = this.FindNodeByTag(field);

				listBoxSelected.Items.Add(field);
				treePickList.TreeList.DeleteNode(node);
			}

			listBoxSelected.EndUpdate();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			RemoveSelectedItems();
		}

		protected void RemoveSelectedItems()
		{
			this.ChangesMade = true;
			// Selected items are copied because removing them from the list changes SelectedItems
			// during the loop.
			object[] items = new object[listBoxSelected.SelectedItems.Count];
			listBoxSelected.SelectedItems.CopyTo(items, 0);
			listBoxSelected.BeginUpdate();
			treePickList.TreeList.BeginUpdate();

			foreach (IPseudoFieldMetadata field in items)
			{
				listBoxSelected.Items.Remove(field);
				// If the parent field's node is not in the tree, GetParentNodeId returns -1, and
				// AddFieldNode then adds nothing for a field that has a ParentField.
				AddFieldNode(field, this.GetParentNodeId(field));
			}

			listBoxSelected.EndUpdate();
			treePickList.TreeList.EndUpdate();
		}
		private int GetParentNodeId(IPseudoFieldMetadata field)
		{
			if (field.ParentField != null)
			{
				TreeListNode node = this.FindNodeByTag(field.ParentField);

				if (node != null)
				{
					return node.Id;
				}
			}
			return -1;
		}

		private TreeListNode FindNodeByTag(object tag)
		{
			return FindNodeByTag(treePickList.TreeList.Nodes, tag);
		}

		/// <summary>
		/// Searches depth-first, checking each node before its children. It returns the first node
		/// whose Tag is the same object, or null.
		/// </summary>
		private TreeListNode FindNodeByTag(TreeListNodes nodes, object tag)
		{
			foreach (TreeListNode node in nodes)
			{
				if (node.Tag == tag)
				{
					return node;
				}
				TreeListNode tempNode = FindNodeByTag(node.Nodes, tag);
				if (tempNode != null)
				{
					return tempNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Moves each selected item up one place, but only when the first selected index is above
		/// 0. Indices are handled from lowest to highest, so {2,3} becomes {1,2}: item 2 moves to
		/// 1, then item 3 moves to 2. Each moved item is selected again at its new index.
		/// </summary>
		protected void MoveUp()
		{
			this.ChangesMade = true;
			object[] items = new object[listBoxSelected.SelectedIndices.Count];
			listBoxSelected.SelectedIndices.CopyTo(items, 0);

			if ( listBoxSelected.SelectedIndices.Count > 0 )
			{
				if ( listBoxSelected.SelectedIndices[0] > 0 )
				{
					listBoxSelected.BeginUpdate();

					foreach(int index in items)
					{
						object toMoveItem = listBoxSelected.Items[index];
						listBoxSelected.Items.RemoveAt(index);
						listBoxSelected.Items.Insert(index - 1, toMoveItem);
						listBoxSelected.SetSelected(index-1, true);
					}
				}
				listBoxSelected.EndUpdate();
			}
		}

		/// <summary>
		/// Handles indices from highest to lowest so that moved items do not pass each other. In a
		/// 4-item list, {1,2} becomes {2,3}: item 2 moves to 3 first, then item 1 moves to 2.
		/// Nothing moves if the last item is selected.
		/// </summary>
		protected void MoveDown()
		{
			this.ChangesMade = true;
			object[] items = new object[listBoxSelected.SelectedIndices.Count];
			listBoxSelected.SelectedIndices.CopyTo(items, 0);

			int index = 0;

			if ( listBoxSelected.SelectedIndices.Count > 0 && listBoxSelected.SelectedIndices[listBoxSelected.SelectedIndices.Count-1] != listBoxSelected.Items.Count-1)
			{
				listBoxSelected.BeginUpdate();

				for(int ii=items.Length-1; ii>=0; ii--)
				{
					index = (int)items[ii];
					object toMoveItem = listBoxSelected.Items[index];
					listBoxSelected.Items.RemoveAt(index);
					listBoxSelected.Items.Insert(index+1, toMoveItem);
					listBoxSelected.SetSelected(index+1,true);
				}
				listBoxSelected.EndUpdate();
			}
		}

		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MoveDown();
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MoveUp();
		}

		/// <summary>
		/// Expand All and Collapse All change only the tree's display, not which fields are chosen.
		/// </summary>
		private void linkLabelExpandAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			treePickList.TreeList.ExpandAll();
		}

		private void linkLabelCollapseAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			treePickList.TreeList.CollapseAll();		
		}

		#endregion
	}
}
