using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Alvavik.WinUIControls
{
	/// <summary>
	/// Caption strip of a pane: Text drawn over a vertical gradient from
	/// InactiveGradientHighColor to InactiveGradientLowColor in InactiveTextColor.
	/// </summary>
	public class PaneCaption : Control
	{
		private Color inactiveGradientHighColor = Color.FromArgb(224, 224, 224);
		private Color inactiveGradientLowColor = Color.White;
		private Color inactiveTextColor = Color.Black;

		public PaneCaption()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Color InactiveGradientHighColor
		{
			get { return inactiveGradientHighColor; }
			set { inactiveGradientHighColor = value; Invalidate(); }
		}

		public Color InactiveGradientLowColor
		{
			get { return inactiveGradientLowColor; }
			set { inactiveGradientLowColor = value; Invalidate(); }
		}

		public Color InactiveTextColor
		{
			get { return inactiveTextColor; }
			set { inactiveTextColor = value; Invalidate(); }
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Width <= 0 || Height <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, inactiveGradientHighColor, inactiveGradientLowColor, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
			TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 4, Height), inactiveTextColor,
				TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}
}
