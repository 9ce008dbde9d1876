using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Browses the values of an authority (lookup) table: the rows of the lookup's data, with a
	/// box that narrows them to the rows whose key holds the typed text. SelectedValue is the key
	/// of the chosen row, or null.
	/// Written for the gap: RedAuthorityFileHandler.BrowseAuthorityTable opens it.
	/// </summary>
	public class FormBrowseModuleAuthorityTable : FormOkCancel
	{
		private RedStandardLookups lookups;
		private DataView rows;
		private DataGridView gridRows;
		private TextBox textFind;
		private string selectedValue;

		public FormBrowseModuleAuthorityTable(IControlInformation info, DataDirectoryInfo dataDirectoryInfo, RedStandardLookups lookups)
		{
			this.lookups = lookups;
			this.Text = "Browse " + lookups.LookUpDescription;
			this.HeaderCaption = lookups.LookUpDescription;
			this.OKButtonText = "Select";
			this.ClientSize = new System.Drawing.Size(623, 450);

			rows = new DataView(lookups.LookupData.MasterEntity.DefaultView.Table);
			rows.Sort = lookups.PrimaryKey;
			textFind = new TextBox();
			textFind.Dock = DockStyle.Top;
			textFind.TextChanged += delegate
			{
				rows.RowFilter = textFind.Text.Length == 0 ? "" :
					"Convert([" + lookups.PrimaryKey + "], 'System.String') LIKE '%" + textFind.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
			};
			gridRows = new DataGridView();
			gridRows.Dock = DockStyle.Fill;
			gridRows.ReadOnly = true;
			gridRows.AllowUserToAddRows = false;
			gridRows.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridRows.MultiSelect = false;
			gridRows.DataSource = rows;
			gridRows.CellDoubleClick += delegate { ok(); };
			this.Controls.Add(gridRows);
			this.Controls.Add(textFind);
			gridRows.BringToFront();
		}

		public string SelectedValue
		{
			get { return selectedValue; }
		}

		protected override void ok()
		{
			if (gridRows.CurrentRow == null || gridRows.CurrentRow.Index < 0 || gridRows.CurrentRow.Index >= rows.Count)
			{
				QuickForms.NormalMessage("Please choose a value.");
				return;
			}
			selectedValue = rows[gridRows.CurrentRow.Index][lookups.PrimaryKey].ToString();
			base.ok();
		}
	}
}
