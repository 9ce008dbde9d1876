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
	/// <summary>
	/// <para>
	/// A concrete implementation of <see cref="ITransferableObject"/> specific for
	/// <see cref="QuickEntryFormats"/> and <see cref="QuickEntryColumns"/>.
	/// </para>
	/// </summary>
	public class QuickEntryTransferable: ITransferableObject
	{
		/// <summary>
		/// Suffix joined to the collection style's two letter code, giving a file extension like
		/// "XX_QE_frmt".
		/// </summary>
		private const string EXTENSION = "_QE_frmt";
		private const string FORMAT = "data1";
		private const string ID = "id";

		/// <summary>
		/// Both the exportable list and the loaded formats need the data directory and entities, so
		/// the parameterless constructor leaves every table null.
		/// </summary>
		private DataTable _exportableTable;
		private DataTable _importedTable;
		private DataTable _tableToExport;
        /// <summary>
        /// Column tables keyed by the format Id stored in the archive, not by the Id the format
        /// gets on import.
        /// </summary>
        private Dictionary<int, DataTable> _columnsDataByFormatId;
		private QuickEntryFormats _allFormats;
		private DataDirectoryInfo _dataDirectoryInfo;

		private readonly EntitiesInfo _entitiesInfo;

		/// <summary>
		/// <para>Parameterless Constructor required for reflection</para>
		/// </summary>
		public QuickEntryTransferable()
		{
		}

		/// <summary>
		/// <para>Creates an new instance.</para>
		/// </summary>
		/// <param name="dataDirectoryInfo">The data directory from which the Formats will be saved or retrieved.</param>
		/// <param name="entitiesInfo">The Entities to which the Formats will apply.</param>
		public QuickEntryTransferable(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
		{
			_dataDirectoryInfo = dataDirectoryInfo;
			_entitiesInfo = entitiesInfo;
			SetupExportableTable();
		}

		#region ITransferableObject Members

		/// <summary>
		/// <para>Common Caption used to indentify the type of transfer being used.</para>
		/// </summary>
		string ITransferableObject.TransferType
		{
			get { return "Quick Entry Format"; }
		}

		/// <summary>
		/// <para>The <see cref="DataTable"/> that fills the inital grid presented
		/// to the user when exporting.</para>
		/// </summary>
		DataTable ITransferableObject.ExportableData
		{
			get { return _exportableTable; }
		}

		/// <summary>
		/// <para>Whether or not to show the second data column.  This can be used
		/// if the type of data to be transfered has an additional layer of presentation
		/// data.</para>
		/// </summary>
		bool ITransferableObject.Data2Visible
		{
			get { return false; }
		}

		/// <summary>
		/// <para>The preferred caption for the first data column.</para>
		/// </summary>
		string ITransferableObject.Data1Caption
		{
			get { return "Quick Entry Format"; }
		}

		string ITransferableObject.Data2Caption
		{
			get { return ""; }
		}

		/// <summary>
		/// <para>The preferred file extension for transferring this type
		/// of data.</para>
		/// </summary>
		string ITransferableObject.FileExtension
		{
			// Prefixing the style code keeps one style's formats from being picked for another.
			get { return CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle) + EXTENSION; }
		}

		/// <summary>
		/// <para>Preferred name for the file contents as it appears for the
		/// user when choosing a file for import.</para>
		/// </summary>
		string ITransferableObject.FileFilterName
		{
			get { return _dataDirectoryInfo.CollectionStyle + " Quick Entry Formats" ; }
		}

		/// <summary>
		/// <para>The default file name that should be used when exporting.</para>
		/// </summary>
		string ITransferableObject.DefaultFileName
		{
			get { return "Transfer-QuickEntry-" + DateTime.Now.ToString("MM-dd-yyyy"); }
		}

		/// <summary>
		/// <para>A sample file name that can be used when transfering. Users will be allowed
		/// to type any other custom file name.  It is used as a sample to show how the file
		/// extension should appear in the file name.</para>
		/// </summary>
		string ITransferableObject.SampleFileName
		{
			get
			{
				return string.Format("Transfer-QuickEntry-Date.{0}{1}", CollectionStyleItem.GetTwoLetterCode(_dataDirectoryInfo.CollectionStyle),
				                     EXTENSION);
			}
		}

		/// <summary>
		/// <para>The simple file extension of the type of file being transfered.</para>
		/// </summary>
		string ITransferableObject.SimpleFileExtension
		{
			get { return EXTENSION; }
		}

		/// <summary>
		/// <para>Should prepare the internal <see cref="DataTable"/> used to export.</para>
		/// </summary>
		/// <param name="selectedRows">The rows that the user has chosen to export.</param>
		void ITransferableObject.SelectRowsForExport(int[] selectedRows)
		{
			// Clone copies the schema only; the selected rows are added next.
			_tableToExport = _allFormats.DefaultView.Table.Clone();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				// A grid row's ID column holds the position in _allFormats.DefaultView, so the
				// selection maps back through that index. This holds only while _allFormats keeps
				// the order it had when the list was built.
				_tableToExport.ImportRow(_allFormats.DefaultView[int.Parse(_exportableTable.DefaultView[selectedRows[i]][ID].ToString())].Row);
			}

			// The import looks up this exact entry name in the archive.
			_tableToExport.TableName = "format.format";
		}

		/// <summary>
		/// <para>Called to do the actual export of the file.</para>
		/// </summary>
		/// <param name="fileName">The file name to be used.</param>
		void ITransferableObject.ExportTransferable(string fileName)
		{
			FileInfo file = new FileInfo(fileName);
			// Formats are written first, followed by one entry per format holding its columns,
			// named "<formatId>.column", e.g. "12.column".
			TransferTools.ExportDataTable(_tableToExport, file);

			foreach (DataRow row in _tableToExport.Rows)
			{
				int formatId = (int)row["Id"];
				QuickEntryColumns columnsData = new QuickEntryColumns();
				columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["QuickEntryColumns"];
				columnsData.GetByQuickEntryFormatId(formatId);
				columnsData.DefaultView.Table.TableName = formatId + ".column";
				TransferTools.ExportDataTable(columnsData.DefaultView.Table, file);
			}
		}

	    /// <summary>
		/// <para>Imports all the requested formats as defined by the QuickEntryFormatOptions property
		/// and if the QuickEntryColumnOptions property exists, the corresponding column data is imported
		/// as well.</para>
		/// </summary>
		/// <param name="fileName">The file name of the archive.</param>
		/// <returns>Whether or not the import was successful.</returns>
		bool ITransferableObject.ImportTransferable(string fileName, out string failureReason)
		{
			// Starts again from empty so entries from an earlier import do not remain.
			_columnsDataByFormatId = new Dictionary<int, DataTable>();
			bool success = false;
			FileInfo file = new FileInfo(fileName);
			_importedTable = TransferTools.ImportDataTable("format.format" , file);

			string tableName = "";

			if (!object.ReferenceEquals(_entitiesInfo, null))
			{
				tableName = _entitiesInfo.MasterEntity.MappingName;
				// Reloads _allFormats with only this table's formats.
				_allFormats.GetFormatsByTableName(tableName);
			}

			// Only the first imported row's table name is checked. An empty format table throws
			// here when entities are set.
			if (object.ReferenceEquals(_entitiesInfo, null) || (string)_importedTable.Rows[0]["TableName"] == tableName)
			{
				foreach (DataRow row in _importedTable.Rows)
				{
					// Every format must have a matching "<Id>.column" entry in the same archive.
					DataTable columnDataTable = TransferTools.ImportDataTable(row["Id"] + ".column", file);

					// Keyed by the QuickEntryFormatId in the first column row, so a format with no
					// columns throws here.
					int formatId = (int)columnDataTable.Rows[0]["QuickEntryFormatId"];

                    // A repeated format Id in the archive makes Add throw.
                    _columnsDataByFormatId.Add(formatId, columnDataTable);
				}
				
				success = true;
				failureReason = "";
			}
			else
			{
				string targetTableName = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo,
				                            _dataDirectoryInfo.GetModuleName(tableName).ToString());
				failureReason =
					string.Format(
						"This zip file does not contain any formats for the {0} table.  Please select a different file and try again.",
						targetTableName);
			}

			return success;
		}

		/// <summary>
		/// <para>Allows for an individual export transferable to know in which directory
		/// it should export.</para>
		/// </summary>
		DataDirectoryInfo ITransferableObject.TransferDirectory
		{
			// Copies from the source directory: columns are read with the current connection
			// before the directory is switched, then formats are reloaded from the new directory.
			set
			{
				// Requires SelectRowsForExport to have run first, otherwise _tableToExport is
				// null.
				_importedTable = _tableToExport;
                _columnsDataByFormatId = new Dictionary<int, DataTable>();
				foreach (DataRow row in _importedTable.Rows)
				{
					int formatId = (int)row["Id"];
					QuickEntryColumns columnsData = new QuickEntryColumns();
					columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["QuickEntryColumns"];
					columnsData.GetByQuickEntryFormatId(formatId);
					_columnsDataByFormatId.Add(formatId, columnsData.DefaultView.Table);
				}
				_dataDirectoryInfo = value;

				LoadAllFormats();
			}
		}

		/// <summary>
		/// <para>Should return as <see cref="DataTable"/>
		/// containing the following columns:
		/// </para>
		/// <list type="1">
		/// <item><strong>data1</strong>&#160&#160The primary descriptor of the object.</item>
		/// <item><strong>data2</strong>&#160&#160An additional description of the object if the
		/// <see cref="ITransferableObject.Data2Visible"/> property is true.</item>
		/// <item><strong>new</strong>&#160&#160A boolean value, true if the object is new, false if it
		/// already exists.</item>
		/// </list>
		/// <para>The resulting information is filled into grid and all columns should
		/// be readonly, except for the "new" column.  Because rows that exist cannot
		/// be overwritten, the check does not need to be enabled.</para>
		/// </summary>
		DataTable ITransferableObject.ImportedStatus
		{
			get
			{
				DataTable statusTable = new DataTable("importStatus");
				statusTable.Columns.Add(FORMAT, typeof(string));
				statusTable.Columns.Add("data2", typeof(string));
				statusTable.Columns.Add("new", typeof(bool));

				// One status row per imported format; "new" is true when no format of that name
				// exists for its table.
				foreach (DataRow importedRow in _importedTable.Rows)
				{
					DataRow row = statusTable.NewRow();
					string format = importedRow["Name"].ToString();
					string tableName = importedRow["TableName"].ToString();
					// The name shown is trimmed, but the existence check uses the untrimmed name.
					row[FORMAT]	= format.Trim();
					row["data2"] = ModuleInfoCollection.GetModuleCaption(_dataDirectoryInfo, _dataDirectoryInfo.GetModuleName(tableName.Trim()).ToString());
					row["new"] = !FormatExists(format, tableName);
					statusTable.Rows.Add(row);
				}
				return statusTable;
			}
		}

		/// <summary>
		/// <para>The internal Formats <see cref="DataTable"/> which contains all Formats found within the
		/// archive.</para>
		/// </summary>
		DataTable ITransferableObject.ImportedTable
		{
			get
			{
				return _importedTable;
			}
		}

		/// <summary>
		/// <para>Exports out to a new file the internal Formats <see cref="DataTable"/> for inspecting
		/// and modification by third party tools. This files may be reselected and imported
		/// once the user has modified the <see cref="DataTable"/>.</para>
		/// </summary>
		/// <param name="fileName">The name of the file to be written.</param>
		void ITransferableObject.ReexportImportedTable(string fileName)
		{
			FileInfo file = new FileInfo(fileName);
			_importedTable.TableName = "format.format";
			TransferTools.ExportDataTable(_importedTable, file);

			foreach (DataRow row in _importedTable.Rows)
			{
				int formatId = (int)row["Id"];
				// Uses the column tables stored by the import or by setting the transfer
				// directory; a missing Id throws.
				DataTable columnDataTable = _columnsDataByFormatId[formatId];
				columnDataTable.TableName = formatId + ".column";
				TransferTools.ExportDataTable(columnDataTable, file);
			}
		}

		/// <summary>
		/// <para>Performs a save of a single row provided the <paramref name="rowIndex"/>.</para>
		/// </summary>
		/// <param name="rowIndex">The row index in the <see cref="ITransferableObject.ImportedTable"/>.</param>
		/// <param name="overwrite">Whether or not to overwrite the file if it already exists.</param>
		void ITransferableObject.ImportRow(int rowIndex, bool overwrite)
		{
			DataRow importedRow = _importedTable.Rows[rowIndex];
			string formatName = importedRow["Name"].ToString();

			// An existing format is replaced only when overwrite is set; otherwise the row is
			// skipped silently.
			if (FormatExists(formatName, importedRow["TableName"].ToString()))
			{
				if (overwrite)
				{
					// Looks up by the master entity's table, not the imported row's TableName.
					_allFormats.GetQuickEntryFormatsByName(_entitiesInfo.MasterEntity.MappingName, formatName);
					DataRow row = _allFormats.DefaultView[0].Row;

					TransferTools.CopyRowData(row, importedRow, "Name");
					TransferTools.CopyRowData(row, importedRow, "Description");
					TransferTools.CopyRowData(row, importedRow, "Creator");
					TransferTools.CopyRowData(row, importedRow, "Modifier");
					TransferTools.CopyRowData(row, importedRow, "DateCreated");
					TransferTools.CopyRowData(row, importedRow, "DateModified");
					TransferTools.CopyRowData(row, importedRow, "QuickEntryFormatOptions");
					// Imported formats are always made visible to all users.
					row["ViewScope"] = "All";
					_allFormats.Save();
					int formatId = (int)row["Id"];
                    // Columns come from the archive under the imported Id, but are saved under the
                    // local formatId.
                    DataTable columnDataTable = _columnsDataByFormatId[(int)importedRow["Id"]];
					QuickEntryColumns columnsData = new QuickEntryColumns();
					columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["QuickEntryColumns"];

					columnsData.GetByQuickEntryFormatId(formatId);
					// Old columns are deleted and saved before the imported ones are added, so the
					// format never ends up with both sets.
					columnsData.DeleteAll();
					columnsData.Save();

					AddColumnData(formatId, columnsData, columnDataTable);
				}
			}
			else
			{
				DataRow newRow = _allFormats.DefaultView.Table.NewRow();
				TransferTools.CopyRowData(newRow, importedRow, "Name");
				TransferTools.CopyRowData(newRow, importedRow, "Description");
				TransferTools.CopyRowData(newRow, importedRow, "Creator");
				TransferTools.CopyRowData(newRow, importedRow, "Modifier");
				TransferTools.CopyRowData(newRow, importedRow, "DateCreated");
				TransferTools.CopyRowData(newRow, importedRow, "DateModified");
				newRow["ViewScope"] = "All";
				TransferTools.CopyRowData(newRow, importedRow, "TableName");
				TransferTools.CopyRowData(newRow, importedRow, "QuickEntryFormatOptions");
				_allFormats.DefaultView.Table.Rows.Add(newRow);
				_allFormats.Save();
				// Re-queried by name to read the Id the database assigned on save.
				_allFormats.GetQuickEntryFormatsByName(_entitiesInfo.MasterEntity.MappingName, formatName);
				int formatId = (int)_allFormats.DefaultView.Table.Rows[0]["Id"];
				int rowId = (int)importedRow["Id"];
				DataTable columnDataTable = _columnsDataByFormatId[rowId];
				QuickEntryColumns columnsData = new QuickEntryColumns();
				columnsData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["QuickEntryColumns"];

				AddColumnData(formatId, columnsData, columnDataTable);
			}
		}

		#endregion

		private void SetupExportableTable()
		{
			_exportableTable = new DataTable("formats");
			_exportableTable.Columns.Add(FORMAT, typeof(string));
			_exportableTable.Columns.Add(ID, typeof(int));
			// Sorting applies only to the view; ID still holds the row's position in _allFormats.
			_exportableTable.DefaultView.Sort = FORMAT;

			LoadAllFormats();

			for (int i = 0; i < _allFormats.DefaultView.Count; i++)
			{
				DataRow row = _exportableTable.NewRow();
				row[FORMAT] = _allFormats.DefaultView[i]["Name"].ToString().Trim();
				// Stores the position, not the database Id; SelectRowsForExport depends on this.
				row[ID] = i;
				_exportableTable.Rows.Add(row);
			}
		}

		private void LoadAllFormats()
		{
			_allFormats = new QuickEntryFormats();
            _allFormats.ConnectionString = _dataDirectoryInfo.ConnectionStrings["QuickEntryFormats"];
            // Loads the formats within the current user's scope for the master entity table.
            _allFormats.GetAllScopeFormats(_entitiesInfo.MasterEntity.MappingName, RedSecurity.CurrentUser.UserName);
		}

		private bool FormatExists(string formatName, string tableName)
		{
            // Replaces _allFormats' contents, so code that relies on the earlier contents must
            // reload afterwards.
            _allFormats.GetFormatsByTableName(tableName);
			bool found = false;
			foreach (DataRow row in _allFormats.DefaultView.Table.Rows)
			{
				// Exact, case-sensitive comparison with no trimming.
				if ((string)row["Name"] == formatName)
				{
					found = true;
					break;
				}
			}
			return found;
		}

		private void AddColumnData(int formatId, QuickEntryColumns columnsData, DataTable columnDataTable)
		{
			foreach (DataRow row in columnDataTable.Rows)
			{
				// Reloaded before every row so each new column row is saved on its own.
				columnsData.GetByQuickEntryFormatId(formatId);
				DataRow newRow = columnsData.DefaultView.Table.NewRow();
				newRow["QuickEntryFormatId"] = formatId;
				TransferTools.CopyRowData(newRow, row, "TableName");
				TransferTools.CopyRowData(newRow, row, "FieldName");
				TransferTools.CopyRowData(newRow, row, "Order");
				columnsData.DefaultView.Table.Rows.Add(newRow);
				columnsData.Save();
			}
		}
	}
}
