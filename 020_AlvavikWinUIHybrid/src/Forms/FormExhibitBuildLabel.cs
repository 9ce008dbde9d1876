using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Builds exhibit labels: a label layout in which [field] stands for that field of a catalogue
	/// record, filled in for each catalogue number entered (one a line). The labels can be saved as
	/// a text file.
	/// Written for the gap: BaseGridModule.DoExhibitLabelBuilder opens it.
	/// </summary>
	public class FormExhibitBuildLabel : SimpleHeaderForm
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private TextBox textTemplate, textNumbers, textLabels;

		public FormExhibitBuildLabel(DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.Text = "Build Exhibit Labels";
			this.HeaderCaption = "Build Exhibit Labels";
			this.HeaderSubCaption = "Write the label with [field] for a record's field, and list the catalogue numbers.";
			this.ClientSize = new System.Drawing.Size(800, 560);

			textTemplate = NewText(DockStyle.Top, 120, false);
			textNumbers = NewText(DockStyle.Left, 0, false);
			textNumbers.Width = 180;
			textLabels = NewText(DockStyle.Fill, 0, true);

			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			AddLink(panelLinks, "Build", 10, delegate { BuildLabels(); });
			AddLink(panelLinks, "Save...", 70, delegate { SaveLabels(); });
			AddLink(panelLinks, "Close", 140, delegate { this.Close(); });

			this.Controls.Add(textLabels);
			this.Controls.Add(textNumbers);
			this.Controls.Add(textTemplate);
			this.Controls.Add(panelLinks);
			textLabels.BringToFront();
		}

		private static TextBox NewText(DockStyle dock, int height, bool readOnly)
		{
			TextBox text = new TextBox();
			text.Multiline = true;
			text.ScrollBars = ScrollBars.Vertical;
			text.Dock = dock;
			text.ReadOnly = readOnly;
			if (height > 0) text.Height = height;
			return text;
		}

		private static void AddLink(Panel panel, string text, int left, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = 6; link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
		}

		/// <summary>The template with each [field] replaced by the row's value; unknown fields stay.</summary>
		public static string FillLabel(string template, DataRow row)
		{
			return Regex.Replace(template, @"\[([^\]]+)\]", delegate(Match m)
			{
				string field = m.Groups[1].Value;
				return row.Table.Columns.Contains(field) ? row[field].ToString().Trim() : m.Value;
			});
		}

		private void BuildLabels()
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Catalog);
			entities.MasterEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			entities.MasterEntity.Query.Load();
			DataTable table = entities.MasterEntity.DefaultView.Table;
			StringBuilder labels = new StringBuilder();
			foreach (string line in textNumbers.Lines)
			{
				string number = line.Trim();
				if (number.Length == 0) continue;
				DataRow[] rows = table.Select(entities.ReadablePrimaryKeyColumn + " = '" + number.Replace("'", "''") + "'");
				if (rows.Length == 0)
				{
					labels.Append("(" + number + " not found)" + Environment.NewLine + Environment.NewLine);
					continue;
				}
				labels.Append(FillLabel(textTemplate.Text, rows[0]) + Environment.NewLine + Environment.NewLine);
			}
			textLabels.Text = labels.ToString();
		}

		private void SaveLabels()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Text files (*.txt)|*.txt";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				File.WriteAllText(dialog.FileName, textLabels.Text);
			}
		}
	}
}
