namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// The column (X) and row (Y) of a cell in a layout grid, both counted from 0.
	/// </summary>
	public class CellLocation
	{
		private int x;
		private int y;

		public int X
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}
		public int Y
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}

		public CellLocation(int _x, int _y)
		{
			this.x = _x;
			this.y = _y;
		}

		/// <summary>
		/// The last cell covered by a span of the given size that starts at location; the end is
		/// inclusive, so a 1 x 1 span ends where it starts and a span 2 wide starting in column 0
		/// ends in column 1.
		/// </summary>
		public CellLocation Sum(CellLocation location, LayoutCellSize size)
		{
			return new CellLocation(location.X + size.Width - 1, location.Y + size.Height - 1);
		}
	}
}
