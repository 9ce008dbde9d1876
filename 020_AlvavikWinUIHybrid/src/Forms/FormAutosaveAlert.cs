using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Tells the user at start that records were autosaved and not yet stored (after a crash, say)
	/// and offers to review them in the autosave viewer.
	/// Written for the gap: Autosave.ViewRecords opens it; BaseModule looks for it among the open forms.
	/// </summary>
	public class FormAutosaveAlert : FormOkCancel
	{
		private AutosaveRecords autosaveRecords;

		public FormAutosaveAlert(AutosaveRecords autosaveRecords)
		{
			this.autosaveRecords = autosaveRecords;
			this.Text = "Autosaved Records";
			this.HeaderCaption = "Autosaved Records";
			this.OKButtonText = "Review";
			this.CANCELButtonText = "Later";
			Label labelMessage = new Label();
			labelMessage.Dock = DockStyle.Fill;
			labelMessage.Padding = new Padding(12);
			labelMessage.Text = "[" + autosaveRecords.RowCount + "] record(s) were autosaved and have not been saved. Review them now?";
			this.Controls.Add(labelMessage);
			labelMessage.BringToFront();
		}

		protected override void ok()
		{
			base.ok();
			new FormAutosaveViewer(autosaveRecords).Show();
		}
	}
}
