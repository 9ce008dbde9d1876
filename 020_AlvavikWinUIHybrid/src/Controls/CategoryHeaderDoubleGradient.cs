using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Alvavik.WinUIControls
{
	/// <summary>
	/// Header bar of a module or category: Caption in bold, after Image when ShowImage is set,
	/// over a background that blends from the active caption color to the control color, with a
	/// DoubleGradiantLine-style rule along the bottom.
	/// </summary>
	public class CategoryHeaderDoubleGradient : System.Windows.Forms.UserControl
	{
		private string caption = "";
		private Image image = null;
		private bool showImage = false;

		public CategoryHeaderDoubleGradient()
		{
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			Font = new Font("Tahoma", 10F, FontStyle.Bold);
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? ""; Invalidate(); }
		}

		public Image Image
		{
			get { return image; }
			set { image = value; Invalidate(); }
		}

		public bool ShowImage
		{
			get { return showImage; }
			set { showImage = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Width <= 0 || Height <= 0)
				return;
			Rectangle bounds = ClientRectangle;
			using (LinearGradientBrush back = new LinearGradientBrush(bounds, SystemColors.ActiveCaption, SystemColors.Control, LinearGradientMode.Horizontal))
			{
				e.Graphics.FillRectangle(back, bounds);
			}
			int x = 4;
			if (showImage && image != null)
			{
				int size = Math.Min(image.Height, Height - 4);
				e.Graphics.DrawImage(image, new Rectangle(x, (Height - size) / 2, size, size));
				x += size + 4;
			}
			TextRenderer.DrawText(e.Graphics, caption, Font, new Rectangle(x, 0, Math.Max(0, Width - x), Height),
				SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			using (LinearGradientBrush line = new LinearGradientBrush(new Point(0, 0), new Point(Width, 0), SystemColors.Control, SystemColors.Control))
			{
				ColorBlend blend = new ColorBlend(3);
				blend.Colors = new Color[] { SystemColors.Control, SystemColors.ActiveCaption, SystemColors.Control };
				blend.Positions = new float[] { 0f, 0.5f, 1f };
				line.InterpolationColors = blend;
				e.Graphics.FillRectangle(line, 0, Height - 2, Width, 2);
			}
		}
	}
}
