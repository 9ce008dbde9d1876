/*
 * Adds a status text column and a picture column to a grid's data table and view. Each row is
 * marked Master, Active or Inactive by comparing its integer primary key with the given ids, and
 * gets a matching glyph. AddStatusColumnsAndInfo refills the data on every call and then calls
 * AddColumns, which creates the grid columns only once per controller instance and places the
 * picture column just before the status column.
 */
using System;
using System.Data;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Drawing;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controllers {
    public class StatusColumnsController {
        #region Component code

        /// <summary>
        /// Used both as the picture column width and as the grid's row height, so glyphs show at 16
        /// pixels.
        /// </summary>
        private const int imageDisplaySize = 16;
        protected GridColumn pictureColumn;
        protected GridColumn statusColumn;
        protected RepositoryItemPictureEdit repositoryPicture;

        /// <summary>
        /// Column names are translated texts, so the data table's column names depend on the active
        /// language.
        /// </summary>
        protected string StatusColumnName = Language.TranslateMessage("Status");
        protected string DefaultPictureColumnName = Language.TranslateMessage("DynamicPicture");
        /// <summary>
        /// Tracked per instance, so reusing one controller with a second grid view adds no columns
        /// to that view.
        /// </summary>
        bool columnsAdded = false;

        #endregion

        public StatusColumnsController() {

        }

        /// <summary>
        /// Created lazily on first use, in zoom mode so glyphs scale into the 16-pixel cell.
        /// </summary>
        protected RepositoryItemPictureEdit RepositoryPicture {
            get {
                if (repositoryPicture == null) {
                    this.repositoryPicture = new RepositoryItemPictureEdit();
                    // repositoryItemPictureEdit
                    this.repositoryPicture.Name = "repositoryItemPictureEdit";
                    this.repositoryPicture.SizeMode = PictureSizeMode.Zoom;
                }
                return repositoryPicture;
            }
        }

        private void AddColumns(GridView view) {
            if (!columnsAdded) {
                if (!view.GridControl.RepositoryItems.Contains(RepositoryPicture))
                    view.GridControl.RepositoryItems.Add(RepositoryPicture);

                // The new columns are first appended after the existing ones; the loop below then
                // renumbers every column.
                int counter = view.Columns.Count;

                pictureColumn = view.Columns.AddField(DefaultPictureColumnName);
                pictureColumn.Caption = "";
                pictureColumn.OptionsColumn.FixedWidth = true;
                pictureColumn.OptionsColumn.AllowSize = false;
                pictureColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
                pictureColumn.Width = imageDisplaySize;
                pictureColumn.ColumnEdit = RepositoryPicture;
                pictureColumn.FieldName = DefaultPictureColumnName;
                pictureColumn.VisibleIndex = counter++;
                view.RowHeight = imageDisplaySize;

                statusColumn = view.Columns.AddField(StatusColumnName);
                statusColumn.FieldName = StatusColumnName;
                statusColumn.VisibleIndex = counter++;

                int newCounter = 0;

                // Columns keep their collection order, and the picture column is given the index
                // just before any column bound to the status field. With existing Name and Date
                // columns, the result is Name 0, Date 1, picture 2, status 3. If several columns
                // match the status field, the picture column ends up before the last of them.
                foreach (GridColumn column in view.Columns) {
                    if (newCounter == 0) {
                        // Focus is set on every column visited while no index has yet been
                        // assigned, normally only the first column.
                        view.FocusedColumn = column;
                    }
                    if (column.FieldName == StatusColumnName) {
                        pictureColumn.VisibleIndex = newCounter++;
                        column.VisibleIndex = newCounter++;
                    } else if (column != pictureColumn) {
                        column.VisibleIndex = newCounter++;
                    }
                }

                columnsAdded = true;
            }

        }

        /// <summary>
        /// A masterId of -1 means no row is marked Master, as long as no key equals -1.
        /// </summary>
        public void AddStatusColumnsAndInfo(DataView dataView, GridView gridView, string primaryKeyColumn, int activeId) {
            AddStatusColumnsAndInfo(dataView, gridView, primaryKeyColumn, activeId, -1);
        }

        public void AddStatusColumnsAndInfo(DataView dataView, GridView gridView, string primaryKeyColumn, int activeId, int masterId) {
            // Columns are added to the DataTable only when absent, so repeated calls reuse them
            // and only rewrite the values.
            if (!dataView.Table.Columns.Contains(StatusColumnName)) {
                dataView.Table.Columns.Add(StatusColumnName);
            }

            if (!dataView.Table.Columns.Contains(DefaultPictureColumnName)) {
                dataView.Table.Columns.Add(DefaultPictureColumnName, typeof(Bitmap));
            }

            Bitmap tempBitmap;
            foreach (DataRow row in dataView.Table.Rows) {
                tempBitmap = null;

                // The master check comes first, so a row whose key equals both ids is marked
                // Master. For example, masterId 5 and activeId 5 give "Master".
                if ((int) row[primaryKeyColumn] == masterId) {
                    row[StatusColumnName] = "Master";
                    // Each row gets its own Bitmap copy of the shared glyph rather than a
                    // reference to the image list entry.
                    tempBitmap = new Bitmap(MainGlyphLists.Glyphs.SmallImages.Images[90]);
                }
                else if ((int) row[primaryKeyColumn] == activeId) {
                    row[StatusColumnName] = "Active";
                    tempBitmap = new Bitmap(MainGlyphLists.Glyphs.SmallImages.Images[51]);
                }
                else  {
                    row[StatusColumnName] = "Inactive";
                    tempBitmap = new Bitmap(MainGlyphLists.Glyphs.SmallImages.Images[91]);
                }

                row[DefaultPictureColumnName] = tempBitmap;
            }

            // The grid columns are added after the data columns exist, so their field names bind
            // to filled values.
            AddColumns(gridView);
        }
    }
}
