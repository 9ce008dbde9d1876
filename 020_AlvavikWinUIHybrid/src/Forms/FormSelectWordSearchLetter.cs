using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Lists the word-searchable fields of the entities with their word type letter ("C=Title")
	/// and lets the user pick one. Choosing raises SearchLetterSelected; CurrentSearchLetterString
	/// is then the picked field's letter followed by "=".
	/// </summary>
	public class FormSelectWordSearchLetter : Form
	{
		private ListBox listBoxFields;
		private Button buttonOK;
		private Button buttonCancel;
		private string currentSearchLetterString = "";

		public event EventHandler SearchLetterSelected;

		public FormSelectWordSearchLetter(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			listBoxFields = new ListBox();
			listBoxFields.Dock = DockStyle.Fill;
			listBoxFields.IntegralHeight = false;
			listBoxFields.DoubleClick += delegate { Choose(); };
			buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Click += delegate { Choose(); };
			buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			buttons.Controls.Add(buttonCancel);
			buttons.Controls.Add(buttonOK);
			Controls.Add(listBoxFields);
			Controls.Add(buttons);
			Text = "Select a word search letter";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(360, 400);
			CancelButton = buttonCancel;

			if (entities != null && dataDirectoryInfo != null)
			{
				foreach (string tableName in entities.MainAndSisterTableNames)
				{
					foreach (FieldMetadataManager field in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
					{
						if (field.WordType != null && field.WordType.Trim().Length > 0)
							listBoxFields.Items.Add(new FieldItem(field));
					}
				}
			}
		}

		public string CurrentSearchLetterString
		{
			get { return currentSearchLetterString; }
		}

		private void Choose()
		{
			FieldItem item = listBoxFields.SelectedItem as FieldItem;
			if (item == null)
				return;
			currentSearchLetterString = item.Field.WordType.Trim() + "=";
			if (SearchLetterSelected != null)
				SearchLetterSelected(this, EventArgs.Empty);
			DialogResult = DialogResult.OK;
			Close();
		}

		private class FieldItem
		{
			public readonly FieldMetadataManager Field;

			public FieldItem(FieldMetadataManager field)
			{
				Field = field;
			}

			public override string ToString()
			{
				return Field.GetAllLabelWithWordType();
			}
		}
	}
}
