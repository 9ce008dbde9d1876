/*
 * Draws a one-pixel horizontal line along the top edge of the control, shaded from StartingColor
 * at the left to EndingColor at the right edge. Changing either colour or resizing rebuilds the
 * gradient brush and repaints the top row. OnPaint rebuilds the brush again before drawing, so the
 * line always matches the current Width and colours.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUI.Controls
{
	public class GradiantLine : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;
		private System.Drawing.Drawing2D.LinearGradientBrush _brush = null;

		private System.Drawing.Color _StartingColor = System.Drawing.Color.Black;
		public System.Drawing.Color StartingColor
		{
			set
			{
				_StartingColor = value;
				ResetBrush();
				InvalidateLine();
			}
			get
			{
				return _StartingColor;
			}
		}
		private System.Drawing.Color _EndingColor = System.Drawing.Color.White;
		public System.Drawing.Color EndingColor
		{
			set
			{
				_EndingColor = value;
				ResetBrush();
				InvalidateLine();
			}
			get
			{
				return _EndingColor;
			}
		}

		public int Thickness = 1;




		public GradiantLine()
		{

			// UserPaint and AllPaintingInWmPaint send all drawing through OnPaint, and
			// DoubleBuffer draws it off-screen first to avoid flicker.
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

			InvalidateLine();
			ResetBrush();
		}
		public void ResetBrush()
		{
			// The gradient runs from x=0 to x=Width along y=0; on a 150-pixel-wide control the
			// colour at x=75 is halfway between the two colours.
			_brush = new System.Drawing.Drawing2D.LinearGradientBrush(
				new System.Drawing.Point(0, 0), new System.Drawing.Point(this.Width, 0),
				StartingColor, EndingColor);
		}
		protected override void OnResize(System.EventArgs e)
		{
			// The brush must be rebuilt here because its end point is taken from Width.
			ResetBrush();
			base.OnResize(e);
			InvalidateLine();
		}
		protected void InvalidateLine()
		{
			// Only the top pixel row is invalidated, since that row is the only one OnPaint draws
			// on.
			this.Invalidate(new System.Drawing.Rectangle(0, 0, this.Width, 1) );
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
			System.Drawing.Graphics grfx = pe.Graphics;
			ResetBrush();
			grfx.DrawLine(new System.Drawing.Pen(_brush, 1), 0, 0, this.Width, 0);

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Name="GradiantLine";
			this.Size=new System.Drawing.Size(150, 2);
		}
	}
}
