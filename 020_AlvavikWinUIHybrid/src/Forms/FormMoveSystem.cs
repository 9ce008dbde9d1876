using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Moves the whole system (the common data and every data directory) from the original server location, named by ServerRootPath and its connection.config, to this one, through RestoreDataController's move-system process.
	/// Written for the gap: RestoreDataController.LaunchMoveSystemForm opens it.
	/// </summary>
	public class FormMoveSystem : FormOkCancel
	{
		private RestoreDataController controller;
		private Label labelExplanation;

		public FormMoveSystem(RestoreDataController controller)
		{
			this.controller = controller;
			this.Text = "Move System";
			this.HeaderCaption = "Move System";
			this.OKButtonText = "Start";

			labelExplanation = new Label();
			labelExplanation.Dock = DockStyle.Fill;
			labelExplanation.Padding = new Padding(12);
			labelExplanation.Text = "Moves the system from its original server location (ServerRootPath in the program's configuration) to the current one: the common data and every data directory with their images. The process cannot be canceled once started.";
			this.Controls.Add(labelExplanation);
			labelExplanation.BringToFront();
		}

		protected override void ok()
		{
			if (controller.LaunchMoveSystemProcess(this))
			{
				base.ok();
			}
		}
	}
}
