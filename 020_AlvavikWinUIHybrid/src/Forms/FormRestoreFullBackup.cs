using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Restores a full system backup (the common data and every data directory) through RestoreDataController's restore process.
	/// Written for the gap: RestoreDataController.LaunchRestoreFullSystemBackupForm opens it.
	/// </summary>
	public class FormRestoreFullBackup : FormOkCancel
	{
		private RestoreDataController controller;
		private Label labelExplanation;

		public FormRestoreFullBackup(RestoreDataController controller)
		{
			this.controller = controller;
			this.Text = "Restore Full System Backup";
			this.HeaderCaption = "Restore Full System Backup";
			this.OKButtonText = "Start";

			labelExplanation = new Label();
			labelExplanation.Dock = DockStyle.Fill;
			labelExplanation.Padding = new Padding(12);
			labelExplanation.Text = "Restores the full system backup found at the original server location (ServerRootPath in the program's configuration): the common data and every data directory. The process cannot be canceled once started.";
			this.Controls.Add(labelExplanation);
			labelExplanation.BringToFront();
		}

		protected override void ok()
		{
			if (controller.LaunchRestoreFullSystemBackupProcess(this))
			{
				base.ok();
			}
		}
	}
}
