using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Alvavik.WinUIControls
{
	/// <summary>
	/// A horizontal line Thickness pixels high, drawn at the top of the control, that blends from
	/// StartingColor to MiddleColor and on to EndingColor. The middle color sits at
	/// ColorChangeRatePercentage percent of the width (50 centres it).
	/// </summary>
	public class DoubleGradiantLine : System.Windows.Forms.UserControl
	{
		private Color startingColor = Color.Black;
		private Color middleColor = Color.Gray;
		private Color endingColor = Color.White;
		private int colorChangeRatePercentage = 50;
		private int thickness = 1;

		public DoubleGradiantLine()
		{
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Color StartingColor
		{
			get { return startingColor; }
			set { startingColor = value; Invalidate(); }
		}

		public Color MiddleColor
		{
			get { return middleColor; }
			set { middleColor = value; Invalidate(); }
		}

		public Color EndingColor
		{
			get { return endingColor; }
			set { endingColor = value; Invalidate(); }
		}

		/// <summary>
		/// Position of the middle color in percent of the width, kept between 0 and 100.
		/// </summary>
		public int ColorChangeRatePercentage
		{
			get { return colorChangeRatePercentage; }
			set { colorChangeRatePercentage = Math.Max(0, Math.Min(100, value)); Invalidate(); }
		}

		public int Thickness
		{
			get { return thickness; }
			set { thickness = Math.Max(1, value); Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			if (Width <= 0)
				return;
			int height = Math.Min(thickness, Math.Max(1, Height));
			Rectangle bounds = new Rectangle(0, 0, Width, height);
			using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(Width, 0), startingColor, endingColor))
			{
				ColorBlend blend = new ColorBlend(3);
				blend.Colors = new Color[] { startingColor, middleColor, endingColor };
				float middle = colorChangeRatePercentage / 100f;
				blend.Positions = new float[] { 0f, Math.Max(0.0001f, Math.Min(0.9999f, middle)), 1f };
				brush.InterpolationColors = blend;
				pe.Graphics.FillRectangle(brush, bounds);
			}
		}
	}
}
