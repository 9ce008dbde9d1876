using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Mobile
{
	/// <summary>
	/// Mobile panel 2, inventory: walks the tag set's records and, for each, records whether the
	/// object was found as an INVENTORY supplemental (found flag, date, user), as MobileModify's
	/// inventory link does, stamping the record as changed.
	/// </summary>
	public class Inventory : MobileRecordPanelBase
	{
		public Inventory()
		{
			labelTitle.Text = "Inventory";
			AddNavigation();
			AddLink("Found", delegate { AddInventory("Y"); });
			AddLink("Not found", delegate { AddInventory("N"); });
			AddLink("Close", delegate { RequestClose(); });
		}

		public void LoadUserControl(DataDirectoryInfo dataDirectory, EntitiesInfo entities, string tagSetName)
		{
			Start(dataDirectory, entities, tagSetName);
			ShowFirstRecord(null);
		}

		private void AddInventory(string wasFoundValue)
		{
			if (CurrentRow == null)
				return;
			SupplementalDataBase sd = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(Entities.MasterEntityTableName, dataDirectoryInfo);
			((MyGeneration.dOOdads.BusinessEntity)sd).ConnectionString = Entities.ConnectionString;
			sd.AddNew((int)Entities.PrimaryKeyValue, dataDirectoryInfo.Supplementals["INVENTORY"], wasFoundValue, DateTime.Now, dataDirectoryInfo);
			((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["cat_fld1"] = wasFoundValue;
			((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["dte_fld1"] = DateTime.Now;
			((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["cat_fld2"] = ((BusinessHybrid._Users)BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
			sd.SaveAndReclassify(dataDirectoryInfo, true);
			SaveRecord();
		}
	}
}
