using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows, edits or adds one supplemental record of a record in a SupplementalEditPanel; Save
	/// stores it and raises FinalValueSet so the list refreshes.
	/// Written for the gap: ViewSupplementalTypeList and ObjectsListUpdateControlBase open it.
	/// </summary>
	public class FormSupplementalDetail : FormOkCancel
	{
		private SupplementalEditPanel supplementalEditPanel1;

		public event EventHandler FinalValueSet;

		private FormSupplementalDetail(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			this.Text = "Supplemental";
			this.HeaderCaption = "Supplemental";
			this.OKButtonText = "Save";
			supplementalEditPanel1 = new SupplementalEditPanel();
			supplementalEditPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(supplementalEditPanel1);
			supplementalEditPanel1.BringToFront();
			supplementalEditPanel1.LoadUserControl(entities, dataDirectoryInfo);
		}

		/// <summary>Shows or edits the supplemental record id.</summary>
		public FormSupplementalDetail(DataDirectoryInfo dataDirectoryInfo, EDataAccessMode dataAccessMode, EntitiesInfo entities, int id)
			: this(dataDirectoryInfo, entities)
		{
			supplementalEditPanel1.LoadRecord(id, dataAccessMode, entities.EntityTableName);
			if (dataAccessMode == EDataAccessMode.View)
			{
				this.LinkOKVisible = false;
				this.CANCELButtonText = "Close";
			}
		}

		/// <summary>Adds a supplemental record of the type to the record recordId.</summary>
		public FormSupplementalDetail(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, int recordId, SupplementalType type)
			: this(dataDirectoryInfo, entities)
		{
			supplementalEditPanel1.AddRecord(recordId, type, entities.EntityTableName);
		}

		protected override void ok()
		{
			SupplementalDataBase record = supplementalEditPanel1.SupplementalRecord;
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
