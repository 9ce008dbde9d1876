/*
 * Fills the inherited check tree with fixed sample content: one column and four unbound nodes. Two
 * nodes are roots (parent -1), and "Test1" and "Test2" hang under node id 0, the first root. The
 * check-state images are loaded from this class's own resources.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Description of NodeCheckingTreeSimpleTest.
	/// </summary>
	public class NodeCheckingTreeSimpleTest : Alvavik.WinUIHybrid.Controls.NodeCheckingTree
	{
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every instance shows the same four nodes, because all its content comes from
		/// InitializeComponent.
		/// </summary>
		public NodeCheckingTreeSimpleTest()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NodeCheckingTreeSimpleTest));
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListChecks
			// 
			this.imageListChecks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListChecks.ImageStream")));
			// 
			// treeList
			// 
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
						this.treeListColumn1});
			this.treeList.Name = "treeList";
			this.treeList.BeginUnboundLoad();
			this.treeList.AppendNode(new object[] {
						"Test"}, -1, 0, 0, 0);
			this.treeList.AppendNode(new object[] {
						"Test1"}, 0, 0, 0, 0);
			this.treeList.AppendNode(new object[] {
						"Test2"}, 0, 0, 0, 0);
			this.treeList.AppendNode(new object[] {
						"Test"}, -1, 0, 0, 0);
			this.treeList.EndUnboundLoad();
			this.treeList.Size = new System.Drawing.Size(290, 308);
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.Caption = "treeListColumn1";
			this.treeListColumn1.FieldName = "treeListColumn1";
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.VisibleIndex = 0;
			this.treeListColumn1.Width = 92;
			// 
			// NodeCheckingTreeSimpleTest
			// 
			this.Name = "NodeCheckingTreeSimpleTest";
			this.Size = new System.Drawing.Size(290, 308);
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
