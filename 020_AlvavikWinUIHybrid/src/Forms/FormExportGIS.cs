using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Exports records to a GIS set with ExportGISClass: the set's name, whether it is replaced,
	/// the current record or all loaded records, and which fields give the point's name, notes,
	/// url, hover text, type, grid reference (zone/easting/northing) and "lat,lng".
	/// Written for the gap: TableModuleBase.DoExportGIS opens it.
	/// </summary>
	public class FormExportGIS : FormOkCancel
	{
		private static readonly string[] FieldCaptions = { "Name", "Notes", "Url", "Hover text", "Type", "Grid reference", "Lat,Lng" };

		private int currentPrimaryKey;
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entitiesInfo;
		private TextBox textSetName;
		private CheckBox checkOverwrite;
		private RadioButton radioCurrent, radioAll;
		private ComboBox[] comboFields = new ComboBox[7];
		private StatusBar statusBar1;

		public FormExportGIS(int currentPrimaryKey, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo,
			EntitiesInfo entitiesInfo, ArrayList selectedRows, PortableDataScope portableDataScope)
		{
			this.currentPrimaryKey = currentPrimaryKey;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entitiesInfo = entitiesInfo;
			this.Text = "Export to GIS";
			this.HeaderCaption = "Export to GIS";
			this.HeaderSubCaption = tableModuleInfo.Caption;
			this.OKButtonText = "Export";
			this.ClientSize = new System.Drawing.Size(623, 420);

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			Label labelSet = new Label();
			labelSet.Text = "GIS set name";
			labelSet.Left = 10; labelSet.Top = 13; labelSet.Width = 110;
			textSetName = new TextBox();
			textSetName.Left = 125; textSetName.Top = 10; textSetName.Width = 250;
			checkOverwrite = new CheckBox();
			checkOverwrite.Text = "Replace the set";
			checkOverwrite.Left = 390; checkOverwrite.Top = 10; checkOverwrite.Width = 150;
			radioCurrent = new RadioButton();
			radioCurrent.Text = "Current record";
			radioCurrent.Left = 10; radioCurrent.Top = 40; radioCurrent.Width = 150;
			radioCurrent.Checked = true;
			radioAll = new RadioButton();
			radioAll.Text = "All listed records";
			radioAll.Left = 170; radioAll.Top = 40; radioAll.Width = 150;
			body.Controls.Add(labelSet);
			body.Controls.Add(textSetName);
			body.Controls.Add(checkOverwrite);
			body.Controls.Add(radioCurrent);
			body.Controls.Add(radioAll);

			DataColumnCollection columns = entitiesInfo.MasterEntity.DefaultView.Table.Columns;
			for (int i = 0; i < comboFields.Length; i++)
			{
				Label label = new Label();
				label.Text = FieldCaptions[i];
				label.Left = 10; label.Top = 73 + i * 28; label.Width = 110;
				ComboBox combo = new ComboBox();
				combo.DropDownStyle = ComboBoxStyle.DropDownList;
				combo.Left = 125; combo.Top = 70 + i * 28; combo.Width = 250;
				combo.Items.Add("");
				foreach (DataColumn column in columns)
				{
					combo.Items.Add(column.ColumnName);
				}
				combo.SelectedIndex = 0;
				comboFields[i] = combo;
				body.Controls.Add(label);
				body.Controls.Add(combo);
			}

			statusBar1 = new StatusBar();
			statusBar1.Dock = DockStyle.Bottom;
			this.Controls.Add(statusBar1);
			this.Controls.Add(body);
			body.BringToFront();
		}

		protected override bool ValidateForm()
		{
			if (textSetName.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please enter the name of the GIS set.";
				return false;
			}
			if (comboFields[0].Text.Length == 0 || comboFields[1].Text.Length == 0 || comboFields[3].Text.Length == 0
				|| comboFields[4].Text.Length == 0 || comboFields[6].Text.Length == 0)
			{
				ValidateMessage = "Please choose the name, notes, hover text, type and lat,lng fields.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			string[] fieldNames = new string[comboFields.Length];
			for (int i = 0; i < comboFields.Length; i++)
			{
				fieldNames[i] = comboFields[i].Text;
			}
			// The grid reference is read only when a record's lat,lng is empty; without a grid
			// reference field such a record reads the empty lat,lng again and is left out.
			if (fieldNames[5].Length == 0) fieldNames[5] = fieldNames[6];
			int added = new ExportGISClass().ExportGISRecords(entitiesInfo, radioCurrent.Checked ? currentPrimaryKey : -1,
				statusBar1, textSetName.Text.Trim(), dataDirectoryInfo, checkOverwrite.Checked, fieldNames);
			QuickForms.NormalMessage("[" + added + "] record(s) were exported to the GIS set.");
			base.ok();
		}
	}
}
