using System;
using System.ComponentModel;
using System.Windows.Forms;
using Crownwood.Magic.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Dialog around one wizard control (wizardControl, filling the form). The wizard's page
	/// changes and buttons reach the virtual On... methods, which derived wizards override to
	/// move between pages and do their work; Finish and Cancel close the dialog by default.
	/// </summary>
	public class RedWizardDialog : RedFormBase
	{
		protected WizardControl wizardControl;

		public RedWizardDialog()
		{
			wizardControl = new WizardControl();
			wizardControl.Name = "wizardControl";
			wizardControl.Dock = DockStyle.Fill;
			wizardControl.WizardPageEnter += new WizardControl.WizardPageHandler(wizardControl_WizardPageEnter);
			wizardControl.NextClick += new CancelEventHandler(wizardControl_NextClick);
			wizardControl.BackClick += new CancelEventHandler(wizardControl_BackClick);
			wizardControl.UpdateClick += new EventHandler(wizardControl_UpdateClick);
			wizardControl.FinishClick += new EventHandler(wizardControl_FinishClick);
			wizardControl.CancelClick += new EventHandler(wizardControl_CancelClick);
			Controls.Add(wizardControl);
		}

		protected virtual void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
		}

		protected virtual void OnNextClick(object sender, CancelEventArgs e)
		{
		}

		protected virtual void OnBackClick(object sender, CancelEventArgs e)
		{
		}

		protected virtual void OnUpdateClick(object sender, EventArgs e)
		{
		}

		protected virtual void OnFinishClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		protected virtual void OnCancelClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void wizardControl_WizardPageEnter(WizardPage wp, WizardControl wc) { OnWizardPageEnter(wp, wc); }
		private void wizardControl_NextClick(object sender, CancelEventArgs e) { OnNextClick(sender, e); }
		private void wizardControl_BackClick(object sender, CancelEventArgs e) { OnBackClick(sender, e); }
		private void wizardControl_UpdateClick(object sender, EventArgs e) { OnUpdateClick(sender, e); }
		private void wizardControl_FinishClick(object sender, EventArgs e) { OnFinishClick(sender, e); }
		private void wizardControl_CancelClick(object sender, EventArgs e) { OnCancelClick(sender, e); }
	}
}
