/*
 * Moves DataTables in and out of compressed files by way of XML with an embedded schema, written
 * first to the temp folder. ExportDataTable adds the table as a zip entry named after the table,
 * and ImportDataTable later looks up that same name. ExportDataTableTo815 writes a single gzip
 * stream instead. Each method deletes its temp file afterwards and ignores any failure to do so.
 */
#region Using directives

using System.Data;
using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using ZipFile = ICSharpCode.SharpZipLib.Zip.ZipFile;
using Alvavik.BusinessHybrid.Entities;

#endregion

namespace Alvavik.WinUIHybrid.Transfer
{
	public static class TransferTools
	{
        #region Methods

		public static void ExportDataTable(DataTable tableToExport, FileInfo exportFile)
		{
			FileInfo tmpFileInfo = new FileInfo(Path.GetTempPath() + "\\" + tableToExport.TableName);
			tableToExport.WriteXml(tmpFileInfo.FullName, XmlWriteMode.WriteSchema);

            ZipFile zip;
            // An existing archive is opened and extended rather than replaced, so several tables
            // can share one export file.
            if (File.Exists(exportFile.FullName))
            {
                zip = new ZipFile(exportFile.FullName);
            }
            else
            {
                zip = ZipFile.Create(exportFile.FullName);
            }
            zip.BeginUpdate();
            zip.Add(tmpFileInfo.FullName, tmpFileInfo.Name);
            zip.CommitUpdate();
            zip.Close();
        
            try
            {
                tmpFileInfo.Delete();
            }
            catch
            {
            }
		}

        public static void ExportDataTableTo815(DataTable tableToExport, FileInfo exportFile)
        {
            // The temp file is always named report.rpt, and File.Create below overwrites any
            // existing export file.
            FileInfo tmpFileInfo = new FileInfo(Path.GetTempPath() + "\\report.rpt");

            tableToExport.WriteXml(tmpFileInfo.FullName, XmlWriteMode.WriteSchema);

            using (FileStream originalFileStream = tmpFileInfo.OpenRead())
            {
                using (FileStream compressedFileStream = File.Create(exportFile.FullName))
                {
                    using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                    {
                        byte[] buffer = new byte[4096];
                        int numRead;
                        // Copies in 4 KB chunks until Read returns 0 at end of file.
                        while ((numRead = originalFileStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            compressionStream.Write(buffer, 0, numRead);
                        }
                    }
                }
            }
            try
            {
                tmpFileInfo.Delete();
            }
            catch
            {
            }
        }

        #endregion

		public static DataTable ImportDataTable(string tableName, FileInfo importFile)
		{
			ZipFile zip = new ZipFile(importFile.FullName);
			
			// The entry is extracted to a temp file named after the table and then parsed with
			// ReadXml, which picks up the schema written on export.
			string path = Path.GetTempPath() + "\\" + tableName;
			
			ZipEntry ze = zip.GetEntry(tableName);
			using (FileStream streamWriter = File.Create(path))
			{
				using (Stream reader = zip.GetInputStream(ze))
				{
					byte[] data = new byte[ze.Size];
					reader.Read(data, 0, data.Length);
					streamWriter.Write(data, 0, data.Length);
					streamWriter.Close();
				}
			}

			zip.Close();
			
			DataTable tmpTable = new DataTable();
			tmpTable.ReadXml(path);
			
			try
			{
				new FileInfo(path).Delete();
			}
			catch
			{
			}
			
			return tmpTable;
		}

		public static void CopyRowData(DataRow originalRow, DataRow updatedRow, string columnName)
		{
			// Assigns one column's value from updatedRow into originalRow; both rows must have a
			// column with that name.
			originalRow[columnName] = updatedRow[columnName];
		}
	}
}
