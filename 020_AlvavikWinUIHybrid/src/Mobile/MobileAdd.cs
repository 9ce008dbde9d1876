using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Mobile
{
	/// <summary>
	/// Mobile panel 4, add a record: a new record of the directory's master table with its
	/// readable number (the one typed at the menu, if any), name, location and condition, saved
	/// through FormMobile.DoSave.
	/// </summary>
	public class MobileAdd : MobileRecordPanelBase
	{
		private TextBox textNumber;
		private TextBox textName;
		private TextBox textLocation;
		private TextBox textCondition;

		public MobileAdd()
		{
			labelTitle.Text = "Add a Record";
			textNumber = AddField("Number");
			textName = AddField("Name");
			textLocation = AddField("Location");
			textCondition = AddField("Condition");
			AddLink("Save", delegate { Save(); });
			AddLink("Close", delegate { RequestClose(); });
		}

		public void LoadUserControl(DataDirectoryInfo dataDirectory, EntitiesInfo entities, string tagSetName, string[] readableKey)
		{
			Start(dataDirectory, entities, tagSetName);
			textNumber.Text = readableKey != null && readableKey.Length > 0 ? readableKey[0] : "";
			labelRecord.Text = "";
		}

		private static void Set(DataRow row, string column, string value)
		{
			if (!string.IsNullOrEmpty(column) && row.Table.Columns.Contains(column))
				row[column] = value;
		}

		private void Save()
		{
			Entities.MasterEntity.AddNew();
			DataRow row = CurrentRow;
			Set(row, Entities.ReadablePrimaryKeyColumn, textNumber.Text);
			Set(row, "cat_nam", textName.Text);
			Set(row, "location", textLocation.Text);
			Set(row, "condition", textCondition.Text);
			if (SaveRecord())
			{
				labelRecord.Text = Entities.GetCaptionSummary(row);
				textNumber.Text = textName.Text = textLocation.Text = textCondition.Text = "";
			}
		}
	}
}
