using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Writes and sends an e-mail through the SMTP server of the system options (RedEmail): from,
	/// to, subject and text.
	/// Written for the gap: RedControlOptionsProvider opens it when SMTP e-mail is set up.
	/// </summary>
	public class FormEmailSMTP : FormOkCancel
	{
		private TextBox textFrom, textTo, textSubject, textBody;

		public FormEmailSMTP()
		{
			this.Text = "Send E-mail";
			this.HeaderCaption = "Send E-mail";
			this.OKButtonText = "Send";
			this.ClientSize = new System.Drawing.Size(623, 400);
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textFrom = AddText(body, "From", 10);
			textFrom.Text = SystemOptions.Instance.EmailCirculationFromAddress;
			textTo = AddText(body, "To", 38);
			textSubject = AddText(body, "Subject", 66);
			textBody = AddText(body, "Text", 94);
			textBody.Multiline = true;
			textBody.ScrollBars = ScrollBars.Vertical;
			textBody.Height = 180;
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static TextBox AddText(Panel body, string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 70;
			TextBox text = new TextBox();
			text.Left = 85; text.Top = top; text.Width = 500;
			body.Controls.Add(label);
			body.Controls.Add(text);
			return text;
		}

		protected override bool ValidateForm()
		{
			if (textFrom.Text.Trim().Length == 0 || textTo.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please enter the sender and the recipient.";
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
			try
			{
				RedEmail.SendEmail(SystemOptions.Instance.SMTPOption, textFrom.Text.Trim(), textTo.Text.Trim(), textSubject.Text, textBody.Text, false);
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("The e-mail could not be sent: [" + ex.Message + "]");
				return;
			}
			base.ok();
		}
	}
}
