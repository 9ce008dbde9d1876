/*
 * Exports selected quick report templates to a file and imports templates from one, through the
 * ITransferableObject members that a transfer screen drives. The data constructor loads the
 * current user's reports for the master entity into _allReports and builds _exportableTable, a
 * name list sorted by name whose id column points back into _allReports. SelectRowsForExport
 * copies the chosen reports into _tableToExport, which ExportTransferable writes out. On import,
 * ImportTransferable reads the file and checks its table, and the TransferDirectory setter reloads
 * reports for the target directory. ImportedStatus and ImportRow then compare each incoming row
 * with existing reports by name and table before adding or overwriting.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.QuickReport;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid.ApplicationFramework;


namespace Alvavik.WinUIHybrid.Transfer
{
	public class QuickReportTemplateTransferable : ITransferableObject
	{
		/// <summary>
		/// Appended to the collection style's two-letter code to form FileExtension and
		/// SampleFileName, and returned alone as SimpleFileExtension.
		/// </summary>
		private const string EXTENSION = "_QR_tmplt";

		/// <summary>
		/// Column names of _exportableTable. REPORT also names the first column of the import
		/// status table.
		/// </summary>
		private const string REPORT = "data1";
		private const string ID = "id";

		private DataTable _exportableTable;
		private DataTable _importedTable;
		private DataTable _tableToExport;

		private QRreports _allReports;
		private DataDirectoryInfo _dataDirectoryInfo;
		private readonly EntitiesInfo _entitiesInfo;

		/// <summary>
		/// Leaves every field unset, while most transfer members read _dataDirectoryInfo,
		/// _allReports or _entitiesInfo.
		/// </summary>
		public QuickReportTemplateTransferable()
		{
		}

		/// <summary>
		/// Both fields are assigned first because SetupExportableTable reads them through
		/// LoadAllReports.
		/// </summary>
		public QuickReportTemplateTransferable(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
		{
			this._dataDirectoryInfo = dataDirectoryInfo;
            this._entitiesInfo = entitiesInfo;

			SetupExportableTable();
		}

		#region ITransferableObject Members
		string ITransferableObject.TransferType
		{
			get { return "Quick Report Template"; }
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
			get { return "Quick Report Template"; }			
		}

		string ITransferableObject.Data2Caption
		{
			get { return ""; }
		}

		string ITransferableObject.FileExtension
		{
			get { return CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle) + EXTENSION; }
		}

		string ITransferableObject.FileFilterName
		{
			get { return _dataDirectoryInfo.CollectionStyle + " Quick Report Templates"; } 
		}

		string ITransferableObject.DefaultFileName
		{
			get { return "Transfer-QuickReport-" + DateTime.Now.ToString("MM-dd-yyyy"); } 
		}

		string ITransferableObject.SampleFileName
		{
			get { return string.Format("Transfer-QuickReport-Date.{0}{1}", CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle), EXTENSION); }
		}

		string ITransferableObject.SimpleFileExtension
		{
			get { return EXTENSION; }
		}

		/// <summary>
		/// selectedRows are positions in the name-sorted view of _exportableTable, and each row's
		/// id gives the report's position in _allReports.DefaultView when the list was built. For
		/// example, if reports load as Zeta then Alpha, they get ids 0 and 1; the sorted view shows
		/// Alpha first, so selecting row 0 imports _allReports.DefaultView[1]. Clone copies only
		/// the schema, so the result holds just the selected rows.
		/// </summary>
		void ITransferableObject.SelectRowsForExport(int[] selectedRows)
		{
			_tableToExport = _allReports.DefaultView.Table.Clone();
			for(int i = 0; i < selectedRows.Length; i++)
				_tableToExport.ImportRow(_allReports.DefaultView[int.Parse(_exportableTable.DefaultView[selectedRows[i]][ID].ToString())].Row);

			// Matches the table name that ImportTransferable reads and ReexportImportedTable
			// writes.
			_tableToExport.TableName = "report.report";
		}

		void ITransferableObject.ExportTransferable(string fileName)
		{
			FileInfo file = new FileInfo(fileName);
			TransferTools.ExportDataTable(_tableToExport, file);
		}

		bool ITransferableObject.ImportTransferable(string fileName, out string failureReason)
		{
			bool continueImport = false;

			FileInfo file = new FileInfo(fileName);
			// Only the first imported row's TableName is checked. With no entities info any file
			// is accepted, and an imported table with no rows makes Rows[0] throw.
			_importedTable = TransferTools.ImportDataTable("report.report", file);
            string tablename = "";
            if (!ReferenceEquals(_entitiesInfo, null))
            { tablename = _entitiesInfo.MasterEntity.MappingName; }
			if (ReferenceEquals(_entitiesInfo, null) || ((string)_importedTable.Rows[0]["TableName"]).Trim() == tablename)
			{
				continueImport = true;
				failureReason = "";
			}
			else
			{
				// The message names the caption of the master entity this transfer was set up for,
				// not the table found in the file.
				failureReason = string.Format("This zip file does not contain any reports for the {0} table.  Please select a different file and try again.",
					ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(_entitiesInfo.MasterEntity.MappingName).ToString()));
			}

			return continueImport;
		}

		DataDirectoryInfo ITransferableObject.TransferDirectory
		{
			//normal tables/dataDirectory import procedure allows users to select where incoming records should
			//be stored, but that doesn't make sense with quick reports
			set	{ 
				_importedTable = _tableToExport;
				
				// Reloading _allReports with the chosen directory's connection string makes later
				// existence checks and saves use that directory.
				_dataDirectoryInfo = value;
				LoadAllReports();
			}
		}

		DataTable ITransferableObject.ImportedStatus
		{
			// Builds one status row per imported row: data1 holds the trimmed report name, data2
			// the caption of the module mapped to its table, and new is true when ReportExists
			// finds no report with that name and table.
			get {
				DataTable dt = new DataTable("importStatus");
				dt.Columns.Add(REPORT, typeof(string));
				dt.Columns.Add("data2", typeof(string));
				dt.Columns.Add("new", typeof(bool));

				foreach(DataRow r in _importedTable.Rows)
				{
					DataRow row = dt.NewRow();
					string reportname = r["ReportName"].ToString();
					string tablename = r["TableName"].ToString();
					row[REPORT] = reportname.Trim();
					row["data2"] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tablename.Trim()).ToString());
					row["new"] = !ReportExists(reportname, tablename);
					dt.Rows.Add(row);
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
			FileInfo file = new FileInfo(fileName);
			// Renamed so ImportTransferable, which looks for this table name, can read the file
			// back.
			_importedTable.TableName = "report.report";
			TransferTools.ExportDataTable(_importedTable, file);
		}

		void ITransferableObject.ImportRow(int rowIndex, bool overwrite)
		{
			// rowIndex indexes _importedTable.Rows directly, not a sorted view.
			DataRow row = _importedTable.Rows[rowIndex];
			string reportName = row["ReportName"].ToString();

			// An existing report is changed only when overwrite is true; in both cases the method
			// returns without adding a row.
			if(ReportExists(reportName, row["TableName"].ToString()))
			{
				if(overwrite)
				{
					// Re-queries by the master entity's mapping name and the report name, then
					// takes the first row of the result as the report to overwrite. TableName is
					// not copied onto it.
					_allReports.GetQuickReportByName(_entitiesInfo.MasterEntity.MappingName, reportName);
					DataRow existingRow = _allReports.DefaultView[0].Row;

					TransferTools.CopyRowData(existingRow, row, "ReportName");
					TransferTools.CopyRowData(existingRow, row, "Description");
					TransferTools.CopyRowData(existingRow, row, "Creator");
					TransferTools.CopyRowData(existingRow, row, "ReportType");
					TransferTools.CopyRowData(existingRow, row, "ReportStyle");
					TransferTools.CopyRowData(existingRow, row, "PaperKind");
					TransferTools.CopyRowData(existingRow, row, "PaperOrientation");
					TransferTools.CopyRowData(existingRow, row, "PageNumbering");
					TransferTools.CopyRowData(existingRow, row, "LastModifiedDate");
					TransferTools.CopyRowData(existingRow, row, "LastModifiedBy");
					TransferTools.CopyRowData(existingRow, row, "CreatedDate");
					TransferTools.CopyRowData(existingRow, row, "SerializedReport");

					// Imported reports get a ViewScope of All whatever the file held, both when
					// overwriting and when adding.
					existingRow["ViewScope"] = "All";

					_allReports.Save();
				}
				return;
			}

			// The new row takes the schema of _allReports' table, which ReportExists has just
			// queried; it is added to that table and saved.
			DataRow newRow = _allReports.DefaultView.Table.NewRow();

			TransferTools.CopyRowData(newRow, row, "ReportName");
			TransferTools.CopyRowData(newRow, row, "Description");
			TransferTools.CopyRowData(newRow, row, "Creator");
			TransferTools.CopyRowData(newRow, row, "ReportType");
			TransferTools.CopyRowData(newRow, row, "ReportStyle");
			TransferTools.CopyRowData(newRow, row, "PaperKind");
			TransferTools.CopyRowData(newRow, row, "PaperOrientation");
			TransferTools.CopyRowData(newRow, row, "PageNumbering");
			TransferTools.CopyRowData(newRow, row, "LastModifiedDate");
			TransferTools.CopyRowData(newRow, row, "LastModifiedBy");
			TransferTools.CopyRowData(newRow, row, "CreatedDate");
			TransferTools.CopyRowData(newRow, row, "SerializedReport");

			newRow["ViewScope"] = "All";

			TransferTools.CopyRowData(newRow, row, "TableName");  //be sure to copy table name last, so description is fully updated

			_allReports.DefaultView.Table.Rows.Add(newRow);
			_allReports.Save();
		}
		#endregion

		private void SetupExportableTable()
		{
			this._exportableTable = new DataTable("reports");
			this._exportableTable.Columns.Add(REPORT, typeof(string));
			this._exportableTable.Columns.Add(ID, typeof(int));

			this._exportableTable.DefaultView.Sort = REPORT;

			// _allReports must be loaded before the loop, since each exportable row records its
			// index into _allReports.DefaultView as id.
			this.LoadAllReports();

			for(int i = 0; i < this._allReports.DefaultView.Count; i++)
			{
				DataRow row = _exportableTable.NewRow();
				row[REPORT] = this._allReports.DefaultView[i]["ReportName"].ToString().Trim();
				row[ID] = i;

				this._exportableTable.Rows.Add(row);
			}
		}

		/// <summary>
		/// Loads only the reports the current user can see for the master entity's mapping name,
		/// through the directory's "QRreports" connection string.
		/// </summary>
		private void LoadAllReports()
		{
			this._allReports = new QRreports();
			this._allReports.ConnectionString = this._dataDirectoryInfo.ConnectionStrings["QRreports"];

			this._allReports.LoadByUser(RedSecurity.CurrentUser.UserName, this._entitiesInfo.MasterEntity.MappingName);
		}

		/// <summary>
		/// Returns true when the lookup leaves at least one row. It queries through _allReports
		/// itself, so afterwards _allReports holds that lookup's rows rather than the full list.
		/// </summary>
		private bool ReportExists(string reportName, string tableName)
		{
			this._allReports.GetQuickReportByName(tableName, reportName);
			return this._allReports.DefaultView.Table.Rows.Count > 0;
		}
	}
}
