using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the tables (the table modules of every directory) in which duplicate records are
	/// looked for, then runs GlobalCountController's duplicate count, which reports and tags them.
	/// Written for the gap: GlobalCountController.LaunchDuplicateRecordCountForm opens it.
	/// </summary>
	public class FormIdentifyDuplicates : FormOkCancel
	{
		private GlobalCountController controller;
		private CheckedListBox checkedListModules;

		public FormIdentifyDuplicates(GlobalCountController controller)
		{
			this.controller = controller;
			this.Text = "Identify Duplicate Records";
			this.HeaderCaption = "Identify Duplicate Records";
			this.HeaderSubCaption = "Check the tables to look in.";
			this.OKButtonText = "Start";

			checkedListModules = new CheckedListBox();
			checkedListModules.CheckOnClick = true;
			checkedListModules.Dock = DockStyle.Fill;
			foreach (ModuleInfoBase moduleInfo in ModuleInfoCollection.Instance)
			{
				if (moduleInfo is TableModuleInfo && moduleInfo.DataDirectory != null)
				{
					checkedListModules.Items.Add(new ModuleItem(moduleInfo));
				}
			}
			this.Controls.Add(checkedListModules);
			checkedListModules.BringToFront();
		}

		protected override bool ValidateForm()
		{
			if (checkedListModules.CheckedItems.Count == 0)
			{
				ValidateMessage = "Please check at least one table.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			ArrayList modules = new ArrayList();
			foreach (ModuleItem item in checkedListModules.CheckedItems)
			{
				modules.Add(item.ModuleInfo);
			}
			controller.CheckedModules = (ModuleInfoBase[]) modules.ToArray(typeof(ModuleInfoBase));
			controller.LaunchDuplicateRecordCount(this);
			base.ok();
		}

		private class ModuleItem
		{
			public readonly ModuleInfoBase ModuleInfo;
			public ModuleItem(ModuleInfoBase moduleInfo) { ModuleInfo = moduleInfo; }
			public override string ToString() { return ModuleInfo.DataDirectory.Caption + " - " + ModuleInfo.Caption; }
		}
	}
}
