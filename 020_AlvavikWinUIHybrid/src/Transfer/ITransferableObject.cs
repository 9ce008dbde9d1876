using System;
using System.Collections.Generic;
using System.Data;

using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Transfer
{
    /// <summary>
    /// Implemented by business classes that the WinUIHybrid.FormTransferableRecords is able to use
    /// for panel layout and Importing 
    /// </summary>
    public interface ITransferableObject
    {
        /// <summary>
        /// Identifies the kind of record this object transfers.
        /// </summary>
        String TransferType
        { get; }

        /// <summary>
        /// used to allow the form to set the draglist data in all possible combinations of 2
        /// </summary>
        System.Data.DataTable ExportableData
        { get; }
        /// <summary>
        /// When false the form shows only one data column, so Data2Caption is not needed.
        /// </summary>
        bool Data2Visible
        { get; }
        String Data1Caption
        { get; }
        String Data2Caption
        { get; }
        String FileExtension
        { get; }
        String FileFilterName
        { get; }
        String DefaultFileName
        { get; }
        String SampleFileName
        { get; }
        String SimpleFileExtension
        { get; }

        /// <summary>
        /// allows to to pick the selected List Keys
        /// </summary>
        void SelectRowsForExport(int[] selectedRows);

        /// <summary>
        /// export the selected records
        /// </summary>
        void ExportTransferable(String fileName);

        /// <summary>
        /// import the records in a file of the selected type
        /// </summary>
        Boolean ImportTransferable(String fileName, out String failureReason);

        /// <summary>
        /// Write-only; sets the directory used for transfer files before any import or export.
        /// </summary>
        DataDirectoryInfo TransferDirectory
        { set; }

        /// <summary>
        /// Describes how each imported row fared, so the form can show results row by row.
        /// </summary>
        System.Data.DataTable ImportedStatus
        { get; }
        System.Data.DataTable ImportedTable
        { get; }
        /// <summary>
        /// Writes the imported table back out to a file.
        /// </summary>
        void ReexportImportedTable(String fileName);
        /// <summary>
        /// Imports one row by its index; overwrite decides whether an existing matching record is
        /// replaced.
        /// </summary>
        void ImportRow(int rowIndex, bool overwrite);
    }
}
