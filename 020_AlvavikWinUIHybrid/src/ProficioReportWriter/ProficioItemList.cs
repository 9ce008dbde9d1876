/*
 * Shows, as a bordered table inside a report panel, the items related to the current report row.
 * Setting ItemListType looks up an IItemListType in UIRelatedObjectEditor's options, binds
 * RelatedValue to that type's key column in the shared data set, and builds a header row. The
 * header captions come from FieldList as it stands at that moment, or otherwise from the type's
 * default captions. Each time the binding sets RelatedValue, the table is cut back to the header,
 * filled by the type's PopulateTable, and resized to the row count times the header cell height.
 * After the report prints, AfterReportPrint walks every page's bricks and restores full borders on
 * the cells of the tables this panel produced.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Parameters;
using MyGeneration.dOOdads;
using DevExpress.XtraPrinting.NativeBricks;
using Alvavik.BusinessHybrid;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	#region ProficioItemList
	[ToolboxBitmap(typeof(ResFinder), "Alvavik.WinUIHybrid.ProficioItemList.bmp"), TypeConverter(typeof(PropertySorter)), DXDisplayName(null, "", "", "Proficio Item List")]
	public class ProficioItemList : XRPanel
	{
		/// <summary>
		/// Created in the constructor and added as the panel's only child, then kept out of the
		/// designer's component list by CollectAssociatedComponents.
		/// </summary>
		readonly XRTable _table;
		/// <summary>
		/// Both values are taken from the first header cell: _cellHeight sets every row's height,
		/// and _cellWidth sets the width of every later header cell.
		/// </summary>
		int _cellHeight;
		float _cellWidth;
		XRTableRow _headerRow;
		string _itemListTypeName;
		object _relatedValue;
		/// <summary>
		/// Starts at 0, so the table is zero wide until OnSizeChanged or ControlWidth gives it a
		/// width.
		/// </summary>
		int _controlWidth;
		IItemListType _itemListType;
		string _fieldList;

		public ProficioItemList()
		{
			_table = new XRTable();

			// The settings for the table...
			_table.Top = 0;
			_table.Left = 0;
			_table.Width = _controlWidth;
			_table.Height = Height;
			_table.Borders = BorderSide.All;

			Controls.Add(_table);
		}

		/// <summary>
		/// The control can only be drawn on the report once. To fix this once 
		/// drawn the first time this code draw the borders that are missing on 
		/// each table cell for each row on pages after.
		/// </summary>
		protected override void AfterReportPrint()
		{
			base.AfterReportPrint();

			List<TableBrick> tables = new List<TableBrick>();
			PrintingSystemBase ps = _table.RootReport.PrintingSystem;

			foreach (Page page in ps.Document.Pages)
			{
				BrickEnumerator enumerator = page.GetEnumerator();

				while (enumerator.MoveNext())
				{
					PanelBrick items = enumerator.Current as PanelBrick;

					// Only panel bricks owned by this control are handled, and their first brick
					// is taken to be the rendered table.
					if (!ReferenceEquals(items, null) && ReferenceEquals(items.BrickOwner, this))
					{
						TableBrick tableBrick = items.Bricks[0] as TableBrick;

						// A table brick may be met again while enumerating, and the list stops it
						// from being processed twice.
						if (!(tables.Contains(tableBrick)))
						{
							tables.Add(tableBrick);

							for (int rowCount = 0; rowCount < tableBrick.Bricks.Count; rowCount++)
							{
								RowBrick rowBrick = tableBrick.Bricks[rowCount] as RowBrick;

								for (int cellCount = 0; cellCount < rowBrick.Bricks.Count; cellCount++)
								{
									LabelBrick labelBrick = rowBrick.Bricks[cellCount] as LabelBrick;
									
									// Every cell of every row, the header included, gets all four
									// sides.
									labelBrick.Sides = BorderSide.All;
								}
							}
						}
					}
				}
			}
		}

		protected override void CollectAssociatedComponents(DevExpress.XtraReports.Native.DesignItemList components)
		{
			base.CollectAssociatedComponents(components);
			// Taking the inner table out of the collected components leaves only the panel itself
			// for the designer to handle.
			components.Remove(_table);
		}

		protected override void OnSizeChanged(ChangeEventArgs e)
		{
			base.OnSizeChanged(e);

			// Guards size changes that arrive before the constructor has assigned _table.
			if (!ReferenceEquals(_table, null))
			{
				_table.Width = Width;
				_controlWidth = Width;
			}
		}

		#region Custom Properties
		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DisplayName("Item List Type"), Editor(typeof(UIRelatedObjectEditor), typeof(UITypeEditor)), DefaultValue("")]
		public string ItemListType
		{
			get { return _itemListTypeName; }
			set
			{
				// A null or empty name is ignored, so the previous type and table stay in place.
				if (String.IsNullOrEmpty(value)) return;

				_itemListTypeName = value;
				_itemListType = UIRelatedObjectEditor.RelatedTableOptionsByOptionName[_itemListTypeName] as IItemListType;
				SetupTable();
			}
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Optional Fields"), DisplayName("Item List Fields"), Description("An optional list of fields and captions to show for the item list, for example: cat_nbr(Object #);categ_1(Class 1)"), DefaultValue("")]
		public string FieldList
		{
			get { return _fieldList; }
			set
			{
				// An empty value leaves the earlier list in place, so the property cannot be
				// cleared back to empty here.
				if (String.IsNullOrEmpty(value)) return;

				_fieldList = value;
			}
		}

		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DisplayName("Item Width Override"), Editor(typeof(UIRelatedObjectEditor), typeof(UITypeEditor)), DefaultValue(""), Browsable(false)]
		public int ControlWidth
		{
			get { return _controlWidth; }
			set
			{
				_controlWidth = value;
				_table.WidthF = value;
			}
		}
		#endregion

		#region Custom Invisible Properties
		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DefaultValue(""), Browsable(false)]
		public object RelatedValue
		{
			get { return _relatedValue; }
			set
			{
				// Does nothing until an item list type has been chosen.
				if (ReferenceEquals(value, null) ||
					ReferenceEquals(_itemListType, null)) return;

				_relatedValue = value;
				// The value the binding passed in is replaced by the same column read straight
				// from the report's current row.
				_relatedValue = (((DataRowView)Report.GetCurrentRow()).Row)[_itemListType.BindedColumnName];

				// If the header was never built, it is created here before the table is refilled.
				if (ReferenceEquals(_headerRow, null)) CreateHeaderRow();

				_table.BeginInit();
				_table.Rows.Clear();
				_table.Rows.Add(_headerRow);

				// Null is normalized to empty so that PopulateTable always receives a string.
				if (_fieldList == null) _fieldList = "";

				_itemListType.PopulateTable(_table, _relatedValue, ((DataRowView)Report.GetCurrentRow()).Row, _fieldList);

				_table.EndInit();

				//Realign Item list for current amount of rows
				_table.Height = _cellHeight * _table.Rows.Count;

				foreach (XRTableRow row in _table.Rows)
				{
					// Set all cells heights to match header cells
					row.Height = _cellHeight;
				}
			}
		}
		#endregion

		#region Private Table Methods
		private void CreateHeaderCell(string caption)
		{
			XRTableCell cell = new XRTableCell();
			cell.Text = caption;
			cell.Font = new Font(cell.Font, FontStyle.Bold);
			cell.WidthF = _cellWidth;
			_headerRow.Cells.Add(cell);
		}

		private void SetupTable()
		{
			DataBindings.Clear();
			// The binding column comes from the chosen type, so changing the type also changes
			// which column drives RelatedValue.
			DataBindings.Add("RelatedValue", FormProficioReports.dataSet.Tables[0].DefaultView, _itemListType.BindedColumnName);

			// The old header row is disposed before a new one replaces it.
			if (!ReferenceEquals(_headerRow, null)) _headerRow.Dispose();

			_table.BeginInit();
			_table.Rows.Clear();

			CreateHeaderRow();

			_table.Rows.Add(_headerRow);

			_table.EndInit();
		}

		/// <summary>
		///  Use the itemlistType property for then captions for the header Cell
		/// </summary>
		private void CreateHeaderRow()
		{
            _headerRow = new XRTableRow();
            
            String[] headers = _itemListType.HeaderCellCaptions;

            if (_fieldList != null && _fieldList != "")
            {
                // With "cat_nbr(Object #);categ_1(Class 1)" the captions become "Object #" and
                // "Class 1"; an entry without "(" keeps its whole text, such as "cat_nbr".
                headers = _fieldList.Split(';');

                // Parse the captions out if available...
                for (int iparse = 0; iparse < headers.Length; iparse++)
                {
                    if ( headers[iparse].IndexOf("(") > -1 )
                    {
                        // The text before "(" (the field name) is cut off, and then every
                        // parenthesis is removed.
                        headers[iparse] = headers[iparse].Substring(headers[iparse].IndexOf("("));
                        headers[iparse] = headers[iparse].Replace(")", "").Replace("(", "");
                    }
                }
            }
		
			//Create first column seperately because we need to get dimensions of cell
			XRTableCell headerCell = new XRTableCell();
            headerCell.Text = headers[0];

			// Columns share the table width equally, for example a 600-wide table with 3 headers
			// gives 200 per column.
			headerCell.WidthF = this._table.WidthF / headers.Length;

			headerCell.Font = new Font(headerCell.Font, FontStyle.Bold);
			// The height is taken from a new cell's default height, and every row later uses it.
			_cellHeight = headerCell.Height;
			_cellWidth = headerCell.WidthF;
			_headerRow.Cells.Add(headerCell);

			//Create remaining columns to be same dimensions as first column
			for (int i = 1; i < headers.Length; i++)
			{
                CreateHeaderCell(headers[i]);
			}
		}
		#endregion
	}
	#endregion
}
