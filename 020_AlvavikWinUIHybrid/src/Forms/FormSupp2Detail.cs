using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows, edits or adds one second-level supplemental record (a Supp2Type row linked to the
	/// master record) in a Supp2EditPanel. Saving raises FinalValueSet so the list refreshes.
	/// HRCatNbr, when set, goes into the record's hr_catno column (human remains catalog number).
	/// Written for the gap: ViewSupp2TypeList opens it.
	/// </summary>
	public class FormSupp2Detail : FormOkCancel
	{
		private Supp2EditPanel supp2EditPanel1;
		private DataDirectoryInfo dataDirectoryInfo;
		private EDataAccessMode dataAccessMode;
		private string hrCatNbr;

		public event EventHandler FinalValueSet;

		public FormSupp2Detail(DataDirectoryInfo dataDirectoryInfo, EDataAccessMode dataAccessMode, EntitiesInfo entities,
			int masterEntityPrimaryKey, Supp2Type type, int supp2Id)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.dataAccessMode = dataAccessMode;
			this.Text = type.TypeName;
			this.HeaderCaption = type.TypeName;
			this.OKButtonText = "Save";

			supp2EditPanel1 = new Supp2EditPanel();
			supp2EditPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(supp2EditPanel1);
			supp2EditPanel1.BringToFront();
			supp2EditPanel1.LoadUserControl(entities, dataDirectoryInfo);

			if (supp2Id < 0)
			{
				supp2EditPanel1.AddRecord(entities.MasterEntity.MappingName, masterEntityPrimaryKey, type);
			}
			else
			{
				supp2EditPanel1.LoadRecord(supp2Id, dataAccessMode, type);
			}
			if (dataAccessMode == EDataAccessMode.View)
			{
				this.LinkOKVisible = false;
				this.CANCELButtonText = "Close";
			}
		}

		public string HRCatNbr
		{
			get { return hrCatNbr; }
			set
			{
				hrCatNbr = value;
				BusinessEntity record = supp2EditPanel1.Supp2Record as BusinessEntity;
				if (record != null && record.RowCount > 0 && record.DefaultView.Table.Columns.Contains("hr_catno"))
				{
					record.SetColumn("hr_catno", value);
				}
			}
		}

		protected override void ok()
		{
			BusinessEntity record = supp2EditPanel1.Supp2Record as BusinessEntity;
			if (record != null)
			{
				this.Validate();
				record.Save();
			}
			if (FinalValueSet != null)
			{
				FinalValueSet(this, EventArgs.Empty);
			}
			base.ok();
		}
	}
}
