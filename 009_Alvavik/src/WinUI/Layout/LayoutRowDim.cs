namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// Where a row of a layout grid starts (Top) and how tall it is, in pixels of the display control.
	/// </summary>
	public class LayoutRowDim
	{
		private int top;
		private int height;

		public int Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
			}
		}
		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}
		public int Bottom
		{
			get
			{
				return top + height;
			}
		}

		public LayoutRowDim(int _top, int _height)
		{
			this.top = _top;
			this.height = _height;
		}
	}
}
