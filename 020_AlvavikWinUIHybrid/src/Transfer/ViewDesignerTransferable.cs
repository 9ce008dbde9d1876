/*
 * Moves View Designer formats, with their field layouts, between a format store and a transfer
 * file or a second data directory, through the ITransferableObject contract. The constructor asks
 * the user for local or global scope, fixes the two connection strings and lists the master
 * entity's formats in _exportableTable. SelectRowsForExport copies the chosen format rows, and
 * ExportTransferable writes them as a "format.format" table plus one "<id>.field" table per
 * format. Importing, either from a file or through the TransferDirectory setter, fills
 * _importedTable and _viewFieldsByFormatId, which ImportedStatus, ImportRow and
 * ReexportImportedTable then use. _allFormats is shared and reloaded by many of these calls, so
 * its rows reflect whichever query ran last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Transfer
{
    public class ViewDesignerTransferable:ITransferableObject
    {
        #region private
            /// <summary>
            /// Suffix appended to the collection style's two-letter code to form the transfer file
            /// extension.
            /// </summary>
            private const string EXTENSION = "_VD";
            /// <summary>
            /// Column name for the view name shown in the exportable and status tables, paired with
            /// Data1Caption.
            /// </summary>
            private const string FORMAT = "data1";
            /// <summary>
            /// Used in two senses: in _exportableTable it holds a position in
            /// _allFormats.DefaultView, while in format and field rows it is the stored format id.
            /// </summary>
            private const string ID = "id";

            /// <summary>
            /// One row per loaded format, sorted by view name; its ID column maps a displayed row
            /// back to its position in _allFormats.DefaultView.
            /// </summary>
            private DataTable _exportableTable;
            /// <summary>
            /// Format rows pending import, read from a file or taken from the export selection when
            /// a directory is set.
            /// </summary>
            private DataTable _importedTable;
            /// <summary>
            /// Full format rows chosen by SelectRowsForExport; ExportTransferable and the
            /// TransferDirectory setter both need it filled first.
            /// </summary>
            private DataTable _tableToExport;

            /// <summary>
            /// Field layouts of each pending format, keyed by the format id carried in the imported
            /// data, not by any id in the target store.
            /// </summary>
            private Dictionary<int, DataTable> _viewFieldsByFormatId;

            /// <summary>
            /// Reloaded by LoadAllFormats, ViewExists, ImportTransferable and ImportRow, so row
            /// positions in it are only meaningful right after SetupExportableTable.
            /// </summary>
            private ViewFormatsData _allFormats;

            private DataDirectoryInfo _dataDirectoryInfo;
            private readonly EntitiesInfo _entitiesInfo;

            /// <summary>
            /// Set once in the constructor from the scope the user picked; switching directories
            /// later does not change them.
            /// </summary>
            private readonly string _viewFormatConnectionString;
            private readonly string _viewFieldsConnectionString;

            private string ModuleName
            {
                // Derived from the master entity's mapping name, so it follows _dataDirectoryInfo
                // when the TransferDirectory setter replaces it.
                get { return _dataDirectoryInfo.GetModuleName(_entitiesInfo.MasterEntity.MappingName).ToString(); }
            }

            private void SetupExportableTable()
            {
                _exportableTable = new DataTable("formats");
                _exportableTable.Columns.Add(FORMAT, typeof (string));
                _exportableTable.Columns.Add(ID, typeof (int));
                // Sorting the view only reorders display; the ID column keeps the original index
                // so selections still find the right format.
                _exportableTable.DefaultView.Sort = FORMAT;

                LoadAllFormats();

                for (int i = 0; i < _allFormats.DefaultView.Count; i++)
                {
                    DataRow nr = _exportableTable.NewRow();
                    nr[FORMAT] = _allFormats.DefaultView[i]["ViewName"].ToString().Trim();
                    // Stores the position, not the format id: if _allFormats has "B" at 0 and "A"
                    // at 1, the sorted view shows "A" first with ID 1.
                    nr[ID] = i;
                    _exportableTable.Rows.Add(nr);
                }
            }

            private void LoadAllFormats()
            {
                _allFormats = new ViewFormatsData();
                ((BusinessEntity) _allFormats).ConnectionString = _viewFormatConnectionString;
                // Loads the formats of all scopes for the current module, master table and
                // signed-in user.
                _allFormats.LoadAllScopeFormats(ModuleName, _entitiesInfo.MasterEntity.MappingName, RedSecurity.CurrentUser.UserName);
            }

            private bool ViewExists(string viewName, string tableName)
            {
                // Replaces the contents of _allFormats with the matches for this view name, which
                // ImportRow relies on when it adds a new row.
                _allFormats.LoadByViewName(ModuleName, tableName, viewName);
                bool exists = false;

                // Compares against all rows of the underlying table with an exact, case-sensitive
                // match on the untrimmed name.
                foreach(DataRow row in _allFormats.DefaultView.Table.Rows)
                    if ((string)row["ViewName"] == viewName)
                    {
                        exists = true;
                        break;
                    }

                return exists;
            }

            /// <summary>
            /// Appends a copy of each source field row to the target format, saving after every
            /// row.
            /// </summary>
            private void AddFieldsData(int formatId, ViewFieldsData fieldsData, DataTable fieldsDataTable)
            {
                DataRow newRow;
                foreach (DataRow currentRow in fieldsDataTable.Rows)
                {
                    // Reloads the target format's fields before each add, so each save works
                    // against the current stored rows.
                    fieldsData.LoadById(formatId);
                    newRow = fieldsData.DefaultView.Table.NewRow();
                    // The target format id replaces the source one; only the listed layout columns
                    // are copied, so no other value from the file reaches the new row.
                    newRow["FormatId"] = formatId;

                    TransferTools.CopyRowData(newRow, currentRow, "FieldName");
                    TransferTools.CopyRowData(newRow, currentRow, "OverrideLabel");
                    TransferTools.CopyRowData(newRow, currentRow, "TabPage");
                    TransferTools.CopyRowData(newRow, currentRow, "StartColumn");
                    TransferTools.CopyRowData(newRow, currentRow, "EndColumn");
                    TransferTools.CopyRowData(newRow, currentRow, "StartRow");
                    TransferTools.CopyRowData(newRow, currentRow, "EndRow");
                    TransferTools.CopyRowData(newRow, currentRow, "OverrideRedFieldType");
                    TransferTools.CopyRowData(newRow, currentRow, "ControlType");
                    TransferTools.CopyRowData(newRow, currentRow, "AutoGrowRight");
                    TransferTools.CopyRowData(newRow, currentRow, "AutoGrowBottom");
                    TransferTools.CopyRowData(newRow, currentRow, "ActiveEvents");

                    fieldsData.DefaultView.Table.Rows.Add(newRow);
                    fieldsData.Save();
                }
            }
        #endregion

        /// <summary>
        /// Leaves every field unset, so only members that read no state can be used on such an
        /// instance.
        /// </summary>
        public ViewDesignerTransferable() { }

        public ViewDesignerTransferable(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
        {
            SelectLocalOrGlobal selectPrefs = new SelectLocalOrGlobal(this);
            // Modal; the scope choice is read only after the dialog closes.
            selectPrefs.ShowDialog();

            _dataDirectoryInfo = dataDirectoryInfo;
            _entitiesInfo = entitiesInfo;

            if (selectPrefs.UseLocalScope)
            {
                _viewFormatConnectionString = _dataDirectoryInfo.ConnectionStrings["ViewFormats"];
                _viewFieldsConnectionString = _dataDirectoryInfo.ConnectionStrings["ViewFields"];
            }
            else
            {
                // Global scope takes its connection strings from the "dbf" metadata entry instead
                // of the current directory.
                DataDirectoryInfo dbfDataDirectoryInfo = SystemMetadata.Instance["dbf"];
                _viewFormatConnectionString = dbfDataDirectoryInfo.ConnectionStrings["ViewFormats"];
                _viewFieldsConnectionString = dbfDataDirectoryInfo.ConnectionStrings["ViewFields"];
            }

            // Runs last because it needs ModuleName, which reads the directory and entity info
            // assigned above.
            SetupExportableTable();
        }

        #region ITransferableObject Members

        string ITransferableObject.TransferType
        {
            get { return "View Designer Format"; }
        }

        DataTable ITransferableObject.ExportableData
        {
            get { return _exportableTable; }
        }

        bool ITransferableObject.Data2Visible
        {
            get { return false; }
        }

        string ITransferableObject.Data1Caption
        {
            get { return "View Designer Format"; }
        }

        string ITransferableObject.Data2Caption
        {
            get { return ""; }
        }

        string ITransferableObject.FileExtension
        {
            // Combines the collection style's two-letter code with EXTENSION.
            get { return CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle) + EXTENSION; }
        }

        string ITransferableObject.FileFilterName
        {
            get { return _dataDirectoryInfo.CollectionStyle + " View Designer Formats"; }
        }

        string ITransferableObject.DefaultFileName
        {
            // Includes today's date formatted month-day-year.
            get { return "Transfer-ViewDesigner-" + DateTime.Now.ToString("MM-dd-yyyy"); }
        }

        string ITransferableObject.SampleFileName
        {
            get { return string.Format("Transfer-ViewDesigner-Date.{0}{1}", CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle), EXTENSION); }
        }

        string ITransferableObject.SimpleFileExtension
        {
            get { return EXTENSION; }
        }

        void ITransferableObject.SelectRowsForExport(int[] selectedRows)
        {
            // Clone copies only the schema, so the export table starts empty but with the format
            // table's columns.
            _tableToExport = ((BusinessEntity) _allFormats).DefaultView.Table.Clone();

            // Maps each selected sorted row to its ID, then to that position in
            // _allFormats.DefaultView; with the example above, selecting row 0 imports the "A"
            // format.
            for (int i = 0; i < selectedRows.Length; i++)
                _tableToExport.ImportRow(((BusinessEntity) _allFormats).DefaultView[int.Parse(_exportableTable.DefaultView[selectedRows[i]][ID].ToString())].Row);
            _tableToExport.TableName = "format.format";
        }

        void ITransferableObject.ExportTransferable(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);

            TransferTools.ExportDataTable(_tableToExport, fi);

            int formatId;
            ViewFieldsData viewFieldsData;
            foreach (DataRow row in _tableToExport.Rows)
            {
                // Here ID is the stored format id; it also names the field table, which
                // ImportTransferable uses to find it again.
                formatId = (int) row[ID];
                viewFieldsData = new ViewFieldsData();
                viewFieldsData.ConnectionString = _viewFieldsConnectionString;
                viewFieldsData.LoadById(formatId);
                viewFieldsData.DefaultView.Table.TableName = formatId + ".field";
                TransferTools.ExportDataTable(viewFieldsData.DefaultView.Table, fi);
            }
        }

        bool ITransferableObject.ImportTransferable(string fileName, out string failureReason)
        {
            _viewFieldsByFormatId = new Dictionary<int, DataTable>();
            bool success = false;

            FileInfo fi = new FileInfo(fileName);

            // Expects the format table under the same name ExportTransferable gave it.
            _importedTable = TransferTools.ImportDataTable("format.format", fi);
            string tableName = "";
            if (!ReferenceEquals(_entitiesInfo, null))
            {
                tableName =_entitiesInfo.MasterEntity.MappingName;
                _allFormats.LoadByName(tableName);
            }

            // Without entity info any file is accepted; otherwise only the first imported row's
            // table name is checked, trimmed and case-insensitively.
            if (ReferenceEquals(_entitiesInfo, null)
                || ((string)_importedTable.Rows[0]["TableName"]).Trim().ToLower() == tableName.ToLower())
            {
                DataTable dt;
                int formatId;
                foreach (DataRow row in _importedTable.Rows)
                {
                    // Field tables are found by the format's id from the file, matching the names
                    // written at export.
                    dt = TransferTools.ImportDataTable(row[ID] + ".field", fi);
                    // Keys the map by the FormatId of the field table's first row, which ImportRow
                    // later looks up through the format row's id.
                    formatId = (int) dt.Rows[0]["FormatId"];
                    _viewFieldsByFormatId.Add(formatId, dt);
                }

                success = true;
                failureReason = "";
            }
            else
                failureReason = string.Format("This zip file does not contain any formats for the {0} table.  Please select a different file and try again.", ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableName).ToString()));

            return success;
        }

        DataDirectoryInfo ITransferableObject.TransferDirectory
        {
            set
            {
                // Shares the export selection instance, so a direct transfer imports exactly the
                // rows picked for export.
                _importedTable = _tableToExport;
                _viewFieldsByFormatId = new Dictionary<int, DataTable>();
                int formatId;
                ViewFieldsData viewFieldsData;
                // Fields are loaded before the directory changes, using the connection string
                // fixed in the constructor.
                foreach (DataRow row in _importedTable.Rows)
                {
                    formatId = (int) row[ID];
                    viewFieldsData = new ViewFieldsData();
                    viewFieldsData.ConnectionString = _viewFieldsConnectionString;
                    viewFieldsData.LoadById(formatId);
                    _viewFieldsByFormatId.Add(formatId, viewFieldsData.DefaultView.Table);
                }
                _dataDirectoryInfo = value;

                // Reloads formats under the new directory's module name so later existence checks
                // target the destination.
                LoadAllFormats();
            }
        }

        DataTable ITransferableObject.ImportedStatus
        {
            get
            {
                DataTable dt = new DataTable("importStatus");
                dt.Columns.Add(FORMAT, typeof (string));
                dt.Columns.Add("data2", typeof (string));
                dt.Columns.Add("new", typeof(bool));
                DataRow nr;
                string viewName, tableName;
                // Each call to ViewExists reloads _allFormats, so reading this property changes
                // that shared state.
                foreach (DataRow row in _importedTable.Rows)
                {
                    nr = dt.NewRow();
                    viewName = row["ViewName"].ToString();
                    tableName = row["TableName"].ToString();
                    nr[FORMAT] = viewName.Trim();
                    nr["data2"] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableName.Trim()).ToString());
                    // Marks a format as new when no stored view has exactly the same name.
                    nr["new"] = !ViewExists(viewName, tableName);
                    dt.Rows.Add(nr);
                }
                return dt;
            }
        }

        DataTable ITransferableObject.ImportedTable
        {
            get { return _importedTable; }
        }

        void ITransferableObject.ReexportImportedTable(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);
            // Restores the name the import side expects, in case the table came from the export
            // selection under a different path.
            _importedTable.TableName = "format.format";
            TransferTools.ExportDataTable(_importedTable, fi);

            int formatId;
            DataTable viewFieldsDataTable;
            foreach (DataRow row in _importedTable.Rows)
            {
                formatId = (int) row[ID];
                // Requires a prior import or directory transfer; the map must hold an entry for
                // every imported format id.
                viewFieldsDataTable = _viewFieldsByFormatId[formatId];
                viewFieldsDataTable.TableName = formatId + ".field";
                TransferTools.ExportDataTable(viewFieldsDataTable, fi);
            }
        }

        /// <summary>
        /// An existing view is replaced only when overwrite is true; otherwise it is left unchanged
        /// and nothing is written.
        /// </summary>
        void ITransferableObject.ImportRow(int rowIndex, bool overwrite)
        {
            DataRow currentRow = _importedTable.Rows[rowIndex];
            string viewName = currentRow["ViewName"].ToString();
            if (ViewExists(viewName, currentRow["TableName"].ToString()))
            {
                if (overwrite)
                {
                    // Looks up by the master entity's table rather than the row's TableName, then
                    // edits the first match in place.
                    _allFormats.LoadByViewName(ModuleName, _entitiesInfo.MasterEntity.MappingName, viewName);
                    DataRow newRow = _allFormats.DefaultView[0].Row;

                    TransferTools.CopyRowData(newRow, currentRow, "ViewName");
                    TransferTools.CopyRowData(newRow, currentRow, "Description");
                    TransferTools.CopyRowData(newRow, currentRow, "Creator");
                    TransferTools.CopyRowData(newRow, currentRow, "Modifier");
                    TransferTools.CopyRowData(newRow, currentRow, "DateCreated");
                    TransferTools.CopyRowData(newRow, currentRow, "DateModified");
                    TransferTools.CopyRowData(newRow, currentRow, "ModuleName");
                    TransferTools.CopyRowData(newRow, currentRow, "TableName");
                    TransferTools.CopyRowData(newRow, currentRow, "NumberOfTabs");
                    TransferTools.CopyRowData(newRow, currentRow, "TabNames");
                    TransferTools.CopyRowData(newRow, currentRow, "NumberOfRows");
                    TransferTools.CopyRowData(newRow, currentRow, "NumberOfColumns");

                    // Imported formats are always stored with "All" scope, whatever scope they had
                    // at the source.
                    newRow["ViewScope"] = "All";

                    _allFormats.Save();

                    // The existing row keeps its own stored id; the file's id is used only to find
                    // the imported fields.
                    int importedFormatId = (int) newRow[ID];
                    DataTable importedFields = _viewFieldsByFormatId[(int) currentRow[ID]];

                    ViewFieldsData viewFieldsData = new ViewFieldsData();
                    viewFieldsData.ConnectionString = _viewFieldsConnectionString;
                    viewFieldsData.LoadById(importedFormatId);
                    // Old fields are deleted and saved before new ones are added, so the
                    // overwritten format ends with only the imported layout.
                    viewFieldsData.DeleteAll();
                    viewFieldsData.Save();

                    AddFieldsData(importedFormatId, viewFieldsData, importedFields);
                }
            }
            else
            {
                // Builds the row in the table ViewExists just loaded, which holds no row with this
                // exact name.
                DataRow newRow = _allFormats.DefaultView.Table.NewRow();
                TransferTools.CopyRowData(newRow, currentRow, "ViewName");
                TransferTools.CopyRowData(newRow, currentRow, "Description");
                TransferTools.CopyRowData(newRow, currentRow, "Creator");
                TransferTools.CopyRowData(newRow, currentRow, "Modifier");
                TransferTools.CopyRowData(newRow, currentRow, "DateCreated");
                TransferTools.CopyRowData(newRow, currentRow, "DateModified");
                TransferTools.CopyRowData(newRow, currentRow, "ModuleName");
                TransferTools.CopyRowData(newRow, currentRow, "TableName");
                TransferTools.CopyRowData(newRow, currentRow, "NumberOfTabs");
                TransferTools.CopyRowData(newRow, currentRow, "TabNames");
                TransferTools.CopyRowData(newRow, currentRow, "NumberOfRows");
                TransferTools.CopyRowData(newRow, currentRow, "NumberOfColumns");

                newRow["ViewScope"] = "All";

                _allFormats.DefaultView.Table.Rows.Add(newRow);
                _allFormats.Save();

                // Reloads by name to read the id the saved row now holds, since the file's id
                // belongs to the source store.
                _allFormats.LoadByViewName(ModuleName, _entitiesInfo.MasterEntity.MappingName, viewName);
                int importedFormatId = (int) _allFormats.DefaultView.Table.Rows[0][ID];
                int tempFormatId = (int) currentRow[ID];
                DataTable importedFields = _viewFieldsByFormatId[tempFormatId];

                ViewFieldsData viewFieldsData = new ViewFieldsData();
                viewFieldsData.ConnectionString = _viewFieldsConnectionString;
                // No delete step is needed here because the format was just created.
                AddFieldsData(importedFormatId, viewFieldsData, importedFields);
            }
        }

        #endregion
    }
}
