// Written from its callers (SuppToModuleTriggerPrompt, WizardMassSupplementalUpdate): the panel
// listing the module fields that supplemental-to-module triggers will set, one editable row per
// trigger. HandleSupplementalRecordChanges refreshes each row from the trigger's source field of
// the edited supplemental record.
using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ModuleSelectedFieldsEditPanel : Panel
	{
		private readonly Hashtable editors = new Hashtable();
		private ArrayList triggers;

		public ModuleSelectedFieldsEditPanel()
		{
			AutoScroll = true;
		}

		/// <summary>Builds one row (destination field, value) per trigger.</summary>
		public void LoadTriggers(ArrayList triggers)
		{
			this.triggers = triggers;
			Controls.Clear();
			editors.Clear();
			if (triggers == null)
				return;
			int top = 4;
			foreach (RedTriggerInfo trigger in triggers)
			{
				Label label = new Label();
				label.AutoSize = true;
				label.Text = trigger.DestinationField + ":";
				label.Location = new System.Drawing.Point(6, top + 3);
				TextBox box = new TextBox();
				box.Location = new System.Drawing.Point(200, top);
				box.Width = 300;
				box.Text = trigger.ActualValue;
				Controls.Add(label);
				Controls.Add(box);
				editors[trigger] = box;
				top += 26;
			}
		}

		/// <summary>Copies each trigger's source field of the record into its row.</summary>
		public void HandleSupplementalRecordChanges(SupplementalDataBase record)
		{
			if (triggers == null || record == null)
				return;
			foreach (RedTriggerInfo trigger in triggers)
			{
				TextBox box = (TextBox)editors[trigger];
				if (box == null || trigger.TriggerField.Length == 0)
					continue;
				object value = record.GetColumn(trigger.TriggerField);
				box.Text = value == null || value == DBNull.Value ? string.Empty : value.ToString();
			}
		}

		/// <summary>The value the user left in a trigger's row, or null when it has none.</summary>
		public string GetValue(RedTriggerInfo trigger)
		{
			TextBox box = (TextBox)editors[trigger];
			return box == null ? null : box.Text;
		}
	}
}
