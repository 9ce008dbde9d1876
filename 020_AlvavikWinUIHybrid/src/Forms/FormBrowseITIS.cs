using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Written for the gap: the ITIS browser the natural history views open from the TSN link.
	/// A name typed in is looked up as a prefix among the taxonomy's names and ranks; OK takes
	/// the picked row's TSN into tsn.
	/// </summary>
	public class FormBrowseITIS : Form
	{
		public int tsn = 0;

		private readonly TextBox textBoxName = new TextBox();
		private readonly DataGridView grid = new DataGridView();
		private readonly ItisImport itis = new ItisImport();

		public FormBrowseITIS()
		{
			this.Text = "Browse ITIS";
			this.Size = new System.Drawing.Size(600, 450);

			Panel panelTop = new Panel();
			panelTop.Dock = DockStyle.Top;
			panelTop.Height = 32;
			textBoxName.SetBounds(8, 6, 400, 20);
			Button buttonSearch = new Button();
			buttonSearch.Text = "Search";
			buttonSearch.SetBounds(416, 4, 80, 24);
			buttonSearch.Click += new EventHandler(buttonSearch_Click);
			panelTop.Controls.AddRange(new Control[] { textBoxName, buttonSearch });
			this.AcceptButton = buttonSearch;

			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);

			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Dock = DockStyle.Bottom;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = buttonCancel;
			this.Controls.AddRange(new Control[] { grid, panelTop, buttonOK, buttonCancel });
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			if (textBoxName.Text.Trim().Length == 0)
				return;
			grid.DataSource = itis.GetRankAndNamesTable(textBoxName.Text, ConnectionStringTools.DbfConnectionString);
		}

		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
				buttonOK_Click(sender, e);
		}

		/// <summary>
		/// The TSN is read from the row's tsn column, or its keyindex column when the list names
		/// it so. Without a picked row the dialog stays open.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			DataTable table = grid.DataSource as DataTable;
			if (table == null || grid.CurrentRow == null || grid.CurrentRow.Index < 0)
				return;
			DataRowView row = grid.CurrentRow.DataBoundItem as DataRowView;
			string column = table.Columns.Contains("tsn") ? "tsn" : table.Columns.Contains("keyindex") ? "keyindex" : null;
			if (row == null || column == null || !int.TryParse(row[column].ToString(), out tsn))
				return;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
