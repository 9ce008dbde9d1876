/*
 * A window that shows the steps of one upgrade, picked by its id, as a tree, and saves edits when
 * the Save changes link is clicked. On load it fills an UpgradeSteps object through a connection
 * string fetched on first use, then binds its table to the tree. The save link uses that same
 * steps object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public class FormManageUpgrade : Form
	{
		private string upgradeConnectionString;
		private Int32 upgradeId;
		private UpgradeSteps steps;
		private IContainer components;
		private DevExpress.XtraTreeList.TreeList treeList1;
		private LinkLabel linkLabel1;

		/// <summary>
		/// Fetched again whenever RedString.Empty reports the cached value empty.
		/// </summary>
		public String UpgradeConnectionString
        {
			get
            {
				if (RedString.Empty(upgradeConnectionString))
                {
					upgradeConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                }
				return upgradeConnectionString;
            }
        }

		public FormManageUpgrade(Int32 upgradeId)
		{
			this.upgradeId = upgradeId;
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Loading must come first, because SetDataSource reads the steps field.
			LoadUpgradeSteps();
			SetDataSource();
		}

		void SetDataSource()
		{
			// When called off the UI thread, it re-runs itself there through Invoke and returns.
			if (InvokeRequired)
			{
				Invoke(new VoidDelegate(SetDataSource));
				return;
			}
			// The named columns below come from this bound table.
			this.treeList1.DataSource = this.steps.DefaultView.Table;
			this.treeList1.Columns["Order"].SortOrder = SortOrder.Ascending;
			this.treeList1.Columns["Order"].Width = 20;
			this.treeList1.Columns["Id"].Width = 20;
			this.treeList1.Columns["ParentId"].Width = 20;
			this.treeList1.Columns["Description"].Width = 20;
			this.treeList1.Columns["UpgradeId"].Width = 20;
			this.treeList1.Columns["Order"].OptionsColumn.FixedWidth = true;
			this.treeList1.Columns["Id"].OptionsColumn.FixedWidth = true;
			this.treeList1.Columns["ParentId"].OptionsColumn.FixedWidth = true;
			this.treeList1.Columns["Description"].OptionsColumn.FixedWidth = true;
			this.treeList1.Columns["UpgradeId"].OptionsColumn.FixedWidth = true;
			this.treeList1.ExpandAll();
		}

		public void LoadUpgradeSteps()
        {
			// Each call replaces the steps object, so edits in the previous one are no longer
			// reachable.
			steps = new UpgradeSteps();
			steps.ConnectionString = UpgradeConnectionString;
			steps.GetByUpgradeId(upgradeId);
		}
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Saves the edits made in the tree, which is bound to this steps object's table.
			steps.Save();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.linkLabel1 = new LinkLabel();
			((ISupportInitialize)this.treeList1).BeginInit();
			this.SuspendLayout();
			// treeList1
			this.treeList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.treeList1.Location = new Point(12, 12);
			this.treeList1.Name = "treeList1";
			this.treeList1.Size = new Size(561, 342);
			this.treeList1.TabIndex = 1;
			// linkLabel1
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new Point(12, 372);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new Size(76, 13);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Save changes";
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// FormManageUpgrade
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(585, 412);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.treeList1);
			this.Name = "FormManageUpgrade";
			this.Text = "FormManageUpgrade";
			((ISupportInitialize)this.treeList1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private delegate void VoidDelegate();
	}
}
