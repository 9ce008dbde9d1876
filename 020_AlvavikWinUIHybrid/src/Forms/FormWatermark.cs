using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The watermark that image conversion puts on images: its text, font, colour, opacity and
	/// position, kept in the system options (WatermarkText, WatermarkFont, WatermarkColor,
	/// WatermarkOpacity, WatermarkPosition). OK saves them.
	/// Written for the gap: FormImageConversion opens it.
	/// </summary>
	public class FormWatermark : FormOkCancel
	{
		public static readonly string[] Positions = { "Center", "TopLeft", "TopRight", "BottomLeft", "BottomRight" };

		private TextBox textWatermark;
		private NumericUpDown numericOpacity;
		private ComboBox comboPosition;
		private System.Drawing.Font font;
		private System.Drawing.Color color;

		public FormWatermark()
		{
			this.Text = "Watermark";
			this.HeaderCaption = "Watermark";
			SystemOptions options = SystemOptions.Instance;
			font = options.WatermarkFont;
			color = options.WatermarkColor;

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textWatermark = new TextBox();
			textWatermark.Left = 110; textWatermark.Top = 10; textWatermark.Width = 400;
			textWatermark.Text = options.WatermarkText;
			numericOpacity = new NumericUpDown();
			numericOpacity.Minimum = 0; numericOpacity.Maximum = 100;
			numericOpacity.Left = 110; numericOpacity.Top = 40; numericOpacity.Width = 80;
			numericOpacity.Value = Math.Max(0, Math.Min(100, options.WatermarkOpacity));
			comboPosition = new ComboBox();
			comboPosition.DropDownStyle = ComboBoxStyle.DropDownList;
			comboPosition.Items.AddRange(Positions);
			comboPosition.Left = 110; comboPosition.Top = 70; comboPosition.Width = 150;
			comboPosition.SelectedItem = options.WatermarkPosition;
			if (comboPosition.SelectedIndex < 0) comboPosition.SelectedIndex = 0;
			AddLabel(body, "Text", 13);
			AddLabel(body, "Opacity (%)", 43);
			AddLabel(body, "Position", 73);
			LinkLabel linkFont = new LinkLabel();
			linkFont.Text = "Font...";
			linkFont.Left = 110; linkFont.Top = 105; linkFont.AutoSize = true;
			linkFont.LinkClicked += delegate
			{
				FontDialog dialog = new FontDialog();
				dialog.Font = font;
				if (dialog.ShowDialog() == DialogResult.OK) font = dialog.Font;
			};
			LinkLabel linkColor = new LinkLabel();
			linkColor.Text = "Colour...";
			linkColor.Left = 200; linkColor.Top = 105; linkColor.AutoSize = true;
			linkColor.LinkClicked += delegate
			{
				ColorDialog dialog = new ColorDialog();
				dialog.Color = color;
				if (dialog.ShowDialog() == DialogResult.OK) color = dialog.Color;
			};
			body.Controls.Add(textWatermark);
			body.Controls.Add(numericOpacity);
			body.Controls.Add(comboPosition);
			body.Controls.Add(linkFont);
			body.Controls.Add(linkColor);
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static void AddLabel(Panel body, string text, int top)
		{
			Label label = new Label();
			label.Text = text;
			label.Left = 10; label.Top = top; label.Width = 95;
			body.Controls.Add(label);
		}

		protected override void ok()
		{
			SystemOptions options = SystemOptions.Instance;
			options.WatermarkText = textWatermark.Text;
			options.WatermarkFont = font;
			options.WatermarkColor = color;
			options.WatermarkOpacity = (int) numericOpacity.Value;
			options.WatermarkPosition = comboPosition.SelectedItem.ToString();
			SystemOptions.Save();
			base.ok();
		}
	}
}
