/*
 * Moves import/export templates and their column definitions between data directories, or through
 * transfer files. At construction it loads the templates for the master entity and the current
 * user, then builds a name-sorted list whose rows point back into that loaded set.
 * SelectRowsForExport copies the chosen template rows, and ExportTransferable writes them followed
 * by one column table per template. Importing reads the template table plus a dictionary of column
 * tables. ImportedStatus then reports which templates are new, and ImportRow inserts or overwrites
 * one template together with its columns. Setting TransferDirectory instead carries the selected
 * rows straight across to another directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Transfer
{
	public class ImportExportTemplateTransferable : ITransferableObject
	{
		/// <summary>
		/// Appended to the collection style's two-letter code to form the file extension.
		/// </summary>
		private const string EXTENSION = "_IE_tmplt";
		private const string TEMPLATE = "data1";
		private const string ID = "id";

		private DataTable _exportableTable;
		private DataTable _importedTable;
		private DataTable _tableToExport;
		/// <summary>
		/// Column tables keyed by the Id of the template they belong to. Filled on import or
		/// directory transfer, and read by ReexportImportedTable and ImportRow.
		/// </summary>
		private Dictionary<int, DataTable> _columnsDataByFormatId;
		private ImportExportFormatsData _allTemplates;
		private DataDirectoryInfo _dataDirectoryInfo;
		private readonly EntitiesInfo _entitiesInfo;

		public ImportExportTemplateTransferable()
		{
		}

		public ImportExportTemplateTransferable(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
		{
			_dataDirectoryInfo = dataDirectoryInfo;
			_entitiesInfo = entitiesInfo;
			// Both arguments are dereferenced while loading templates, which reads a connection
			// string and the master entity's mapping name.
			SetupExportableTable();
		}

		#region ITransferableObject Implementation

		#region ITransferableObject Members

		string ITransferableObject.TransferType => "Import/Export Template";

		DataTable ITransferableObject.ExportableData => _exportableTable;

		bool ITransferableObject.Data2Visible => false;

		string ITransferableObject.Data1Caption => "Template Name";

		string ITransferableObject.Data2Caption => "";

		string ITransferableObject.FileExtension => CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle) + EXTENSION;

		string ITransferableObject.FileFilterName => _dataDirectoryInfo.CollectionStyle + " Import Export Templates";

		string ITransferableObject.DefaultFileName => "Transfer-IETemplates-" + DateTime.Now.ToString("MM-dd-yyyy");

		string ITransferableObject.SampleFileName => String.Format("Transfer-IETemplates-Date.{0}{1}", CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle), EXTENSION);

		string ITransferableObject.SimpleFileExtension => EXTENSION;
 
		void ITransferableObject.SelectRowsForExport(int[] selectedRows)
		{
			// Clone copies only the schema, so the export table starts empty but has the template
			// columns.
			_tableToExport = _allTemplates.DefaultView.Table.Clone();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				// selectedRows index the name-sorted view, and the ID column maps each one back to
				// its position in _allTemplates' view as loaded at setup. _allTemplates must
				// therefore not be reloaded between setup and this call.
				_tableToExport.ImportRow(_allTemplates.DefaultView[Convert.ToInt32(_exportableTable.DefaultView[selectedRows[i]][ID])].Row);
			}
			// ImportTransferable and ReexportImportedTable look up the template table in the file
			// by this fixed name.
			_tableToExport.TableName = "format.template";
		}

		void ITransferableObject.ExportTransferable(string fileName)
		{
			var file = new FileInfo(fileName);
			// The template table is written first. Each template's columns follow in the same file
			// as a table named after its Id, so Id 7 gives "7.column".
			TransferTools.ExportDataTable(_tableToExport, file);
			foreach (DataRow row in _tableToExport.Rows)
			{
				int id = ((int)row["Id"]);
				ImportExportColumnsData columnsData = new ImportExportColumnsData();
				columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
				columnsData.GetFormatImportExportColumnsOnly(id);
				columnsData.DefaultView.Table.TableName = id + ".column";
				TransferTools.ExportDataTable(columnsData.DefaultView.Table, file);
			}
		}

		bool ITransferableObject.ImportTransferable(string fileName, out string failureReason)
		{
			_columnsDataByFormatId = new Dictionary<int, DataTable>();
			bool success = false;
			var file = new FileInfo(fileName);
			_importedTable = TransferTools.ImportDataTable("format.template", file);
			string tableNameFilter = "";
			if (!ReferenceEquals(_entitiesInfo, null))
			{
				tableNameFilter = _entitiesInfo.MasterEntity.MappingName;
				_allTemplates.GetImportExportFormatsByTableName(tableNameFilter);
			}
			// Only the first imported row's TableName is compared, so the whole file is accepted
			// or rejected at once. Without entity info, any file is accepted.
			if (ReferenceEquals(_entitiesInfo, null) || ((string)_importedTable.Rows[0]["TableName"] == tableNameFilter))
			{
				foreach (DataRow row in _importedTable.Rows)
				{
					DataTable table = TransferTools.ImportDataTable(row["Id"] + ".column", file);
					// Keyed by the importexportformatid in the table's first column row.
					// Dictionary.Add throws if two tables share one id.
					int formatId = (int)table.Rows[0]["importexportformatid"];
					_columnsDataByFormatId.Add(formatId, table);
				}
				success = true;
				failureReason = "";
			}
			else
			{
				failureReason = String.Format("This zip file does not contain any templates for the {0} table.  Please select a different file and try again.",
					ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableNameFilter).ToString()));
			}
			return success;
		}

		DataDirectoryInfo ITransferableObject.TransferDirectory
		{
			set
			{
				// The rows selected for export become the imported set. Their columns are read
				// through the source directory's connection string before _dataDirectoryInfo is
				// switched to the target below.
				_importedTable = _tableToExport;
				_columnsDataByFormatId = new Dictionary<int, DataTable>();
				foreach (DataRow row in _importedTable.Rows)
				{
					int id = (int)row["Id"];
					ImportExportColumnsData columnsData = new ImportExportColumnsData();
					columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
					columnsData.GetFormatImportExportColumnsOnly(id);
					_columnsDataByFormatId.Add(id, columnsData.DefaultView.Table);
				}
				_dataDirectoryInfo = value;
				// Reloads templates from the target directory, so TemplateExists and ImportRow
				// check against it.
				LoadAllTemplates();
			}
		}

		DataTable ITransferableObject.ImportedStatus
		{
			get
			{
				DataTable statusTable = new DataTable("importStatus");
				statusTable.Columns.Add(TEMPLATE, typeof(string));
				statusTable.Columns.Add("data2", typeof(string));
				statusTable.Columns.Add("new", typeof(bool));
				foreach (DataRow row in _importedTable.Rows)
				{
					DataRow statusRow = statusTable.NewRow();
					string template = row["Name"].ToString();
					string tableName = row["TableName"].ToString();
					statusRow[TEMPLATE] = template.Trim();
					statusRow["data2"] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableName.Trim()).ToString());
					// A template counts as new when no template with the same untrimmed name
					// exists for its table.
					statusRow["new"] = !TemplateExists(template, tableName);
					statusTable.Rows.Add(statusRow);
				}
				return statusTable;
			}
		}

		DataTable ITransferableObject.ImportedTable => _importedTable;

		void ITransferableObject.ReexportImportedTable(string fileName)
		{
			var file = new FileInfo(fileName);
			// Renamed so the rewritten file uses the same table names that ImportTransferable
			// reads.
			_importedTable.TableName = "format.template";
			TransferTools.ExportDataTable(_importedTable, file);
			foreach (DataRow row in _importedTable.Rows)
			{
				int id = (int)row["Id"];
				var table = _columnsDataByFormatId[id];
				table.TableName = id + ".column";
				TransferTools.ExportDataTable(table, file);
			}
		}

		void ITransferableObject.ImportRow(int rowIndex, bool overwrite)
		{
			DataRow row = _importedTable.Rows[rowIndex];
			string templateName = row["Name"].ToString();
			// An existing template is left unchanged unless overwrite is set.
			if (TemplateExists(templateName, row["TableName"].ToString()))
			{
				if (overwrite)
				{
					// Loads the matching template and edits its first row in place. The name stays
					// the same, and ViewScope is forced to All.
					_allTemplates.GetExportFormatsByName(_entitiesInfo.MasterEntity.MappingName, templateName);
					var template = _allTemplates.DefaultView[0].Row;
					TransferTools.CopyRowData(template, row, "Name");
					TransferTools.CopyRowData(template, row, "Description");
					TransferTools.CopyRowData(template, row, "Creator");
					TransferTools.CopyRowData(template, row, "Modifier");
					TransferTools.CopyRowData(template, row, "DateCreated");
					TransferTools.CopyRowData(template, row, "DateModified");
					TransferTools.CopyRowData(template, row, "ImportExportFormatOptions");
					template["ViewScope"] = "All";
					_allTemplates.Save();
					int templateId = (int) template["Id"];
					DataTable columnData = _columnsDataByFormatId[(int) row["Id"]];

					var columnsData = new ImportExportColumnsData();
					columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
					// All existing columns of the target template are deleted and saved before the
					// imported ones are added, so the result holds only the imported columns.
					columnsData.GetFormatImportExportColumnsOnly(templateId);
					columnsData.DeleteAll();
					columnsData.Save();

					AddColumnData(templateId, columnsData, columnData);
				}
			}
			else
			{
				DataRow template = _allTemplates.DefaultView.Table.NewRow();
				TransferTools.CopyRowData(template, row, "Name");
				TransferTools.CopyRowData(template, row, "Description");
				TransferTools.CopyRowData(template, row, "Creator");
				TransferTools.CopyRowData(template, row, "Modifier");
				TransferTools.CopyRowData(template, row, "DateCreated");
				TransferTools.CopyRowData(template, row, "DateModified");
				template["ViewScope"] = "All";
				// Unlike the overwrite path, TableName is copied here because the row is new.
				TransferTools.CopyRowData(template, row, "TableName");
				TransferTools.CopyRowData(template, row, "ImportExportFormatOptions");
				_allTemplates.DefaultView.Table.Rows.Add(template);
				_allTemplates.Save();

				// Reloads by name after saving, to read back the Id of the new template that its
				// columns must reference.
				_allTemplates.GetExportFormatsByName(_entitiesInfo.MasterEntity.MappingName, templateName);
				int templateId = (int) _allTemplates.DefaultView.Table.Rows[0]["Id"];
				int importedTemplateId = (int) row["Id"];
				// The file's own Id finds the column table, while the new local Id is the one the
				// columns are saved under.
				DataTable columnData = _columnsDataByFormatId[importedTemplateId];
				var columnsData = new ImportExportColumnsData();
				columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
				AddColumnData(templateId, columnsData, columnData);
			}
		}

		#endregion

		#endregion

		private void SetupExportableTable()
		{
			_exportableTable = new DataTable("templates");
			_exportableTable.Columns.Add(TEMPLATE, typeof(string));
			_exportableTable.Columns.Add(ID, typeof(int));
			_exportableTable.DefaultView.Sort = TEMPLATE;
			LoadAllTemplates();
			// ID holds the row's position in _allTemplates' view, not the database Id. For
			// example, the third loaded template gets 2, wherever its name sorts.
			for (int i = 0; i < _allTemplates.DefaultView.Count; i++)
			{
				DataRow row = _exportableTable.NewRow();
				row[TEMPLATE] = _allTemplates.DefaultView[i]["Name"].ToString().Trim();
				row[ID] = i;
				_exportableTable.Rows.Add(row);
			}
		}

		private void LoadAllTemplates()
		{
			_allTemplates = new ImportExportFormatsData();
			_allTemplates.ConnectionString = _dataDirectoryInfo.ConnectionStrings["ImportExportFormats"];
			// Loads the formats for the master entity's mapping name and the current user's name.
			_allTemplates.GetAllScopeImportExportFormats(_entitiesInfo.MasterEntity.MappingName, ((_Users)RedSecurity.CurrentUser).UserName);
		}

		private bool TemplateExists(string templateName, string tableName)
		{
			// Replaces the contents of _allTemplates with the templates for tableName, which
			// changes what its view indexes refer to.
			_allTemplates.GetImportExportFormatsByTableName(tableName);
			bool exists = false;
			foreach (DataRow row in _allTemplates.DefaultView.Table.Rows)
			{
				// Exact, case-sensitive comparison between the stored name and the given one.
				if ((string)row["Name"] == templateName)
				{
					exists = true;
					break;
				}
			}
			return exists;
		}

		private void AddColumnData(int formatId, ImportExportColumnsData columnsData, DataTable columnDataTable)
		{
			foreach (DataRow row in columnDataTable.Rows)
			{
				// We have to reload the data after the save
				columnsData.GetFormatImportExportColumnsOnly(formatId);
				// Each column is added and saved on its own. formatId replaces the format id that
				// came from the file.
				DataRow columnData = columnsData.DefaultView.Table.NewRow();
				columnData["importexportformatid"] = formatId;
				TransferTools.CopyRowData(columnData, row, "TableName");
				TransferTools.CopyRowData(columnData, row, "FieldName");
				TransferTools.CopyRowData(columnData, row, "FieldType");
				TransferTools.CopyRowData(columnData, row, "FieldLabel");
				TransferTools.CopyRowData(columnData, row, "SubFieldNumber");
				TransferTools.CopyRowData(columnData, row, "Order");
				TransferTools.CopyRowData(columnData, row, "Append");
				TransferTools.CopyRowData(columnData, row, "Skip");
				columnsData.DefaultView.Table.Rows.Add(columnData);
				columnsData.Save();
			}
		}
	}
}
