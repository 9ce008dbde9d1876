using System;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Counts the images attached to records: the rows of each directory's images table, one line
	/// per directory and a total.
	/// Written for the gap: BaseModule.DoImageCount opens it.
	/// </summary>
	public class FormImageCount : FormOkCancel
	{
		private DataGridView gridCounts;
		private DataTable counts;

		public FormImageCount()
		{
			this.Text = "Image Count";
			this.HeaderCaption = "Image Count";
			this.OKButtonText = "Count";
			this.CANCELButtonText = "Close";

			counts = new DataTable("ImageCount");
			counts.Columns.Add("Directory", typeof(string));
			counts.Columns.Add("Images", typeof(int));
			gridCounts = new DataGridView();
			gridCounts.Dock = DockStyle.Fill;
			gridCounts.ReadOnly = true;
			gridCounts.AllowUserToAddRows = false;
			gridCounts.DataSource = counts;
			this.Controls.Add(gridCounts);
			gridCounts.BringToFront();
		}

		/// <summary>Counts the image rows of every directory; a directory without images table counts 0.</summary>
		public DataTable CountImages()
		{
			counts.Rows.Clear();
			int total = 0;
			string imagesTable = EntityTableNames.Images.ToString().ToLower();
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				int count = 0;
				try
				{
					BusinessEntity images = EntityFactory.CreateNewEntity(imagesTable);
					images.ConnectionString = directoryInfo.ConnectionStrings[imagesTable];
					images.Query.Load();
					count = images.RowCount;
				}
				catch (Exception)
				{
					// the directory has no images table
				}
				counts.Rows.Add(directoryInfo.Caption, count);
				total += count;
			}
			counts.Rows.Add("Total", total);
			return counts;
		}

		protected override void ok()
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				CountImages();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
