// Written from its callers (FormSystemGlobalOptions): the "System Options" page. It edits the
// row count at which grids switch to paging and exposes the paging help link the form hooks.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SystemOptionsControl : DevExpress.XtraEditors.XtraUserControl
	{
		private Label labelPaging;
		private NumericUpDown numericPaging;
		private LinkLabel linkLabelPagingHelp;

		public SystemOptionsControl()
		{
			labelPaging = new Label();
			labelPaging.Text = "Switch grids to paging at this many rows:";
			labelPaging.AutoSize = true;
			labelPaging.Location = new System.Drawing.Point(16, 20);
			numericPaging = new NumericUpDown();
			numericPaging.Minimum = 0;
			numericPaging.Maximum = 10000000;
			numericPaging.Location = new System.Drawing.Point(300, 18);
			linkLabelPagingHelp = new LinkLabel();
			linkLabelPagingHelp.Text = "What is paging?";
			linkLabelPagingHelp.AutoSize = true;
			linkLabelPagingHelp.Location = new System.Drawing.Point(440, 20);
			Controls.Add(labelPaging);
			Controls.Add(numericPaging);
			Controls.Add(linkLabelPagingHelp);
			Load += new EventHandler(SystemOptionsControl_Load);
			numericPaging.ValueChanged += new EventHandler(numericPaging_ValueChanged);
		}

		public LinkLabel LinkLabelPagingHelp
		{
			get { return linkLabelPagingHelp; }
		}

		private bool loading;

		private void SystemOptionsControl_Load(object sender, EventArgs e)
		{
			if (Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign() || !SystemOptions.Initialized) return;
			loading = true;
			numericPaging.Value = Math.Max(numericPaging.Minimum, Math.Min(numericPaging.Maximum, SystemOptions.Instance.SwitchToPagingRowCount));
			loading = false;
		}

		private void numericPaging_ValueChanged(object sender, EventArgs e)
		{
			if (loading || !SystemOptions.Initialized) return;
			SystemOptions.Instance.SwitchToPagingRowCount = (int)numericPaging.Value;
		}
	}
}
