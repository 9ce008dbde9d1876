using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Offers a list of terms to choose one from. selectedValue is the chosen term and
	/// finalValueSelected its index as text, or "999" when nothing was chosen.
	/// </summary>
	public class FormChooseFromList : FormOkCancel
	{
		public string selectedValue = "";
		public string finalValueSelected = "999";
		private ListBox listTerms;

		public FormChooseFromList()
		{
			listTerms = new ListBox();
			listTerms.Dock = DockStyle.Fill;
			listTerms.DoubleClick += delegate { ok(); };
			this.Controls.Add(listTerms);
			listTerms.BringToFront();
		}

		public void Initialize(string[] terms)
		{
			listTerms.Items.Clear();
			foreach (string term in terms)
			{
				listTerms.Items.Add(term == null ? "" : term);
			}
			if (listTerms.Items.Count > 0)
			{
				listTerms.SelectedIndex = 0;
			}
		}

		protected override void ok()
		{
			if (listTerms.SelectedIndex >= 0)
			{
				selectedValue = listTerms.SelectedItem.ToString();
				finalValueSelected = listTerms.SelectedIndex.ToString();
			}
			base.ok();
		}

		protected override void cancelForm()
		{
			selectedValue = "";
			finalValueSelected = "999";
			base.cancelForm();
		}
	}

	/// <summary>
	/// Chooses the parent term (the lexicon path) of a typed term.
	/// Written for the gap: CustomActionsBase opens it.
	/// </summary>
	public class FormChooseParent : FormChooseFromList
	{
		public FormChooseParent()
		{
			this.Text = "Choose the Parent Term";
			this.HeaderCaption = "Choose the parent term";
		}
	}

	/// <summary>
	/// Chooses one of the child terms of a typed term.
	/// Written for the gap: CustomActionsBase opens it.
	/// </summary>
	public class FormChooseChildren : FormChooseFromList
	{
		public FormChooseChildren()
		{
			this.Text = "Choose a Child Term";
			this.HeaderCaption = "Choose a child term";
		}
	}

	/// <summary>
	/// Lists the deaccession records of a NAGPRA record; Open shows the chosen one read-only.
	/// Written for the gap: SummaryViewNAGPRA opens it when there are several.
	/// </summary>
	public class FormViewNAGPRADeaccessions : FormOkCancel
	{
		private DeaccessionsData deaccessions;
		private DataDirectoryInfo dataDirectoryInfo;
		private DataGridView gridRecords;

		public FormViewNAGPRADeaccessions()
		{
			this.Text = "Deaccessions";
			this.HeaderCaption = "Deaccessions of this NAGPRA record";
			this.OKButtonText = "Open";
			this.CANCELButtonText = "Close";
			gridRecords = new DataGridView();
			gridRecords.Dock = DockStyle.Fill;
			gridRecords.ReadOnly = true;
			gridRecords.AllowUserToAddRows = false;
			gridRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridRecords.MultiSelect = false;
			this.Controls.Add(gridRecords);
			gridRecords.BringToFront();
		}

		public void SetRecords(DeaccessionsData deaccessions, DataDirectoryInfo dataDirectoryInfo)
		{
			this.deaccessions = deaccessions;
			this.dataDirectoryInfo = dataDirectoryInfo;
			gridRecords.DataSource = deaccessions.DefaultView;
		}

		protected override void ok()
		{
			if (gridRecords.CurrentRow == null || gridRecords.CurrentRow.Index < 0)
			{
				return;
			}
			string deacNbr = deaccessions.DefaultView[gridRecords.CurrentRow.Index]["deac_nbr"].ToString();
			FieldRecordLinker.LinkToRecordByReadablePrimaryKey(deacNbr, dataDirectoryInfo.Name,
				ModuleNames.Deaccessions.ToString(), EDataAccessMode.View, null);
		}
	}

	/// <summary>
	/// A test window holding one grid (MainGridControl) whose data the caller sets.
	/// Written for the gap: the archives child list controls' ShowTestData open it.
	/// </summary>
	public class FormTestDataViewer : SimpleHeaderForm
	{
		private GridControl mainGridControl;

		public FormTestDataViewer()
		{
			this.Text = "Test Data";
			this.HeaderCaption = "Test Data";
			this.ClientSize = new System.Drawing.Size(700, 450);
			mainGridControl = new GridControl();
			mainGridControl.Dock = DockStyle.Fill;
			this.Controls.Add(mainGridControl);
			mainGridControl.BringToFront();
		}

		public GridControl MainGridControl
		{
			get { return mainGridControl; }
		}
	}
}
