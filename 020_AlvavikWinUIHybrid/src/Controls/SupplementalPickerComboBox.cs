// Written from its caller (WizardMassSupplementalUpdate): a combo box of the supplemental types
// of a data directory, sorted by name; SupplementalType is the chosen one. For a mass update the
// types whose records may not be edited are left out.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SupplementalPickerComboBox : XtraUserControl
	{
		private ComboBoxEdit comboBox;
		private bool forMassSupplementalUpdate;

		public SupplementalPickerComboBox()
		{
			comboBox = new ComboBoxEdit();
			comboBox.Dock = DockStyle.Fill;
			comboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			Controls.Add(comboBox);
		}

		[Browsable(false)]
		public ComboBoxEdit ComboBox
		{
			get { return comboBox; }
		}

		[DefaultValue(false)]
		public bool ForMassSupplementalUpdate
		{
			get { return forMassSupplementalUpdate; }
			set { forMassSupplementalUpdate = value; }
		}

		/// <summary>The chosen supplemental type, or null when none is chosen.</summary>
		[Browsable(false)]
		public SupplementalType SupplementalType
		{
			get { return comboBox.EditValue as SupplementalType; }
		}

		public void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			comboBox.Properties.Items.Clear();
			foreach (DictionaryEntry entry in dataDirectoryInfo.Supplementals.GetSortedList())
			{
				SupplementalType type = (SupplementalType)entry.Value;
				if (forMassSupplementalUpdate &&
					(type.EditsAllowed == SupplementalEditsAllowed.NoEditsAllowed ||
					 type.EditsAllowed == SupplementalEditsAllowed.No ||
					 type.EditsAllowed == SupplementalEditsAllowed.ViewOnly))
					continue;
				comboBox.Properties.Items.Add(type);
			}
		}
	}
}
