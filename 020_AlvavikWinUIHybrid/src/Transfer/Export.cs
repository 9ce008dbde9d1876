/*
 * Shows the rows of an ITransferableObject in a read-only, multi-select grid and writes the rows
 * the user selects to a file. The grid's captions, column visibility and data source come from
 * that object in the constructor, and the save dialog's extension, filter and default name come
 * from it in OnStartTransferClicked. That handler turns the grid's selected rows into data-source
 * indices, passes them to SelectRowsForExport and then calls ExportTransferable with the chosen
 * path, in that order.
 */
using System;
using System.Windows.Forms;
using System.IO;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;

using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Transfer
{
	/// <summary>
	/// Summary description for Export.
	/// </summary>
	public partial class Export : SimpleHeaderForm
	{
        public Export( )
		{
            InitializeComponent();
        }

        /// <summary>
        /// Binds the grid to ExportableData.DefaultView, so the rows shown are that view's rows,
        /// sorted by the data1 column as the grid is set up.
        /// </summary>
        public Export(ITransferableObject transferableObject)
            : this()
        {
            _transferableObject = transferableObject;

            Text = String.Format("Re:discovery Transfer {0}(s) to Disk", transferableObject.TransferType);
            HeaderCaption = String.Format("Please select the {0}(s) to transfer to disk.", transferableObject.TransferType);

            _dataColumn1.Caption = transferableObject.Data1Caption;
            _dataColumn2.Caption = transferableObject.Data2Caption;
            _dataColumn2.Visible = transferableObject.Data2Visible;
            _gridControl.DataSource = transferableObject.ExportableData.DefaultView;
        }

        #region Properties and member variables

        /// <summary>
        /// Set only by the constructor that takes an ITransferableObject.
        /// </summary>
        readonly ITransferableObject _transferableObject;

        #endregion

        private void OnStartTransferClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = _transferableObject.FileExtension;
            // The filter is FileFilterName, a bar, then the extension; for example, a name "Data"
            // and extension "xyz" give "Data|*.xyz".
            saveFileDialog.Filter = _transferableObject.FileFilterName + "|*." + saveFileDialog.DefaultExt;
            saveFileDialog.FileName = _transferableObject.DefaultFileName;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.OverwritePrompt = true;
            DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult == DialogResult.Abort || dialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (saveFileDialog.FileName == String.Empty)
            {
                return;
            }

            // The export is skipped without a message when the chosen path's folder does not
            // exist.
            if (!Directory.Exists(Path.GetDirectoryName(saveFileDialog.FileName)))
            {
                return;
            }

            // Any existing file at the path is removed before the export writes it.
            if (File.Exists(saveFileDialog.FileName))
            {
                File.Delete(saveFileDialog.FileName);
            }

        	// Selected rows come back as grid row handles, which follow the grid's sort rather
        	// than the data source's order. For example, if data-source row 3 sorts first, handle
        	// 0 maps to index 3. Mapping each handle to its data-source index makes the export use
        	// the rows the user actually picked.
        	var selectedRows = _gridView.GetSelectedRows();
            var dataSourceRows = new int[selectedRows.Length];

            for (int x = 0; x < selectedRows.Length; x++)
            {
                dataSourceRows[x] = _gridView.GetDataSourceRowIndex(selectedRows[x]);
            }

            // The selection is handed over before ExportTransferable runs, so the export sees the
            // current choice.
            _transferableObject.SelectRowsForExport(dataSourceRows);
			_transferableObject.ExportTransferable(saveFileDialog.FileName);

        	QuickForms.NormalMessage("Transfer Complete");

        Close();
        }

		private void OnCancelClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            Close();
        }
	}
}
