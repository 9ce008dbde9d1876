using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Window that shows a longer text (a report or an error with its stack) read-only, so it can
	/// be read and copied; QuickForms.ShowOutput opens it.
	/// </summary>
	public class QuickOutputForm : Form
	{
		private TextBox textOutput;
		private Button buttonClose;

		public QuickOutputForm()
		{
			textOutput = new TextBox();
			textOutput.Multiline = true;
			textOutput.ReadOnly = true;
			textOutput.ScrollBars = ScrollBars.Both;
			textOutput.WordWrap = false;
			textOutput.Dock = DockStyle.Fill;
			textOutput.Font = new Font("Courier New", 9F);
			buttonClose = new Button();
			buttonClose.Text = "Close";
			buttonClose.Dock = DockStyle.Bottom;
			buttonClose.DialogResult = DialogResult.OK;
			buttonClose.Click += delegate { Close(); };
			Controls.Add(textOutput);
			Controls.Add(buttonClose);
			CancelButton = buttonClose;
			Text = "Output";
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(640, 420);
		}

		/// <summary>
		/// The text shown (the name is the callers').
		/// </summary>
		public string OuputText
		{
			get { return textOutput.Text; }
			set { textOutput.Text = value == null ? String.Empty : value.Replace("\r\n", "\n").Replace("\n", Environment.NewLine); }
		}
	}
}
