using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The full view: every field of the loaded records, one record after another, as text that
	/// can be read and copied; blank fields only when asked. This plain view takes the pictures and
	/// supplementals options but shows only the records' own fields.
	/// Written for the gap: TableModuleBase.DoFullView opens it.
	/// </summary>
	public class FormFullView : SimpleHeaderForm
	{
		private TextBox textFullView;

		public FormFullView()
		{
			this.Text = "Full View";
			this.HeaderCaption = "Full View";
			this.ClientSize = new System.Drawing.Size(700, 600);
			textFullView = new TextBox();
			textFullView.Multiline = true;
			textFullView.ReadOnly = true;
			textFullView.ScrollBars = ScrollBars.Both;
			textFullView.Dock = DockStyle.Fill;
			textFullView.Font = new System.Drawing.Font("Courier New", 9F);
			this.Controls.Add(textFullView);
			textFullView.BringToFront();
		}

		/// <summary>The text of the full view of the records in view.</summary>
		public static string BuildText(DataView view, bool showBlank)
		{
			StringBuilder text = new StringBuilder();
			int number = 0;
			foreach (DataRowView row in view)
			{
				number++;
				text.Append("---- Record " + number + " ----" + Environment.NewLine);
				foreach (DataColumn column in view.Table.Columns)
				{
					string value = row[column.ColumnName] == DBNull.Value ? "" : row[column.ColumnName].ToString().Trim();
					if (value.Length > 0 || showBlank)
					{
						text.Append(column.ColumnName.PadRight(25) + " " + value + Environment.NewLine);
					}
				}
				text.Append(Environment.NewLine);
			}
			return text.ToString();
		}

		public void LoadForm(EntitiesInfo entitiesInfo, DataDirectoryInfo dataDirectoryInfo, string caption,
			bool showPictures, bool showSupplementals, bool showBlank)
		{
			this.HeaderCaption = "Full View - " + caption;
			this.HeaderSubCaption = dataDirectoryInfo.Caption;
			textFullView.Text = BuildText(entitiesInfo.EntityForLoading.DefaultView, showBlank);
			this.Show();
		}
	}
}
