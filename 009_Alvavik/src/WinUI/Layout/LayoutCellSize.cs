namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// How many columns (Width) and rows (Height) a cell spans. A Width of -1 spans every column
	/// left in the row.
	/// </summary>
	public class LayoutCellSize
	{
		private int width;
		private int height;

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

		public LayoutCellSize(int _width, int _height)
		{
			this.width = _width;
			this.height = _height;
		}
	}
}
