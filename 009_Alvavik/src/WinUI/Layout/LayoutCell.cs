using System;

namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// Summary description for LayoutCell.
	/// </summary>
	public class LayoutCell
	{
		/// <summary>
		/// A cell is either blank padding, the cell holding a control at the start of its span, or
		/// a cell covered by that span.
		/// </summary>
		protected bool blank = false;
		protected int controlIndex = -1;
		protected LayoutCellSize size;
		protected CellLocation location;
		protected CellLocation startLocation;
		protected bool spanAllRemainingColumns = false;

		public bool SpanAllRemainingColumns 
		{
			get
			{
				return this.spanAllRemainingColumns;
			}
		}
		public bool HasControl
		{
			get
			{
				// Any negative index means no control; the constructors use -1.
				if (this.controlIndex < 0)
				{
					return false;
				}
				return true;
			}
		}

		// true of empty cell.  Is not occupied by either control or span
		public bool Blank
		{
			get 
			{ 
				return blank; 
			}
		}
		public int ControlIndex
		{
			get 
			{ 
				return controlIndex; 
			}
			set 
			{ 
				controlIndex = value; 
			}
		}
		public LayoutCellSize Size
		{
			get 
			{ 
				return size; 
			}
			set 
			{ 
				size = value; 
			}
		}
		public CellLocation StartLocation
		{
			get 
			{ 
				return startLocation; 
			}
			set 
			{ 
				startLocation = value; 
			}
		}
		/// <summary>
		/// Computed from StartLocation and Size on each read, so changing either one moves the end.
		/// </summary>
		public CellLocation EndLocation
		{
			get
			{
				return startLocation.Sum(startLocation, size);
			}
		}

		public CellLocation Location
		{
			get 
			{ 
				return location; 
			}
			set 
			{ 
				location = value; 
			}
		}

		/// <summary>
		/// True only for the cell where a control's span begins; the other cells it covers share
		/// its StartLocation but have a different Location.
		/// </summary>
		public bool IsDisplayLocation
		{
			get
			{
				if (this.Blank)
				{
					return false;
				}
				if ( (this.startLocation.X == this.location.X) && (this.startLocation.Y == this.location.Y) )
				{
					return true;
				}
				return false;
			}
		}

		public LayoutCell(CellLocation _startLocation, 
							CellLocation _location, 
							LayoutCellSize _size, 
							int _controlIndex)
		{
			this.location = _location;
			this.size = _size;
			this.controlIndex = _controlIndex;
			this.startLocation = _startLocation;
			this.blank = false;
			// A width of -1 marks a cell that spans every column left in the row.
			this.spanAllRemainingColumns = ((_size.Width == -1) ? (true) : (false));
		}

		public LayoutCell(CellLocation _startLocation, 
			CellLocation _location, 
			LayoutCellSize _size, 
			int _controlIndex,
			bool _spanAllRemainingColumns)
		{
			this.location = _location;
			this.size = _size;
			this.controlIndex = _controlIndex;
			this.startLocation = _startLocation;
			this.blank = false;
			this.spanAllRemainingColumns = _spanAllRemainingColumns;
		}



		/// <summary>
		/// Gives the cell a 1 x 1 size.
		/// </summary>
		public LayoutCell(CellLocation _startLocation, 
							CellLocation _location, 
							int _controlIndex)
			:this(_startLocation, _location, new LayoutCellSize(1,1), _controlIndex)
		{ }
		/// <summary>
		/// A width of 0 here means the default cell never spans the remaining columns.
		/// </summary>
		public LayoutCell()
			:this(new CellLocation(0,0), new CellLocation(0,0), new LayoutCellSize(0,0), -1)
		{ }
		public LayoutCell Clone()
		{
			return new LayoutCell(new CellLocation(startLocation.X, startLocation.Y),
				new CellLocation(location.X, location.Y),
				new LayoutCellSize(size.Width, size.Height),
				controlIndex,
				spanAllRemainingColumns);
		}
	}
	/// <summary>
	/// Blank is set after the base constructor runs, so a blank cell has no control and is never a
	/// display location.
	/// </summary>
	public class BlankCell : LayoutCell
	{
		public BlankCell()
			:base()
		{
			this.blank = true;
		}
	}

	public class LayoutCellCollectionCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// add a new cell collection
		/// </summary>
		/// <param name="cellCollection">LayoutCellCollection</param>
		public void Add(LayoutCellCollection cellCollection)
		{
			List.Add(cellCollection);
		}

		/// <summary>
		/// indexer to retrieve the cell collection on position index
		/// </summary>
		/// <param name="index">position in the collection</param>
		/// <returns>LayoutCellCollection</returns>
		public LayoutCellCollection this[int index]
		{
			get
			{
				return (LayoutCellCollection)List[index];
			}
		}

		/// <summary>
		/// Remove a cell collection
		/// </summary>
		/// <param name="cellCollection">the cell collection</param>
		public void Remove(LayoutCellCollection cellCollection)
		{
			// Removing an item that is not in the collection does nothing.
			if(List.Contains(cellCollection))
			{
				List.Remove(cellCollection);
			}
		}
	}

	public class LayoutCellCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// add a new cell to this collection
		/// </summary>
		/// <param name="cell">LayoutCell</param>
		public void Add(LayoutCell cell)
		{
			List.Add(cell);
		}

		/// <summary>
		/// indexer to retrieve an element on position i in the collection
		/// </summary>
		/// <param name="index">position in the collection</param>
		/// <returns>LayoutCell</returns>
		public LayoutCell this[int index]
		{
			get
			{
				return (LayoutCell)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Remove a cell
		/// </summary>
		/// <param name="cell">the cell</param>
		public void Remove(LayoutCell cell)
		{
			if(List.Contains(cell))
			{
				List.Remove(cell);
			}
		}

		/// <summary>
		/// populate the collection with cells until row is filled.  Data added will contain a BlankCell instance
		/// </summary>
		/// <param name="columns">the number of columns in a row</param>
		public void PopulateRow(int columns)
		{
			// Pads the row with blank cells up to the column count; a row that already has that
			// many cells or more is left as it is.
			if (this.Count < columns)
			{
				while (this.Count < columns)
				{
					List.Add(new BlankCell());
				}
			}
		}
	}

	public class LayoutRowDimCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// add a new row dim to this collection
		/// </summary>
		/// <param name="rowDim">LayoutRowDim</param>
		public void Add(LayoutRowDim rowDim)
		{
			List.Add(rowDim);
		}

		/// <summary>
		/// indexer to retrieve the row dim on position index
		/// </summary>
		/// <param name="index">position in the collection</param>
		/// <returns>LayoutRowDim</returns>
		public LayoutRowDim this[int index]
		{
			get
			{
				return (LayoutRowDim)List[index];
			}
		}

		/// <summary>
		/// Remove a row dim
		/// </summary>
		/// <param name="rowDim">the row</param>
		public void Remove(LayoutRowDim rowDim)
		{
			if(List.Contains(rowDim))
			{
				List.Remove(rowDim);
			}
		}
	}

	public class LayoutColumnHeaderCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// add a new column header to this collection
		/// </summary>
		/// <param name="header">LayoutColumnHeader</param>
		public void Add(LayoutColumnHeader header)
		{
			List.Add(header);
		}

		/// <summary>
		/// indexer to retrieve the column header on position index
		/// </summary>
		/// <param name="index">position in the collection</param>
		/// <returns>LayoutColumnHeader</returns>
		public LayoutColumnHeader this[int index]
		{
			get
			{
				return (LayoutColumnHeader)List[index];
			}
		}

		/// <summary>
		/// Remove a column header
		/// </summary>
		/// <param name="header">the column header</param>
		public void Remove(LayoutColumnHeader header)
		{
			if(List.Contains(header))
			{
				List.Remove(header);
			}
		}

		/// <summary>
		/// Widths are separated by spaces or commas and applied in header order. Extra values are
		/// ignored, and headers past the last value keep their width. Convert.ToSingle reads each
		/// value with the current culture and throws on text that is not a number. Example: "100,
		/// 50" sets header 0 to 100 and header 1 to 50.
		/// </summary>
		public void SetColumnSizes(string sizes)
		{
			Alvavik.SystemFramework.StringTokenizer tokenizer = new Alvavik.SystemFramework.StringTokenizer(sizes, " ,");
			int idx = 0;
			while (tokenizer.HasMoreElements() && idx < this.Count)
			{
				this[idx].ConfigurationWidth = Convert.ToSingle(tokenizer.NextElement());
				idx ++;
			}
		}
		/// <summary>
		/// Adds up the widths of the columns from startIndex through the cell's end column, then
		/// passes the total with margin and padding to SetControlWidth. Example: widths 100 and 80,
		/// startIndex 0 and end column 1 give 180.
		/// </summary>
		public int GetFullControlWidth( int startIndex, LayoutCell cell, System.Drawing.Size margin, System.Drawing.Size padding )
		{
			LayoutColumnHeader fullControlHeader = new LayoutColumnHeader();
			KeepPosition columnPosition = new KeepPosition();
			// The end column is included, and indexes past the last header are skipped.
			for (int i = startIndex; i <= cell.EndLocation.X; i++ )
			{
				if (i < this.Count)
				{
					columnPosition.IncrementPosition(this[i].Width);
				}
			}
			fullControlHeader.Width = columnPosition.Position;
			int fullWidth = fullControlHeader.SetControlWidth(margin, padding);
			return fullWidth;
		}
	}

	/// <summary>
	/// Keeps a running total of the positions added to it.
	/// </summary>
	public class KeepPosition
	{
		private int position;
		public int Position { get { return position; }  }

		public KeepPosition()
		{
			position = 0;
		}

		public KeepPosition(int StartPosition)
		{
			position = StartPosition;
		}

		public int IncrementPosition(int value)
		{
			position = position + value;
			return position;
		}

		public void Reset()
		{
			position = 0;
		}

		public void Reset(int StartPosition)
		{
			position = StartPosition;
		}
	}
}
