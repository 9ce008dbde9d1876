using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Written for the gap: the supplemental settings' show/hide window for one collection style.
	/// Each supplemental type gets a SupplementalVisibility row, shown when its CollectionStyles is
	/// "All" or lists the style's two-letter code. OK writes the changes: showing adds the code,
	/// hiding removes it, and hiding an "All" type lists every other style instead.
	/// </summary>
	public class FormSupplementalVisibility : Form
	{
		private readonly CollectionStyleItem collectionStyleItem;
		private readonly SupplementalMetadata supplementals = new SupplementalMetadata();
		private readonly List<SupplementalVisibility> rows = new List<SupplementalVisibility>();

		public FormSupplementalVisibility(CollectionStyleItem collectionStyleItem)
		{
			this.collectionStyleItem = collectionStyleItem;
			this.Text = "Show/Hide Supplementals - " + collectionStyleItem.ToString();
			this.Size = new System.Drawing.Size(560, 500);

			FlowLayoutPanel panelRows = new FlowLayoutPanel();
			panelRows.Dock = DockStyle.Fill;
			panelRows.FlowDirection = FlowDirection.TopDown;
			panelRows.WrapContents = false;
			panelRows.AutoScroll = true;
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Dock = DockStyle.Bottom;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = buttonCancel;
			this.Controls.AddRange(new Control[] { panelRows, buttonOK, buttonCancel });

			string code = collectionStyleItem.TwoLetterCode;
			supplementals.ConnectionString = ConnectionStringTools.DbfConnectionString;
			supplementals.Query.Load();
			if (supplementals.RowCount == 0)
				return;
			supplementals.Rewind();
			do
			{
				SupplementalVisibility row = new SupplementalVisibility(
					Convert.ToString(supplementals.GetColumn(SupplementalMetadata.ColumnNames.Type_name)),
					Convert.ToString(supplementals.GetColumn(SupplementalMetadata.ColumnNames.CustomCollectionSubStyles)),
					IsShown(Convert.ToString(supplementals.GetColumn(SupplementalMetadata.ColumnNames.CollectionStyles)), code));
				rows.Add(row);
				panelRows.Controls.Add(row);
			} while (supplementals.MoveNext());
		}

		private static bool IsShown(string styles, string code)
		{
			styles = styles.Trim();
			return string.Compare(styles, "All", true) == 0 || Array.IndexOf(Codes(styles), code.ToUpper()) >= 0;
		}

		private static string[] Codes(string styles)
		{
			string[] codes = styles.ToUpper().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < codes.Length; i++)
				codes[i] = codes[i].Trim();
			return codes;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			string code = collectionStyleItem.TwoLetterCode.ToUpper();
			if (rows.Count > 0)
			{
				supplementals.Rewind();
				int i = 0;
				do
				{
					string styles = Convert.ToString(supplementals.GetColumn(SupplementalMetadata.ColumnNames.CollectionStyles)).Trim();
					bool visible = rows[i++].IsVisible;
					if (visible == IsShown(styles, code))
						continue;
					List<string> codes = new List<string>();
					if (string.Compare(styles, "All", true) == 0)
					{
						foreach (CollectionStyleItem item in ModulesRegistration.GetCollectionStyleItemList(false))
							codes.Add(item.TwoLetterCode.ToUpper());
					}
					else
					{
						codes.AddRange(Codes(styles));
					}
					codes.Remove(code);
					if (visible)
						codes.Add(code);
					supplementals.SetColumn(SupplementalMetadata.ColumnNames.CollectionStyles, string.Join(",", codes.ToArray()));
				} while (supplementals.MoveNext());
				supplementals.Save();
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
