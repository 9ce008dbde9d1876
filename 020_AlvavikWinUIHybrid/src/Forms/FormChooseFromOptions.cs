using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asks a question and offers two or three answers as buttons; SelectedOption is the text of
	/// the button pressed, or an empty string when the window is closed without an answer.
	/// </summary>
	public class FormChooseFromOptions : Form
	{
		private string selectedOption = String.Empty;

		public FormChooseFromOptions(string question, string option1, string option2)
			: this(question, new string[] { option1, option2 })
		{
		}

		public FormChooseFromOptions(string question, string option1, string option2, string option3)
			: this(question, new string[] { option1, option2, option3 })
		{
		}

		private FormChooseFromOptions(string question, string[] options)
		{
			Label labelQuestion = new Label();
			labelQuestion.Text = question;
			labelQuestion.Dock = DockStyle.Fill;
			labelQuestion.Padding = new Padding(8);
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 36;
			for (int i = options.Length - 1; i >= 0; i--)
			{
				string option = options[i];
				if (String.IsNullOrEmpty(option))
					continue;
				Button button = new Button();
				button.Text = option;
				button.AutoSize = true;
				button.Click += delegate { selectedOption = option; DialogResult = DialogResult.OK; Close(); };
				buttons.Controls.Add(button);
			}
			Controls.Add(labelQuestion);
			Controls.Add(buttons);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 140);
			Text = "Choose";
		}

		public string SelectedOption
		{
			get { return selectedOption; }
		}
	}
}
