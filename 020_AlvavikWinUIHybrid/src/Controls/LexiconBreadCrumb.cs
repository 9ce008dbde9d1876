// Written from its callers (FormLexicon, FormMassLexHierUpdate, CustomActionsBase): the lexicon
// breadcrumb. It shows the hierarchy path held in lexiconData (rows with "level" and "term",
// sorted by level; levels of 2001 or more are not hierarchy levels) as a row of links, and
// clicking one sets TermSelected and raises SelectedTerm.
using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class LexiconBreadCrumb : DevExpress.XtraEditors.XtraUserControl
	{
		public DataTable lexiconData;
		public string TermSelected;
		public event EventHandler SelectedTerm;

		private FlowLayoutPanel panel;

		public LexiconBreadCrumb()
		{
			panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			panel.WrapContents = false;
			Controls.Add(panel);
		}

		/// <summary>Rebuilds the links from lexiconData, root first.</summary>
		public void ResetBreadCrumb()
		{
			panel.Controls.Clear();
			if (lexiconData == null || !lexiconData.Columns.Contains("level") || !lexiconData.Columns.Contains("term"))
				return;
			DataView view = new DataView(lexiconData);
			view.Sort = "level";
			foreach (DataRowView row in view)
			{
				if (Convert.ToInt32(row.Row["level"]) >= 2001)
					break;
				LinkLabel link = new LinkLabel();
				link.AutoSize = true;
				link.Text = row.Row["term"].ToString();
				link.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
				if (panel.Controls.Count > 0)
				{
					Label sep = new Label();
					sep.AutoSize = true;
					sep.Text = ">";
					panel.Controls.Add(sep);
				}
				panel.Controls.Add(link);
			}
		}

		private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			TermSelected = ((LinkLabel)sender).Text;
			if (SelectedTerm != null)
				SelectedTerm(this, EventArgs.Empty);
		}
	}
}
