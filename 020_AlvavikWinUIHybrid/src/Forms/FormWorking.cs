using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Modal "please wait" dialog shown while work runs on another thread: a title and a message.
	/// Finish, callable from any thread, closes it; when the work finishes before the dialog is
	/// shown, the dialog closes as soon as it appears.
	/// </summary>
	public class FormWorking : Form
	{
		private Label labelMessage;
		private volatile bool finished = false;

		public FormWorking(string title, string message)
		{
			labelMessage = new Label();
			labelMessage.Dock = DockStyle.Fill;
			labelMessage.TextAlign = ContentAlignment.MiddleCenter;
			labelMessage.Text = message;
			Controls.Add(labelMessage);
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 90);
		}

		public void Finish()
		{
			finished = true;
			if (!IsHandleCreated || !Visible)
				return;
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(Close));
			}
			else
			{
				Close();
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (finished)
			{
				Close();
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Ready for the next time the dialog is shown.
			finished = false;
			base.OnFormClosed(e);
		}
	}
}
