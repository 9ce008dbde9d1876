#region Using directives

using System;
using System.Data;
using System.IO.Compression;
using System.IO;
using System.Resources;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid.ApplicationFramework;
#endregion

namespace Alvavik.WinUIHybrid.Transfer
{
    /// <summary>
    /// Transfers report definitions between data directories. Rows are shown through data1 (report
    /// name), data2 (module caption) and id, while the full report rows stay in _allReports.
    /// </summary>
    public class ReportTransferable : ITransferableObject
    {
        #region Constants
        private const string EXTENSION = "_rpt";
        private const string REPORT = "data1";
        private const string TABLE = "data2";
        private const string ID = "id";
        #endregion

        #region private fields

        private DataTable _exportableTable;
        private DataTable _importedTable, _tableToExport;
        private ProficioReportsData _allReports;
        private DataDirectoryInfo _dataDirectoryInfo;
        private readonly EntitiesInfo _entitiesInfo;
        #endregion

        #region Constructors

        /// <summary>
        /// Only use is to call the properties
        /// </summary>
        public ReportTransferable()
        {

        }

        /// <summary>
        /// Produces a transferable that exports a data table of the form:
        /// (data1) string
        /// (data2) string 
        /// (id)    integer(4)
        /// </summary>
        /// <param name="dataDirectoryInfo">What directory is viewing the data</param>
        /// <param name="entitiesInfo">If null then all reports are allowed, 
        ///             otherwise only report for given module are allowed</param>
        public ReportTransferable(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
        {
            _dataDirectoryInfo = dataDirectoryInfo;
            _entitiesInfo = entitiesInfo;
            SetupExportableTable();
        }
        #endregion

        #region ITransferableObject Members
        /// <summary>
        /// Provides the transfer String associated with this transfer.
        /// </summary>
        string ITransferableObject.TransferType
        {
            get { return "Report"; }
        }

        /// <summary>
        /// Dataset containing the rows to export.
        /// </summary>
        DataTable ITransferableObject.ExportableData
        {
            get { return _exportableTable; }
        }

        /// <summary>
        /// Indicates whether or not the second column of this transferable's data is to be 
        /// made visible by the client.
        /// </summary>
        bool ITransferableObject.Data2Visible
        {
            get { return true; }
        }

        /// <summary>
        /// Define the Column Name for data1 portion of the transferable
        /// </summary>
        string ITransferableObject.Data1Caption
        {
            get { return "Report Name"; }
        }

        /// <summary>
        /// Define the Columne name for data2 portion of the transferable
        /// </summary>
        string ITransferableObject.Data2Caption
        {
            get { return "Table"; }
        }

        /// <summary>
        /// The file name extention without the dot.
        /// </summary>
        string ITransferableObject.FileExtension
        {
            get
            {
                // Combines the two-letter collection style code with "_rpt", so files of one
                // collection style are kept apart from files of another.
                return CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle)
                    + EXTENSION;
            }
        }


        /// <summary>
        /// Name of File Filter that will show up in the OpenFileDialog or SaveFileDialog
        /// </summary>
        string ITransferableObject.FileFilterName
        {
            get
            {
                return _dataDirectoryInfo.CollectionStyle + " Reports";
            }
        }

        /// <summary>
        /// Default Filename when exporting the data
        /// </summary>
        string ITransferableObject.DefaultFileName
        {
            get
            {
                // The date in the file name uses month-day-year with dashes, so the name contains
                // no path separators.
                return "Transfer-Reports-" + DateTime.Now.ToString("MM-dd-yyyy");
            }
        }

        /// <summary>
        /// The sample file name, using the file extension as defined for the data source.
        /// </summary>
        string ITransferableObject.SampleFileName
        {
            get
            {
                return string.Format("Transfer-Reports-Date.{0}{1}",
                        CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle),
                        EXTENSION);
            }
        }

        /// <summary>
        /// The file extension with no dot and no collection style code.
        /// </summary>
        string ITransferableObject.SimpleFileExtension
        {
            get
            {
                return EXTENSION;
            }
        }

        /// <summary>
        /// Copies the reports behind the given rows of the exportable view
        /// into the table to export.
        /// </summary>
        /// <param name="selectedRows">Indexes into the exportable view.</param>
        void ITransferableObject.SelectRowsForExport(int[] selectedRows)
        {
            _tableToExport = _allReports.ClonedDataTable();
            for (int i = 0; i < selectedRows.Length; i++)
                _tableToExport.ImportRow(_allReports.DefaultView[int.Parse(_exportableTable.DefaultView[selectedRows[i]][ID].ToString())].Row);
            // The import side looks the table up by this exact name, so export and import must
            // agree on "report.rpt".
            _tableToExport.TableName = "report.rpt";
        }

        /// <summary>
        /// Writes the selected reports to the given file.
        /// </summary>
        /// <param name="fileName">Name of file to export</param>
        void ITransferableObject.ExportTransferable(string fileName)
        {
            TransferTools.ExportDataTable(_tableToExport, new FileInfo(fileName));
        }

        /// <summary>
        /// Asks the transferable to import some transfer of its type.
        /// </summary>
        bool ITransferableObject.ImportTransferable(string fileName, out string failureReason)
        {
            try
            {
                // Any failure reading the current format falls back to the older plain gzip XML
                // reader.
                _importedTable = TransferTools.ImportDataTable("report.rpt", new FileInfo(fileName));
            }
            catch (Exception) //means it is the old version of the file
            {
                // Exceptions thrown by the older reader are not caught here and reach the caller.
                Import815ReportTransfer(fileName);
            }
            // This method never reports failure itself: failureReason is always empty and the
            // result is always true.
            failureReason = "";
            return true;
        }

        /// <summary>
        /// Sets the directory where the transfer should take place and reloads the reports.
        /// </summary>
        DataDirectoryInfo ITransferableObject.TransferDirectory
        {
            set 
            { 
                _dataDirectoryInfo = value; 
                // Setting the directory also reloads _allReports, so ids in the exportable table
                // and existence checks refer to the new directory's reports.
                _importedTable = _tableToExport;
                LoadAllReports();
            }
        }

        /// <summary>
        /// The table of import status for file the transfer.
        /// When a file has been imported, this is the data table used to
        /// populate the datagrid.  It is the only way to view the imported data
        /// </summary>
        DataTable ITransferableObject.ImportedStatus
        {
            get
            {
                DataTable status = new DataTable("importStatus");
                status.Columns.Add(REPORT, typeof(string));
                status.Columns.Add(TABLE, typeof(string));
                status.Columns.Add("new", typeof(bool));
                foreach (DataRow row in _importedTable.Rows)
                {
                    DataRow tempNew = status.NewRow();
                    string report = row["ReportName"].ToString();
                    string tableName = row["TableViewName"].ToString();
                    tempNew[REPORT] = report.Trim();
                    // The module caption is looked up in the target directory, so it may differ
                    // from the caption shown when the file was exported.
                    tempNew[TABLE] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableName.Trim()).ToString());
                    // ReportExists queries _allReports by name and table. A report is marked new
                    // only when no match is found under the current directory's filters.
                    tempNew["new"] = !ReportExists(report, tableName);
                    status.Rows.Add(tempNew);
                }
                return status;
            }
        }


        /// <summary>
        /// Returns the table that was imported for the rows portion of the grid,
        /// not true status messages, depends on ImportedStatus above.
        /// </summary>
        DataTable ITransferableObject.ImportedTable
        {
            get { return _importedTable; }
        }


        /// <summary>
        /// Exports the imported table, as modified, to the given file.
        /// </summary>
        void ITransferableObject.ReexportImportedTable(string fileName)
        {
            // Same table name as a normal export, so the re-exported file can be imported again by
            // ImportTransferable.
            _importedTable.TableName = "report.rpt";
            TransferTools.ExportDataTable(_importedTable, new FileInfo(fileName));
        }

        /// <summary>
        /// Imports the row located at the given index in the data view.
        /// When overwrite is false does nothing for entities that exist.
        /// </summary>

        void ITransferableObject.ImportRow(int rowIndex, bool overwrite)
        {
            DataRow row = _importedTable.Rows[rowIndex];
            if (ReportExists((string)row["ReportName"], (string)row["TableViewName"]))
            {
                if (overwrite)
                {
                    // Relies on the ReportExists call just above having left the matching report
                    // as the first row of the view.
                    DataRow thisRow = _allReports.DefaultView[0].Row;
                    TransferTools.CopyRowData(thisRow, row, "CustomizationType");
                    TransferTools.CopyRowData(thisRow, row, "CollectionStyles");
                    TransferTools.CopyRowData(thisRow, row, "CustomCollectionSubStyles");
                    // Forced to "All" rather than copied, so an overwritten report stays visible
                    // to non-admin users, whose query only matches their own name or "All".
                    thisRow["ViewScope"] = "All";
                    TransferTools.CopyRowData(thisRow, row, "Description");
                    TransferTools.CopyRowData(thisRow, row, "ReportType");
                    TransferTools.CopyRowData(thisRow, row, "ReportStyle");
                    TransferTools.CopyRowData(thisRow, row, "PaperKind");
                    TransferTools.CopyRowData(thisRow, row, "PaperOrientation");
                    TransferTools.CopyRowData(thisRow, row, "LastModifiedDate");
                    TransferTools.CopyRowData(thisRow, row, "LastModifiedBy");
                    TransferTools.CopyRowData(thisRow, row, "ReportXML");
                    // All fields except name and table are copied, so the existing row keeps its
                    // identity and only its content changes.
                    TransferTools.CopyRowData(thisRow, row, "media");
                    _allReports.Save();
                }
            }
            else
            {
                // New reports are likewise made visible to every user, whatever scope they had in
                // the source directory.
                row["ViewScope"] = "All";
                _allReports.DefaultView.Table.ImportRow(row);
                _allReports.Save();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Setups up the table with the current records and sets their ID as the index.
        /// </summary>
        private void SetupExportableTable()
        {
            _exportableTable = new DataTable("reports");
            _exportableTable.Columns.Add(REPORT, typeof(string));
            _exportableTable.Columns.Add(TABLE, typeof(string));
            _exportableTable.Columns.Add(ID, typeof(int));
            // Display order is by report name, so view positions differ from the id values
            // assigned below.
            _exportableTable.DefaultView.Sort = REPORT;
            LoadAllReports();
            for (int i = 0; i < _allReports.DefaultView.Count; i++)
            {
                DataRow newFromOld = _exportableTable.NewRow();
                newFromOld[REPORT] = _allReports.DefaultView[i]["ReportName"].ToString().Trim();
                newFromOld[TABLE] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(_allReports.DefaultView[i]["TableViewName"].ToString().Trim()).ToString());
                // i is the position in _allReports.DefaultView, not in the sorted exportable view.
                newFromOld[ID] = i;
                _exportableTable.Rows.Add(newFromOld);
            }
        }


        /// <summary>
        /// Loads all of the reports for the CollectionStyle, CustomizationType
        /// and CustomSubCollectionStyle.
        /// </summary>
        private void LoadAllReports()
        {
            _allReports = new ProficioReportsData();
            _allReports.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            // CollectionStyles can hold several codes, so it is matched with a wildcard on both
            // sides. A code of "XX" becomes "%XX%" and matches any row containing it.
            _allReports.Where.CollectionStyles.Value = "%" + CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle) + "%";
            _allReports.Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;

            _allReports.Where.CustomizationType.Value = SystemOptions.Instance.CustomizationType;
            _allReports.Where.CustomizationType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            _allReports.Where.CustomizationType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            // With no entitiesInfo, reports for every table are loaded. Otherwise only those for
            // the master entity table are loaded.
            if (!object.ReferenceEquals(_entitiesInfo, null))
            {
                _allReports.Where.TableViewName.Value = _entitiesInfo.MasterEntityTableName;
                _allReports.Where.TableViewName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                _allReports.Where.TableViewName.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // The IN list accepts rows for this directory's sub style and rows marked "undefined",
            // so shared reports are included.
            _allReports.Where.CustomCollectionSubStyles.Value =
                Alvavik.SystemFramework.RedString.GetInClause(new string[] { _dataDirectoryInfo.CustomCollectionSubStyle, "undefined" });
            _allReports.Where.CustomCollectionSubStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.InLiteral;
            _allReports.Where.CustomCollectionSubStyles.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            // Administrators with customize rights see every scope. Other users see only reports
            // scoped to their user name or to "All".
            if (!RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.ProficioAdminCustomize))
            {
                _allReports.Where.ViewScope.Value = Alvavik.SystemFramework.RedString.GetInClause(new string[] { RedSecurity.CurrentUser.UserName, "All" });
                _allReports.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.InLiteral;
                _allReports.Where.ViewScope.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }
            // The query is built as AND of all conditions above, so each filter narrows the set.
            _allReports.Query.Load();
        }

        /// <summary>
        /// Loads any report with an Description like "Standard Report%"
        /// regardless of the table or CollectionStyle.
        /// </summary>
        private void LoadAllStandardReports()
        {
            _allReports = new ProficioReportsData();
            _allReports.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            _allReports.Where.Description.Value = "Standard Report%";
            _allReports.Where.Description.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            _allReports.Query.Load();
        }

        private bool ReportExists(string reportName, string tableName)
        {
            return _allReports.LoadReport(reportName, tableName);
        }

        ///
        /// Since these were so old, they were created by version 8.15 transfer program
        /// which create data files that do not depend on ado.net import/export routines.
        /// These older data files are not compatible with the 8.16+ transfer versions.
        ///
        private void Import815ReportTransfer(string fileName)
        {
            // A fixed name in the temp folder is used, so each older-format import overwrites the
            // previous expanded file.
            FileInfo expanded = new FileInfo(Path.GetTempPath() + "\\report.rpt");
            using (FileStream zipStream = File.OpenRead(fileName))
            {
                using (FileStream xmlStream = File.Create(expanded.FullName))
                {
                    // The older format is a single gzip-compressed XML file containing the schema
                    // and data.
                    using (GZipStream gZipStreamToExplode = new GZipStream(zipStream, CompressionMode.Decompress))
                        gZipStreamToExplode.CopyTo(xmlStream);
                }
            }
            // The schema is read and checked on its own before any data is loaded. ReadXml then
            // creates columns only of the types allowed by IsPlainColumnType.
            using (DataSet schemaCheck = new DataSet())
            {
                schemaCheck.ReadXmlSchema(expanded.FullName);
                foreach (DataTable table in schemaCheck.Tables)
                    foreach (DataColumn column in table.Columns)
                        if (!IsPlainColumnType(column.DataType))
                            throw new InvalidDataException("Unsupported column type in report transfer file: " + column.ColumnName);
            }
            _importedTable = new DataTable();
            // The loaded table must have ReportName and TableViewName columns, since
            // ImportedStatus and ImportRow read them by name.
            _importedTable.ReadXml(expanded.FullName);
        }

        /// <summary>
        /// Allows only primitives, string, decimal, DateTime, TimeSpan, Guid and byte arrays.
        /// </summary>
        private static bool IsPlainColumnType(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                || type == typeof(byte[]);
        }
        #endregion


    }
}
