using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUI.Layout
{
	/// <summary>
	/// Lays controls out in rows and columns on a display control (a panel). Rows are started with
	/// NewRow and filled left to right with AddCell; SetColumnSizes gives the column widths ("120,1.0":
	/// a 120 pixel column, then one taking the rest); Display places the controls. Each control sits
	/// inside its cell's margin and padding, is stretched to the width of its column(s) and keeps its
	/// own height; a row is as tall as its tallest control. In ResizePanelToFitControls (AutoSize) mode
	/// the display control is made as tall as the rows.
	/// </summary>
	public class LayoutGrid
	{
		private Control displayControl;
		private ArrayList controls = new ArrayList();
		private LayoutCellCollectionCollection rows = new LayoutCellCollectionCollection();
		private LayoutColumnHeaderCollection columnHeaders = new LayoutColumnHeaderCollection();
		private LayoutRowDimCollection rowDims = new LayoutRowDimCollection();
		private string columnSizes = null;
		private Size cellMargin = Size.Empty;
		private Size cellPadding = Size.Empty;
		private int leftPadding = 0;
		private int rightPadding = 0;
		private LayoutGridPanelMode panelResizeMode = LayoutGridPanelMode.ResizePanelToFitControls;
		private bool displayed = false;
		private bool arranging = false;

		public LayoutGrid(Control _displayControl)
		{
			this.displayControl = _displayControl;
			// Proportional columns follow the width of the display control.
			this.displayControl.SizeChanged += new EventHandler(displayControl_SizeChanged);
		}

		public Control DisplayControl
		{
			get
			{
				return displayControl;
			}
		}
		public LayoutGridPanelMode PanelResizeMode
		{
			get
			{
				return panelResizeMode;
			}
			set
			{
				panelResizeMode = value;
			}
		}
		public Size CellMargin
		{
			get
			{
				return cellMargin;
			}
			set
			{
				cellMargin = value;
			}
		}
		public Size CellPadding
		{
			get
			{
				return cellPadding;
			}
			set
			{
				cellPadding = value;
			}
		}
		public int LeftPadding
		{
			get
			{
				return leftPadding;
			}
			set
			{
				leftPadding = value;
			}
		}
		public int RightPadding
		{
			get
			{
				return rightPadding;
			}
			set
			{
				rightPadding = value;
			}
		}
		/// <summary>
		/// Takes the grid's controls off the display control and forgets the rows, columns and sizes.
		/// </summary>
		public void Clear()
		{
			foreach (Control control in controls)
			{
				if (displayControl.Controls.Contains(control))
				{
					displayControl.Controls.Remove(control);
				}
			}
			controls.Clear();
			rows.Clear();
			columnHeaders.Clear();
			rowDims.Clear();
			columnSizes = null;
			displayed = false;
		}

		public void NewRow()
		{
			rows.Add(new LayoutCellCollection());
		}

		/// <summary>
		/// Puts the control in the next free column of the current row (a row is started if there is none).
		/// </summary>
		public void AddCell(Control control)
		{
			if (rows.Count == 0)
			{
				NewRow();
			}
			LayoutCellCollection row = rows[rows.Count - 1];
			CellLocation location = new CellLocation(row.Count, rows.Count - 1);
			controls.Add(control);
			row.Add(new LayoutCell(location, new CellLocation(location.X, location.Y), controls.Count - 1));
		}

		/// <summary>
		/// The column widths, separated by spaces or commas, applied in column order when the grid is displayed.
		/// </summary>
		public void SetColumnSizes(string sizes)
		{
			columnSizes = sizes;
		}

		public void Display()
		{
			displayed = true;
			Arrange();
		}

		private void displayControl_SizeChanged(object sender, EventArgs e)
		{
			if (displayed)
			{
				Arrange();
			}
		}

		private void Arrange()
		{
			if (arranging)
			{
				return;
			}
			arranging = true;
			try
			{
				SetUpColumns();
				int verticalSpace = 2 * (cellMargin.Height + cellPadding.Height);
				KeepPosition rowPosition = new KeepPosition();
				rowDims.Clear();
				for (int r = 0; r < rows.Count; r++)
				{
					LayoutCellCollection row = rows[r];
					int rowHeight = 0;
					for (int c = 0; c < row.Count; c++)
					{
						if (row[c].HasControl && row[c].IsDisplayLocation)
						{
							rowHeight = Math.Max(rowHeight, ((Control)controls[row[c].ControlIndex]).Height + verticalSpace);
						}
					}
					LayoutRowDim rowDim = new LayoutRowDim(rowPosition.Position, rowHeight);
					rowDims.Add(rowDim);
					for (int c = 0; c < row.Count; c++)
					{
						LayoutCell cell = row[c];
						if (!cell.HasControl || !cell.IsDisplayLocation)
						{
							continue;
						}
						Control control = (Control)controls[cell.ControlIndex];
						int column = cell.StartLocation.X;
						int left = (column < columnHeaders.Count) ? columnHeaders[column].Left : leftPadding;
						control.Location = new Point(left + cellMargin.Width + cellPadding.Width,
							rowDim.Top + cellMargin.Height + cellPadding.Height);
						control.Width = columnHeaders.GetFullControlWidth(column, cell, cellMargin, cellPadding);
						if (!displayControl.Controls.Contains(control))
						{
							displayControl.Controls.Add(control);
						}
					}
					rowPosition.IncrementPosition(rowHeight);
				}
				if (panelResizeMode == LayoutGridPanelMode.ResizePanelToFitControls)
				{
					// The border (the difference between the outer and the client height) stays outside the rows.
					displayControl.Height = rowPosition.Position + (displayControl.Height - displayControl.ClientSize.Height);
				}
			}
			finally
			{
				arranging = false;
			}
		}

		/// <summary>
		/// One column per cell of the longest row (shorter rows are padded with blank cells); fixed
		/// widths first, and the width left between the paddings shared by the proportional columns
		/// in proportion to their shares (a single 1.0 column takes it all).
		/// </summary>
		private void SetUpColumns()
		{
			int columnCount = 0;
			for (int r = 0; r < rows.Count; r++)
			{
				columnCount = Math.Max(columnCount, rows[r].Count);
			}
			for (int r = 0; r < rows.Count; r++)
			{
				rows[r].PopulateRow(columnCount);
			}
			columnHeaders.Clear();
			for (int c = 0; c < columnCount; c++)
			{
				columnHeaders.Add(new LayoutColumnHeader());
			}
			if (columnSizes != null)
			{
				columnHeaders.SetColumnSizes(columnSizes);
			}

			int fixedWidth = 0;
			float shares = 0;
			for (int c = 0; c < columnHeaders.Count; c++)
			{
				if (columnHeaders[c].IsProportional)
				{
					shares += Math.Max(0, columnHeaders[c].ConfigurationWidth);
				}
				else
				{
					fixedWidth += (int)columnHeaders[c].ConfigurationWidth;
				}
			}
			int remaining = Math.Max(0, displayControl.ClientSize.Width - leftPadding - rightPadding - fixedWidth);
			KeepPosition columnPosition = new KeepPosition(leftPadding);
			for (int c = 0; c < columnHeaders.Count; c++)
			{
				LayoutColumnHeader header = columnHeaders[c];
				if (header.IsProportional)
				{
					header.Width = (int)(remaining * Math.Max(0, header.ConfigurationWidth) / Math.Max(1.0f, shares));
				}
				else
				{
					header.Width = (int)header.ConfigurationWidth;
				}
				header.Left = columnPosition.Position;
				columnPosition.IncrementPosition(header.Width);
			}
		}
	}
}
