using System;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Loads the rows of a table saved as XML (a DataSet's XML) into the table of the same name of
	/// a directory: each row is added as a new record, the columns the table has filled from the
	/// columns of the same name.
	/// Written for the gap: SystemDesignerOptions opens it.
	/// </summary>
	public class FormLoadXMLTable : FormOkCancel
	{
		private ComboBox comboDirectory;
		private TextBox textFile;

		public FormLoadXMLTable()
		{
			this.Text = "Load XML Table";
			this.HeaderCaption = "Load XML Table";
			this.OKButtonText = "Load";
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textFile = new TextBox();
			textFile.Left = 110; textFile.Top = 10; textFile.Width = 380;
			LinkLabel linkBrowse = new LinkLabel();
			linkBrowse.Text = "Browse...";
			linkBrowse.Left = 500; linkBrowse.Top = 13; linkBrowse.AutoSize = true;
			linkBrowse.LinkClicked += delegate
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = "XML files (*.xml)|*.xml";
				if (dialog.ShowDialog() == DialogResult.OK) textFile.Text = dialog.FileName;
			};
			comboDirectory = new ComboBox();
			comboDirectory.DropDownStyle = ComboBoxStyle.DropDownList;
			comboDirectory.Left = 110; comboDirectory.Top = 40; comboDirectory.Width = 300;
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				comboDirectory.Items.Add(directoryInfo);
			}
			Label labelFile = new Label();
			labelFile.Text = "XML file";
			labelFile.Left = 10; labelFile.Top = 13; labelFile.Width = 95;
			Label labelDirectory = new Label();
			labelDirectory.Text = "Directory";
			labelDirectory.Left = 10; labelDirectory.Top = 43; labelDirectory.Width = 95;
			body.Controls.Add(labelFile);
			body.Controls.Add(textFile);
			body.Controls.Add(linkBrowse);
			body.Controls.Add(labelDirectory);
			body.Controls.Add(comboDirectory);
			this.Controls.Add(body);
			body.BringToFront();
		}

		/// <summary>Adds the rows of every table of the XML file to the directory; returns how many.</summary>
		public static int LoadXml(string fileName, DataDirectoryInfo directoryInfo)
		{
			DataSet data = new DataSet();
			data.ReadXml(fileName);
			int count = 0;
			foreach (DataTable table in data.Tables)
			{
				BusinessEntity entity = EntityFactory.CreateNewEntity(table.TableName);
				entity.ConnectionString = directoryInfo.ConnectionStrings[table.TableName];
				foreach (DataRow row in table.Rows)
				{
					entity.AddNew();
					foreach (DataColumn column in table.Columns)
					{
						if (entity.DefaultView.Table.Columns.Contains(column.ColumnName) && row[column] != DBNull.Value)
						{
							entity.SetColumn(column.ColumnName, row[column]);
						}
					}
					count++;
				}
				entity.Save();
			}
			return count;
		}

		protected override void ok()
		{
			if (textFile.Text.Trim().Length == 0 || comboDirectory.SelectedItem == null)
			{
				QuickForms.NormalMessage("Please choose the XML file and the directory.");
				return;
			}
			try
			{
				int count = LoadXml(textFile.Text.Trim(), (DataDirectoryInfo) comboDirectory.SelectedItem);
				QuickForms.NormalMessage("[" + count + "] row(s) were loaded.");
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("The table could not be loaded: [" + ex.Message + "]");
				return;
			}
			base.ok();
		}
	}
}
