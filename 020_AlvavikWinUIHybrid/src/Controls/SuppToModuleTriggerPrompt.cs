// Written from its callers (WizardMassSupplementalUpdate, WizardMassArcheologyLink): the wizard
// section prompting for the module fields that supplemental-to-module triggers set. LoadControls
// shows one row per trigger; UpdateTriggers copies the edited values back into the triggers,
// leaving SetIsEmpty triggers untouched as SupplementalTypeTriggerPrompt does.
using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SuppToModuleTriggerPrompt : DevExpress.XtraEditors.XtraUserControl
	{
		private Label header;
		private ModuleSelectedFieldsEditPanel moduleSelectedFieldsEditPanel;
		private ArrayList triggers;
		private bool showHeader = true;

		public SuppToModuleTriggerPrompt()
		{
			moduleSelectedFieldsEditPanel = new ModuleSelectedFieldsEditPanel();
			moduleSelectedFieldsEditPanel.Dock = DockStyle.Fill;
			header = new Label();
			header.Dock = DockStyle.Top;
			header.Text = "Module Information";
			Controls.Add(moduleSelectedFieldsEditPanel);
			Controls.Add(header);
		}

		public bool ShowHeader
		{
			get { return showHeader; }
			set { showHeader = value; header.Visible = value; }
		}

		public ModuleSelectedFieldsEditPanel ModuleSelectedFieldsEditPanel
		{
			get { return moduleSelectedFieldsEditPanel; }
		}

		public void LoadControls(string standardSupp, ArrayList triggers, TableModuleInfo tableModuleInfo, string masterTableName)
		{
			this.triggers = triggers;
			header.Text = masterTableName + " fields set from the supplemental";
			moduleSelectedFieldsEditPanel.LoadTriggers(triggers);
			Visible = triggers != null && triggers.Count > 0;
		}

		public void UpdateTriggers()
		{
			if (triggers == null)
				return;
			foreach (RedTriggerInfo trigger in triggers)
			{
				if ((trigger.PromptModes & Alvavik.CommonHybrid.PromptMode.SetIsEmpty) == 0)
				{
					string value = moduleSelectedFieldsEditPanel.GetValue(trigger);
					if (value != null)
						trigger.ActualValue = value;
				}
			}
		}
	}
}
