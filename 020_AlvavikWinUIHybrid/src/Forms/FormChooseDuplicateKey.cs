using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Several records match a typed key: lists them by two display columns and returns the
	/// primary key of the chosen one in SelectedRecordID.
	/// Written for the gap: TableModuleInfo opens it when a key matches more than one record.
	/// </summary>
	public class FormChooseDuplicateKey : FormOkCancel
	{
		private DataView records;
		private string primaryKeyColumn;
		private DataGridView gridRecords;

		public FormChooseDuplicateKey(DataView records, string displayColumn1, string displayColumn2, string primaryKeyColumn)
		{
			this.records = records;
			this.primaryKeyColumn = primaryKeyColumn;
			this.Text = "Choose a Record";
			this.HeaderCaption = "Several records match";
			this.HeaderSubCaption = "Choose one.";
			gridRecords = new DataGridView();
			gridRecords.Dock = DockStyle.Fill;
			gridRecords.ReadOnly = true;
			gridRecords.AllowUserToAddRows = false;
			gridRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridRecords.MultiSelect = false;
			gridRecords.AutoGenerateColumns = false;
			AddColumn(displayColumn1);
			AddColumn(displayColumn2);
			gridRecords.DataSource = records;
			gridRecords.CellDoubleClick += delegate { ok(); };
			this.Controls.Add(gridRecords);
			gridRecords.BringToFront();
		}

		private void AddColumn(string columnName)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = columnName;
			column.HeaderText = columnName;
			column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			gridRecords.Columns.Add(column);
		}

		public int SelectedRecordID
		{
			get
			{
				if (gridRecords.CurrentRow == null || gridRecords.CurrentRow.Index < 0 || gridRecords.CurrentRow.Index >= records.Count)
				{
					return -1;
				}
				return Convert.ToInt32(records[gridRecords.CurrentRow.Index][primaryKeyColumn]);
			}
		}

		protected override bool ValidateForm()
		{
			if (SelectedRecordID == -1)
			{
				ValidateMessage = "Please choose a record.";
				return false;
			}
			return true;
		}
	}
}
