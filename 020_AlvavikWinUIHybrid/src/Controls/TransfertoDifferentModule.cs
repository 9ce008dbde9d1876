// Written from its caller (FormTransfertoDifferentModule): the transfer options panel. It names
// the source and destination modules and lets the user pick which source records go (selected or
// all visible) and what to do with a record already in the destination.
using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
	public class TransfertoDifferentModule : DevExpress.XtraEditors.XtraUserControl
	{
		private Label labelModules;
		private RadioButton radioSelected;
		private RadioButton radioAllVisible;
		private ComboBox comboDuplicate;
		private string sourceModuleCaption = string.Empty;
		private string destinationModuleCaption = string.Empty;

		private static readonly DuplicateRecordAction[] DuplicateActions = new DuplicateRecordAction[]
		{
			DuplicateRecordAction.IgnoreDuplicate,
			DuplicateRecordAction.UpdateDestination,
			DuplicateRecordAction.AddDuplicate,
			DuplicateRecordAction.Synchronize
		};

		public TransfertoDifferentModule()
		{
			labelModules = new Label();
			labelModules.AutoSize = true;
			labelModules.Location = new System.Drawing.Point(12, 10);
			radioSelected = new RadioButton();
			radioSelected.Text = "Selected records";
			radioSelected.AutoSize = true;
			radioSelected.Location = new System.Drawing.Point(12, 40);
			radioSelected.Checked = true;
			radioAllVisible = new RadioButton();
			radioAllVisible.Text = "All visible records";
			radioAllVisible.AutoSize = true;
			radioAllVisible.Location = new System.Drawing.Point(12, 64);
			Label labelDuplicate = new Label();
			labelDuplicate.Text = "When the record already exists in the destination:";
			labelDuplicate.AutoSize = true;
			labelDuplicate.Location = new System.Drawing.Point(12, 98);
			comboDuplicate = new ComboBox();
			comboDuplicate.DropDownStyle = ComboBoxStyle.DropDownList;
			comboDuplicate.Width = 260;
			comboDuplicate.Location = new System.Drawing.Point(12, 120);
			comboDuplicate.Items.AddRange(new object[] { "Ignore it", "Update the destination record", "Add a duplicate", "Synchronize" });
			comboDuplicate.SelectedIndex = 0;
			Controls.Add(labelModules);
			Controls.Add(radioSelected);
			Controls.Add(radioAllVisible);
			Controls.Add(labelDuplicate);
			Controls.Add(comboDuplicate);
			UpdateCaption();
		}

		private void UpdateCaption()
		{
			labelModules.Text = "Transfer from " + sourceModuleCaption + " to " + destinationModuleCaption;
		}

		public string SourceModuleCaption
		{
			get { return sourceModuleCaption; }
			set { sourceModuleCaption = value ?? string.Empty; UpdateCaption(); }
		}

		public string DestinationModuleCaption
		{
			get { return destinationModuleCaption; }
			set { destinationModuleCaption = value ?? string.Empty; UpdateCaption(); }
		}

		public SourceSelection SourceSelection
		{
			get { return radioAllVisible.Checked ? SourceSelection.AllVisibleItems : SourceSelection.SelectedItems; }
			set
			{
				radioAllVisible.Checked = value == SourceSelection.AllVisibleItems;
				radioSelected.Checked = value != SourceSelection.AllVisibleItems;
			}
		}

		public DuplicateRecordAction DuplicateRecordAction
		{
			get { return comboDuplicate.SelectedIndex < 0 ? DuplicateRecordAction.Undefined : DuplicateActions[comboDuplicate.SelectedIndex]; }
			set { comboDuplicate.SelectedIndex = Array.IndexOf(DuplicateActions, value); }
		}
	}
}
