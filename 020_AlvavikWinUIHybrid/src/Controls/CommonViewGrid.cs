// Written from its callers (GlobalSearchResultsModule, and FormAutosaveViewer through
// CommonViewGridAutosave): the grid that shows records of any module in the common display form
// (directory, module, caption, name, description ...) held in its CommonViewDataSet, plus the
// "Generate local tag sets" link its host may show.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class CommonViewGrid : DevExpress.XtraEditors.XtraUserControl
	{
		private GridControl gridControl;
		private GridView gridView;
		private LinkLabel generateLocalTagSetsLinkLabel;
		private CommonViewDataSet commonViewDataSet;
		private StringCollection searchKeywords = new StringCollection();

		public event EventHandler GenerateLocalTagSetsClicked;

		public CommonViewGrid()
		{
			commonViewDataSet = new CommonViewDataSet();
			gridControl = new GridControl();
			gridView = new GridView(gridControl);
			gridControl.MainView = gridView;
			gridControl.Dock = DockStyle.Fill;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsSelection.MultiSelect = true;
			gridControl.DataSource = commonViewDataSet.CommonDisplayTable;
			generateLocalTagSetsLinkLabel = new LinkLabel();
			generateLocalTagSetsLinkLabel.Text = "Generate local tag sets";
			generateLocalTagSetsLinkLabel.Dock = DockStyle.Bottom;
			generateLocalTagSetsLinkLabel.Visible = false;
			generateLocalTagSetsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(generateLocalTagSetsLinkLabel_LinkClicked);
			Controls.Add(gridControl);
			Controls.Add(generateLocalTagSetsLinkLabel);
		}

		private void generateLocalTagSetsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (GenerateLocalTagSetsClicked != null)
				GenerateLocalTagSetsClicked(this, EventArgs.Empty);
		}

		[Browsable(false)]
		public CommonViewDataSet CommonViewDataSet
		{
			get { return commonViewDataSet; }
		}

		[Browsable(false)]
		public GridControl GridControl
		{
			get { return gridControl; }
		}

		[Browsable(false)]
		public GridView GridView
		{
			get { return gridView; }
		}

		[Browsable(false)]
		public LinkLabel GenerateLocalTagSetsLinkLabel
		{
			get { return generateLocalTagSetsLinkLabel; }
		}

		/// <summary>The words of the search that produced the rows.</summary>
		public StringCollection SearchKeywords
		{
			get { return searchKeywords; }
			set { searchKeywords = value; }
		}
	}
}
