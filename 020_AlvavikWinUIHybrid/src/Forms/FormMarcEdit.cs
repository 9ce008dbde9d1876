using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Edits one MARC field: its tag, indicators and data. The mode ("Add Mode", "Edit Mode",
	/// "View Mode") is the title; in view mode nothing can be changed. okClicked tells the caller
	/// (MARCRecord) to take tagText, indicatorsText and dataText.
	/// Written for the gap: MARCRecord opens it.
	/// </summary>
	public class FormMarcEdit : FormOkCancel
	{
		public bool okClicked = false;
		public string tagText = "";
		public string indicatorsText = "";
		public string dataText = "";

		private TextBox textTag;
		private TextBox textIndicators;
		private TextBox textData;

		public FormMarcEdit(string mode, string tag, string indicators, string data)
		{
			this.Text = "MARC Field - " + mode;
			this.HeaderCaption = mode;

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textTag = AddField(body, "Tag", tag, 10, 60);
			textTag.MaxLength = 3;
			textIndicators = AddField(body, "Indicators", indicators, 40, 60);
			textIndicators.MaxLength = 2;
			textData = AddField(body, "Data", data, 70, 500);
			textData.Multiline = true;
			textData.Height = 150;
			this.Controls.Add(body);
			body.BringToFront();

			if (mode == "View Mode")
			{
				textTag.ReadOnly = textIndicators.ReadOnly = textData.ReadOnly = true;
				this.LinkOKVisible = false;
				this.CANCELButtonText = "Close";
			}
		}

		private static TextBox AddField(Panel body, string caption, string value, int top, int width)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 80;
			TextBox text = new TextBox();
			text.Text = value;
			text.Left = 95; text.Top = top; text.Width = width;
			body.Controls.Add(label);
			body.Controls.Add(text);
			return text;
		}

		protected override bool ValidateForm()
		{
			if (textTag.Text.Trim().Length != 3)
			{
				ValidateMessage = "The tag must have three characters.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			tagText = textTag.Text.Trim();
			indicatorsText = textIndicators.Text;
			dataText = textData.Text;
			okClicked = ValidateForm();
			base.ok();
		}
	}
}
