using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Mobile
{
	/// <summary>
	/// Mobile panel 0, verify or update location and condition: shows the current record's location
	/// and condition (record by record through the tag set, or the record typed at the menu), and
	/// saves the values the user changes.
	/// </summary>
	public class LocationCondition : MobileRecordPanelBase
	{
		private TextBox textLocation;
		private TextBox textCondition;

		public LocationCondition()
		{
			labelTitle.Text = "Verify/Update Location and Condition";
			textLocation = AddField("Location");
			textCondition = AddField("Condition");
			AddNavigation();
			AddLink("Save", delegate { Save(); });
			AddLink("Close", delegate { RequestClose(); });
		}

		public void LoadUserControl(DataDirectoryInfo dataDirectory, EntitiesInfo entities, string tagSetName, string[] readableKey)
		{
			Start(dataDirectory, entities, tagSetName);
			ShowFirstRecord(readableKey);
		}

		protected override void ShowRecord(DataRow row)
		{
			textLocation.Text = row != null && row.Table.Columns.Contains("location") ? row["location"].ToString() : "";
			textCondition.Text = row != null && row.Table.Columns.Contains("condition") ? row["condition"].ToString() : "";
		}

		private void Save()
		{
			DataRow row = CurrentRow;
			if (row == null)
				return;
			if (row.Table.Columns.Contains("location")) row["location"] = textLocation.Text;
			if (row.Table.Columns.Contains("condition")) row["condition"] = textCondition.Text;
			SaveRecord();
		}
	}
}
