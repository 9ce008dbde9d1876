using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Report-only mode of the BELTALOR generator: lists the rows the generator holds (park, year,
	/// component, directory) without writing any record; they can be saved as a text file.
	/// Written for the gap: FormBELTALORGenerator opens it.
	/// </summary>
	public class FormBELTALORReportFiles : FormOkCancel
	{
		private DataTable holdingTable;

		public FormBELTALORReportFiles(FormBELTALORGenerator generator, DataTable holdingTable, DataDirectoryInfo dataDirectoryInfo)
		{
			this.holdingTable = holdingTable;
			this.Text = "BELTALOR Report Files";
			this.HeaderCaption = "BELTALOR Report Files";
			this.HeaderSubCaption = dataDirectoryInfo == null ? "" : dataDirectoryInfo.Caption;
			this.OKButtonText = "Save...";
			this.CANCELButtonText = "Close";
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.DataSource = holdingTable;
			this.Controls.Add(grid);
			grid.BringToFront();
		}

		protected override void ok()
		{
			if (holdingTable == null) return;
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Text files (*.txt)|*.txt";
			if (dialog.ShowDialog() != DialogResult.OK) return;
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (DataRow row in holdingTable.Rows)
			{
				text.Append(string.Join("\t", Array.ConvertAll(row.ItemArray, delegate(object o) { return o == null ? "" : o.ToString(); })));
				text.Append(Environment.NewLine);
			}
			System.IO.File.WriteAllText(dialog.FileName, text.ToString());
		}
	}
}
