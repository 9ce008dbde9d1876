/*
 * Edits the rows of a DataTable shown in a DevExpress grid: it moves rows up and down, adds and
 * inserts rows, deletes rows and commits pending edits. The caller must set Table, MainView,
 * MainGridControl and MainBindingContext before calling any operation. Each operation except
 * AddNew reads the first selected row handle of the view and uses it directly as an index into
 * Table.Rows. Reordering and inserting rebuild the table in place: they snapshot it with Copy,
 * Clear it, re-import the rows in the new order, move the grid focus and refresh the grid control.
 */
using System;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Data;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Holds no state of its own beyond the four references and the delete-prompt flag; every
    /// setter just stores the new reference.
    /// </summary>
    public class SimpleTableEditController
    {
        protected System.Data.DataTable table;
        public System.Data.DataTable Table
        {
            get { return table; }
            set
            {
                if (table == value)
                    return;
                table = value;
            }
        }

        protected GridView mainView;
        public GridView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                mainView = value;
            }
        }

        protected GridControl mainGridControl;
        public GridControl MainGridControl
        {
            get { return mainGridControl; }
            set
            {
                if (mainGridControl == value)
                    return;
                mainGridControl = value;
            }
        }

        protected BindingContext mainBindingContext;
        public BindingContext MainBindingContext
        {
            get { return mainBindingContext; }
            set
            {
                if (mainBindingContext == value)
                    return;
                mainBindingContext = value;
            }
        }

        /// <summary>
        /// In order to move up I must:
        ///  move the upper object down
        ///  move the slected object up
        /// </summary>
        public void MoveUp()
        {
            int[] iSelectedRows = mainView.GetSelectedRows();
            if (iSelectedRows.GetLength(0) < 1)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }
            int iSelectedRow = mainView.GetSelectedRows()[0];
            if (iSelectedRow < 0)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }
            int iCurrentStageRow = 0;
            int iReferencedDataRowsCount = table.Rows.Count;

            // With one row, or with the top row selected, nothing is reordered and the grid is
            // only refreshed.
            if (table.Rows.Count > 1)
            {
                if (iSelectedRow > 0)
                {
                    // The copy is taken before Clear so the rows are still available to re-import;
                    // the imported rows are new DataRow objects, so earlier references to the
                    // table's rows no longer belong to it.
                    DataTable dtOriginal = table.Copy();
                    table.Clear();

                    for (; iCurrentStageRow < iSelectedRow - 1; iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);
                    }
                    table.ImportRow(dtOriginal.Rows[iSelectedRow]);
                    table.ImportRow(dtOriginal.Rows[iSelectedRow - 1]);

                    iCurrentStageRow = iSelectedRow + 1;
                    for (; iCurrentStageRow < iReferencedDataRowsCount; iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);
                    }
                    MainView.FocusedRowHandle = Math.Max((iSelectedRow - 1), 0);
                }
            }
            MainGridControl.Refresh();
        }

        /// <summary>
        /// Leaves adding the row to the view, so the new row's position follows the grid's own
        /// behaviour.
        /// </summary>
        public void AddNew()
        {
            mainView.AddNewRow();
        }

        public void InsertNew()
        {
            int[] iSelectedRows = mainView.GetSelectedRows();
            if (iSelectedRows.GetLength(0) < 1)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }
            int iSelectedRow = mainView.GetSelectedRows()[0];
            if (iSelectedRow < 0)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }

            // The blank row is first appended at the end and then moved up to the selected
            // position by the rebuild below.
            DataRow dr = table.NewRow();
            table.Rows.Add(dr);

            int iCurrentStageRow = 0;
            int iReferencedDataRowsCount = table.Rows.Count;

            if (table.Rows.Count > 1)
            {
                // Example: rows A,B,C with B (index 1) selected become A,B,C,N after the append.
                // The rebuild imports A, then N (the last row), then B and C, giving A,N,B,C, with
                // focus on index 1. If the table was empty before the append, the count is 1 and
                // the blank row stays where it is.
                if (iSelectedRow < iReferencedDataRowsCount)
                {
                    DataTable dtOriginal = table.Copy();
                    table.Clear();

                    for (; iCurrentStageRow < iSelectedRow; iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);

                    }
                    table.ImportRow(dtOriginal.Rows[iReferencedDataRowsCount - 1]);

                    for (; iCurrentStageRow < (iReferencedDataRowsCount - 1); iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);
                    }

                    MainView.FocusedRowHandle = Math.Min(iSelectedRow, (iReferencedDataRowsCount));
                }
            }
            MainGridControl.Refresh();
        }

        /// <summary>
        /// When false, Delete removes the selected row without asking.
        /// </summary>
        public bool PromptBeforeDeleting = true;

        public void Delete()
        {
            if (MainView.GetSelectedRows() == null || MainView.GetSelectedRows().Length < 1)
            {
                QuickForms.NormalMessage("Please select a line containing data to delete");
                return;
            }
            int iSelectedRowIndex = mainView.GetSelectedRows()[0];
            if (iSelectedRowIndex < 0)
            {
                QuickForms.NormalMessage("Please select a line containing data to delete");
                return;
            }

            // The confirmation text shows the first column of the selected row so the user can
            // tell which record will go.
            if (!PromptBeforeDeleting || (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to permamently delete this information : [" + mainView.GetDataRow(iSelectedRowIndex)[0] + "]?")))
            {
                mainView.DeleteRow(iSelectedRowIndex);
                // The binding manager is looked up with the grid's main view as its key, while
                // EndCurrentEdit below looks it up by the view's data source.
                MainBindingContext[MainGridControl.MainView].EndCurrentEdit();
            }
        }

        /// <summary>
        /// Commits any pending edit on the data source bound to MainView.
        /// </summary>
        public void EndCurrentEdit()
        {
            MainBindingContext[MainView.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// Mirrors MoveUp. For rows A,B,C,D with B (index 1) selected, the rebuild imports A, then
        /// C and B, then D from index 3, giving A,C,B,D, with focus on index 2.
        /// </summary>
        public void MoveDown()
        {
            int[] iSelectedRows = mainView.GetSelectedRows();
            if (iSelectedRows.GetLength(0) < 1)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }
            int iSelectedRow = mainView.GetSelectedRows()[0];
            if (iSelectedRow < 0)
            {
                QuickForms.NormalMessage("Please select a line");
                return;
            }
            int iCurrentStageRow = 0;
            int iReferencedDataRowsCount = table.Rows.Count;

            if (table.Rows.Count > 1)
            {
                // The last row cannot move further down, so in that case, as with a single row,
                // the grid is only refreshed.
                if (iSelectedRow < (iReferencedDataRowsCount - 1))
                {
                    DataTable dtOriginal = table.Copy();
                    table.Clear();

                    for (; iCurrentStageRow < iSelectedRow; iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);
                    }
                    table.ImportRow(dtOriginal.Rows[iSelectedRow + 1]);
                    table.ImportRow(dtOriginal.Rows[iSelectedRow]);

                    iCurrentStageRow = iSelectedRow + 2;
                    for (; iCurrentStageRow < iReferencedDataRowsCount; iCurrentStageRow++)
                    {
                        table.ImportRow(dtOriginal.Rows[iCurrentStageRow]);
                    }
                    MainView.FocusedRowHandle = Math.Min((iSelectedRow + 1), iReferencedDataRowsCount);
                }
            }
            MainGridControl.Refresh();
        }
    }
}
