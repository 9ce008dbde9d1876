using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asks the deaccession number, starting from the one proposed; DeaccessionNumber is what the
	/// user accepted.
	/// Written for the gap: SummaryViewDeaccessions opens it.
	/// </summary>
	public class FormDeacNbrPrompt : FormOkCancel
	{
		private TextBox textNumber;

		public FormDeacNbrPrompt(string proposedNumber)
		{
			this.Text = "Deaccession Number";
			this.HeaderCaption = "Deaccession Number";
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			Label label = new Label();
			label.Text = "Number";
			label.Left = 10; label.Top = 13; label.Width = 100;
			textNumber = new TextBox();
			textNumber.Left = 115; textNumber.Top = 10; textNumber.Width = 250;
			textNumber.Text = proposedNumber;
			body.Controls.Add(label);
			body.Controls.Add(textNumber);
			this.Controls.Add(body);
			body.BringToFront();
		}

		public string DeaccessionNumber
		{
			get { return textNumber.Text.Trim(); }
		}

		protected override bool ValidateForm()
		{
			if (DeaccessionNumber.Length == 0)
			{
				ValidateMessage = "Please enter the deaccession number.";
				return false;
			}
			return true;
		}
	}
}
