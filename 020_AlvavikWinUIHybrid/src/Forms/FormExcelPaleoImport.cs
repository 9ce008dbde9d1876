using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.DataTools;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Written for the gap: the main menu's Excel Paleo Import. Picks an Excel workbook and hands
	/// it to ItisImport.ImportExcelData, which copies its rows into the paleo table of the
	/// taxonomy database (the one the ITIS lookups use).
	/// </summary>
	public class FormExcelPaleoImport : Form
	{
		private readonly TextBox textBoxFile = new TextBox();

		public FormExcelPaleoImport()
		{
			this.Text = "Excel Paleo Import";
			this.Size = new System.Drawing.Size(520, 130);

			Label label = new Label();
			label.Text = "Excel file:";
			label.SetBounds(8, 12, 70, 20);
			textBoxFile.SetBounds(80, 10, 330, 20);
			Button buttonBrowse = new Button();
			buttonBrowse.Text = "Browse...";
			buttonBrowse.SetBounds(416, 8, 80, 24);
			buttonBrowse.Click += new EventHandler(buttonBrowse_Click);
			Button buttonImport = new Button();
			buttonImport.Text = "Import";
			buttonImport.SetBounds(416, 44, 80, 24);
			buttonImport.Click += new EventHandler(buttonImport_Click);
			this.Controls.AddRange(new Control[] { label, textBoxFile, buttonBrowse, buttonImport });
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK)
					textBoxFile.Text = dialog.FileName;
			}
		}

		private void buttonImport_Click(object sender, EventArgs e)
		{
			if (!System.IO.File.Exists(textBoxFile.Text))
			{
				QuickForms.NormalMessage("Please choose an existing Excel file.");
				return;
			}
			try
			{
				ItisImport itisImport = new ItisImport();
				itisImport.ImportExcelData(textBoxFile.Text, ConnectionStringTools.DbfConnectionString);
				QuickForms.NormalMessage("Import finished.");
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("Import failed with the following error:" + Environment.NewLine + "[" + ex.Message + "]");
			}
		}
	}
}
