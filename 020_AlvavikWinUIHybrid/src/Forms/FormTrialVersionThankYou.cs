using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shown when a trial version closes: thanks the user and tells how many trial days remain.
	/// Written for the gap: StartAlvavikApplication opens it after the main form closes.
	/// </summary>
	public class FormTrialVersionThankYou : FormOkCancel
	{
		private Label labelMessage;

		public FormTrialVersionThankYou()
		{
			this.Text = "Thank You";
			this.HeaderCaption = "Thank you for trying " + SystemOptions.Instance.AlvavikProductName;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.CANCELButtonText = "Close";
			this.LinkOKVisible = false;

			TrialVersionSettings trial = SystemOptions.Instance.TrialVersionInfo;
			labelMessage = new Label();
			labelMessage.Dock = DockStyle.Fill;
			labelMessage.Padding = new Padding(12);
			labelMessage.Text = trial.TrialPeriodExpired
				? "Your trial period has ended. Please purchase a product key to continue using the program."
				: "You have " + trial.TrialDaysRemaining + " day(s) remaining in your trial period.";
			this.Controls.Add(labelMessage);
			labelMessage.BringToFront();
		}
	}
}
