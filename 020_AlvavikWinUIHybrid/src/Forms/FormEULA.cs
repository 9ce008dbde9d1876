using System;
using System.IO;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows the licence agreement (EULA.RTF beside the program) and asks the user to accept it.
	/// Accepted is true only when the agreement was shown and the user chose to accept; closing the
	/// window any other way declines. When the agreement file can't be found nothing can be accepted.
	/// Written for the gap: StartAlvavikApplication.okEULA opens it.
	/// </summary>
	public class FormEULA : FormOkCancel
	{
		private RichTextBox richTextAgreement;
		private bool accepted = false;

		public bool Accepted
		{
			get { return accepted; }
		}

		public FormEULA()
		{
			this.Text = "License Agreement";
			this.HeaderCaption = "License Agreement";
			this.HeaderSubCaption = "Please read the agreement. You must accept it to continue.";
			this.OKButtonText = "I Accept";
			this.CANCELButtonText = "I Do Not Accept";
			this.StartPosition = FormStartPosition.CenterScreen;

			richTextAgreement = new RichTextBox();
			richTextAgreement.ReadOnly = true;
			richTextAgreement.Dock = DockStyle.Fill;
			this.Controls.Add(richTextAgreement);
			richTextAgreement.BringToFront();

			string path = Path.Combine(Application.StartupPath, "EULA.RTF");
			if (File.Exists(path))
			{
				richTextAgreement.LoadFile(path);
			}
			else
			{
				richTextAgreement.Text = "The license agreement (" + path + ") could not be found.";
				this.LinkOKVisible = false;
			}
		}

		protected override void ok()
		{
			accepted = true;
			base.ok();
		}

		protected override void cancelForm()
		{
			accepted = false;
			base.cancelForm();
		}
	}
}
