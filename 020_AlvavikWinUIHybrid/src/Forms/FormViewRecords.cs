using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows, read-only and in one grid, the records a mass change (modify all, find and replace,
	/// mass supplemental update, mass archeology link) is about to touch, gathered from each
	/// directory with MergeRecords; a Directory column tells where each row comes from.
	/// Written for the gap: those controllers' ViewPrimaryTableRecords open it.
	/// </summary>
	public class FormViewRecords : FormOkCancel
	{
		private DataTable records;
		private DataGridView gridRecords;

		public FormViewRecords()
		{
			this.Text = "View Records";
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.LinkOKVisible = false;
			this.CANCELButtonText = "Close";

			gridRecords = new DataGridView();
			gridRecords.Dock = DockStyle.Fill;
			gridRecords.ReadOnly = true;
			gridRecords.AllowUserToAddRows = false;
			gridRecords.AllowUserToDeleteRows = false;
			this.Controls.Add(gridRecords);
			gridRecords.BringToFront();
		}

		public DataTable Records
		{
			get { return records; }
		}

		/// <summary>
		/// Adds the loaded records of entitiesInfo, from the directory dataDirectoryInfo, to the grid.
		/// With addStandardResultColumns the entity first adds the common view's result columns.
		/// </summary>
		public void MergeRecords(EntitiesInfo entitiesInfo, DataDirectoryInfo dataDirectoryInfo, bool addStandardResultColumns)
		{
			ICommonViewSupport commonView = entitiesInfo.EntityForLoading as ICommonViewSupport;
			if (addStandardResultColumns && commonView != null)
			{
				commonView.AddStandardResultColumns();
			}
			DataTable source = entitiesInfo.EntityForLoading.DefaultView.ToTable();
			source.Columns.Add("Directory", typeof(string)).SetOrdinal(0);
			foreach (DataRow row in source.Rows)
			{
				row["Directory"] = dataDirectoryInfo.Caption;
			}
			if (records == null)
			{
				records = source.Clone();
			}
			records.Merge(source, false, MissingSchemaAction.Add);
			gridRecords.DataSource = records;
			this.HeaderSubCaption = "[" + records.Rows.Count + "] record(s)";
		}
	}
}
