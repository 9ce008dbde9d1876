using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asks a user's new password twice; both must be the same and not empty. Canceled is true
	/// unless OK was accepted; NewPassword is what was typed (the caller stores it).
	/// Written for the gap: SummaryViewUsers opens it.
	/// </summary>
	public class FormSetPassword : FormOkCancel
	{
		private TextBox textPassword, textConfirm;

		public FormSetPassword(UsersEntities usersEntities)
		{
			this.Text = "Change Password";
			this.HeaderCaption = "Change Password";
			this.HeaderSubCaption = usersEntities.Users.s_UserName;
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textPassword = AddPassword(body, "New password", 10);
			textConfirm = AddPassword(body, "Type it again", 40);
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static TextBox AddPassword(Panel body, string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 110;
			TextBox text = new TextBox();
			text.UseSystemPasswordChar = true;
			text.Left = 125; text.Top = top; text.Width = 200;
			body.Controls.Add(label);
			body.Controls.Add(text);
			return text;
		}

		public bool Canceled
		{
			get { return IsCancelled(); }
		}

		public string NewPassword
		{
			get { return textPassword.Text; }
		}

		protected override bool ValidateForm()
		{
			if (textPassword.Text.Length == 0)
			{
				ValidateMessage = "Please enter the new password.";
				return false;
			}
			if (textPassword.Text != textConfirm.Text)
			{
				ValidateMessage = "The two passwords are not the same.";
				return false;
			}
			return true;
		}
	}
}
