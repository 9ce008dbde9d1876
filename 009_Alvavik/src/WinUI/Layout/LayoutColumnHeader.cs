using System;
using System.Drawing;

namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// One column of a layout grid. ConfigurationWidth is the width asked for: above 1 it is a
	/// width in pixels, 1 or less a share of the width the fixed columns leave (1.0 is all of it).
	/// Width and Left are the pixels the grid gives the column when it is displayed.
	/// </summary>
	public class LayoutColumnHeader
	{
		private float configurationWidth = 1.0f;
		private int width = 0;
		private int left = 0;

		public float ConfigurationWidth
		{
			get
			{
				return configurationWidth;
			}
			set
			{
				configurationWidth = value;
			}
		}
		public bool IsProportional
		{
			get
			{
				return configurationWidth <= 1.0f;
			}
		}
		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}
		public int Left
		{
			get
			{
				return left;
			}
			set
			{
				left = value;
			}
		}

		/// <summary>
		/// The width left for a control in this column once the cell margin and padding are taken
		/// off both sides; never below 0.
		/// </summary>
		public int SetControlWidth(Size margin, Size padding)
		{
			return Math.Max(0, this.width - 2 * (margin.Width + padding.Width));
		}
	}
}
