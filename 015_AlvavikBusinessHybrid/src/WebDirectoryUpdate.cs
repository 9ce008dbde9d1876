/*
 * Applies an uploaded zip package to the server's data. It checks that the package path and every
 * entry name stay inside their directories, extracts the package into a working directory, and
 * passes the image, thumbnail and media subfolders to FileIO.CopyFolder. It then replays the XML
 * tables from the package's ServerBackups folder into the databases. Image and media rows are
 * replaced group by group; at most one main table, chosen by a fixed file precedence, goes to
 * LoadMainData, which inserts or updates each record and rebuilds its supplemental rows. Finally
 * the working subfolders are deleted and the zip is renamed with an .uploaded suffix.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Data;
using System.Configuration;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using System.IO;


namespace Alvavik.BusinessHybrid
{
    public class WebDirectoryUpdate
    {
        /// <summary>
        /// Text handed back as the result of UpdateWebData.
        /// </summary>
        private string messages = "";
        /// <summary>
        /// Path of the progress log, taken from the "Debug" app setting; empty turns logging off.
        /// UpdateWebData sets it before calling LoadMainData, which only reads it.
        /// </summary>
        private string debugFile = "";

        public WebDirectoryUpdate()
        {
        }

        /// <summary>
        /// Handler attached to FastZip's per-file event during extraction; its body is empty.
        /// </summary>
        protected void ProcessFile(object sender, ICSharpCode.SharpZipLib.Core.ScanEventArgs e)
        {
        }

        /// <summary>
        /// Handler attached to FastZip's per-directory event during extraction; its body is empty.
        /// </summary>
        protected void ProcessDirectory(object sender, ICSharpCode.SharpZipLib.Core.DirectoryEventArgs e)
        {
        }

        /// <summary>
        /// zipFileName is resolved under the application's "uploads" folder, and dataBaseName
        /// selects the target data directory through the text after its first underscore. Steps run
        /// in a fixed order: validate, extract, copy folders, images, media, main table, cleanup,
        /// rename.
        /// </summary>
        public string UpdateWebData(string zipFileName, string dataBaseName)
        {
            // Customization is initialized once per process before the configuration-backed
            // singletons below are read.
            if (!Customization.Initialized)
            {
                Customization.Initialize();
            }

            // setup fastzip to save empty directories and report back processing.
            FastZipEvents tZipEvents = null;
            tZipEvents = new FastZipEvents();
            tZipEvents.ProcessDirectory += ProcessDirectory;
            tZipEvents.ProcessFile = new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile);

            FastZip fastZip = new FastZip(tZipEvents);
            // Keeps directories that have no files, so the fullimages, thumbnails and media
            // folders exist after extraction even when they are empty.
            fastZip.CreateEmptyDirectories = true;

            string applicationWorkingDir = AppDomain.CurrentDomain.BaseDirectory;
            string uploadsDirectory = Path.Combine(applicationWorkingDir, "uploads");
            string zipFilePath = Path.Combine(uploadsDirectory, zipFileName);
            // Rejects names that climb out of the uploads folder. For example, "..\web.config"
            // resolves beside uploads rather than inside it and throws before anything is read.
            if (!IsInsideDirectory(uploadsDirectory, zipFilePath))
            {
                throw new ArgumentException("The upload file name is not valid.", "zipFileName");
            }
            // Shared by every call; extracted folders are deleted at the end, but the directory
            // itself is kept.
            string workingDirectory = Path.Combine(applicationWorkingDir, "WebUpdateWorkDirectory");
            if (!Directory.Exists(workingDirectory))
            {
                Directory.CreateDirectory(workingDirectory);
            }

            string workingBackupDirectory = Path.Combine(workingDirectory, "ServerBackups");
            if (!Directory.Exists(workingBackupDirectory))
            {
                Directory.CreateDirectory(workingBackupDirectory);
            }

            // unpack zip file.
            ZipFile tZipFile = new ZipFile(zipFilePath);
            // Every entry name is checked before anything is written. A single entry such as
            // "../x.dll" throws, so no file from that package is extracted.
            try
            {
                foreach (ZipEntry tEntry in tZipFile)
                {
                    if (!IsInsideDirectory(workingDirectory, Path.Combine(workingDirectory, tEntry.Name)))
                    {
                        throw new InvalidDataException("The upload package contains an entry outside the working directory: " + tEntry.Name);
                    }
                }
            }
            finally
            {
                // Closes the archive even when the check throws, so the file handle is released
                // before FastZip reopens the file and before File.Move renames it.
                tZipFile.Close();
            }
            fastZip.ExtractZip(zipFilePath, workingDirectory, "");

            // copy full images
            string copyFromDir;
            string copyToDir;
            copyFromDir = SystemOptions.Instance.FullImageInternalPath;
            copyToDir = Path.Combine(workingDirectory, "fullimages");
            // The folder is created when the package lacks it, so CopyFolder always receives an
            // existing working path.
            if (!Directory.Exists(copyToDir))
            {
                Directory.CreateDirectory(copyToDir);
            }
            // Receives the working subfolder first and the configured image path second.
            FileIO.CopyFolder(copyToDir, copyFromDir, true);

            // copy thumbnail images
            copyFromDir = SystemOptions.Instance.ThumbnailImagePath;
            copyToDir = Path.Combine(workingDirectory, "thumbnails");
            if (!Directory.Exists(copyToDir))
            {
                Directory.CreateDirectory(copyToDir);
            }
            FileIO.CopyFolder(copyToDir, copyFromDir, true);

            // copy media
            copyFromDir = SystemOptions.Instance.MediaInternalPath;
            copyToDir = Path.Combine(workingDirectory, "media");
            if (!Directory.Exists(copyToDir))
            {
                Directory.CreateDirectory(copyToDir);
            }
            FileIO.CopyFolder(copyToDir, copyFromDir, true);


            // handle images
            ImagingData tImagesData = new ImagingData();
            tImagesData.ConnectionString = ConnectionStringTools.DbfConnectionString;
            DataTable tImagesTable = new DataTable();
            // Reset on each call so a missing setting disables logging instead of reusing the
            // previous call's path.
            debugFile = "";
            if (ConfigurationManager.AppSettings["Debug"] != null)
            {
                debugFile = ConfigurationManager.AppSettings["Debug"];
            }
            if (debugFile != string.Empty)
            {
                DebugLog.LogProgress("Handling images.xml", debugFile);
            }

            // Image rows are optional; without images.xml the image table is left unchanged.
            if (File.Exists(Path.Combine(workingBackupDirectory, "images.xml")))
            {
                tImagesTable.ReadXml(Path.Combine(workingBackupDirectory, "images.xml"));
                string lastKey = "";
                // Rows are expected to be grouped by image_key. The first row of each group
                // deletes every stored image with that key, and each row is then inserted. A key
                // that reappears after a different key deletes the rows inserted for its earlier
                // group.
                foreach (DataRow tRow in tImagesTable.DefaultView.Table.Rows)
                {
                    // Keys are compared trimmed. Because lastKey starts empty, a first row whose
                    // key is blank does not trigger a delete.
                    if (lastKey.Trim() != tRow["image_key"].ToString().Trim())
                    {
                        // delete all images with this key and recreate them with values in data file.
                        tImagesData.Where.Image_key.Value = tRow["image_key"].ToString();
                        tImagesData.Where.Image_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        tImagesData.Query.Load();
                        tImagesData.DeleteAll();
                        // The delete is saved before any new rows are added, so the following
                        // inserts are not mixed into the same pending delete.
                        tImagesData.Save();

                        lastKey = tRow["image_key"].ToString().Trim();
                    }

                    DataRow tNewImageRow = tImagesData.DefaultView.Table.NewRow();

                    foreach (DataColumn tColumn in tImagesTable.DefaultView.Table.Columns)
                    {
                        // Every other column in the file is copied by name, so the destination
                        // must have each of them. image_id is left unset on the new row.
                        if (tColumn.ColumnName.ToLower() != "image_id")
                        {
                            tNewImageRow[tColumn.ColumnName] = tRow[tColumn.ColumnName];
                        }
                    }
                    tImagesData.DefaultView.Table.Rows.Add(tNewImageRow);
                    // Saved once per row rather than once per group.
                    tImagesData.Save();
                }
            }

            // handle media
            MediaData tMediaData = new MediaData();
            // Uses the text after the first underscore. For example, "web_museum" looks up
            // "museum"; with no underscore, IndexOf gives -1, so the substring starts at 0 and the
            // whole name is used.
            DataDirectoryInfo tCollectionInfo = SystemMetadata.Instance[dataBaseName.Substring(dataBaseName.IndexOf("_") + 1)];
            
            tMediaData.ConnectionString = tCollectionInfo.ConnectionStrings["media"];
            DataTable tMediaTable = new DataTable();
            if (File.Exists(Path.Combine(workingBackupDirectory, "media.xml")))
            {
                tMediaTable.ReadXml(Path.Combine(workingBackupDirectory, "media.xml"));
                string lastKey = "";
                string thisKey = "";

                foreach (DataRow tRow in tMediaTable.DefaultView.Table.Rows)
                {
                    // Groups are keyed by record and table together. For example, record_id 42
                    // with relatedTable "objects" gives "42/objects", so the same id under another
                    // table forms a separate group.
                    thisKey = tRow["record_id"].ToString() + "/" + tRow["relatedTable"].ToString();
                    if (lastKey != thisKey)
                    {
                        // delete all media with this key and recreate them with values in data file.
                        tMediaData.Where.Record_id.Value = (int)tRow["record_id"];
                        tMediaData.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                        tMediaData.Where.RelatedTable.Value = tRow["relatedTable"].ToString();
                        tMediaData.Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        tMediaData.Where.RelatedTable.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                        tMediaData.Query.Load();
                        tMediaData.DeleteAll();
                        tMediaData.Save();

                        lastKey = thisKey;
                    }

                    DataRow tNewMediaRow = tMediaData.DefaultView.Table.NewRow();
                    // Unlike the image loop, this iterates the destination's columns, so media.xml
                    // must supply every media column except id.
                    foreach (DataColumn tColumn in tMediaData.DefaultView.Table.Columns)
                    {
                        if (tColumn.ColumnName.ToLower() != "id")
                        {
                            tNewMediaRow[tColumn.ColumnName] = tRow[tColumn.ColumnName];
                        }
                    }
                    tMediaData.DefaultView.Table.Rows.Add(tNewMediaRow);
                    tMediaData.Save();
                }
            }

            // handle main data file.
            if (File.Exists(Path.Combine(workingBackupDirectory, "objects.xml")))
            {
                LoadMainData("objects", workingBackupDirectory, dataBaseName, "Collections");
            }
            else if (File.Exists(Path.Combine(workingBackupDirectory, "exhibt.xml")))
            {
                LoadMainData("exhibt", workingBackupDirectory, dataBaseName, "Collections");
            }
            else if (File.Exists(Path.Combine(workingBackupDirectory, "group.xml")))
            {
                LoadMainData("group", workingBackupDirectory, dataBaseName, "Archives");
            }
            else if (File.Exists(Path.Combine(workingBackupDirectory, "series.xml")))
            {
                LoadMainData("series", workingBackupDirectory, dataBaseName, "Archives");
            }
            else if (File.Exists(Path.Combine(workingBackupDirectory, "fileunit.xml")))
            {
                LoadMainData("fileunit", workingBackupDirectory, dataBaseName, "Archives");
            }
            else if (File.Exists(Path.Combine(workingBackupDirectory, "biblio.xml")))
            {
                LoadMainData("biblio", workingBackupDirectory, dataBaseName, "Archives");
            }

            // cleanup working directory.
            FileIO.DeleteDirectory(Path.Combine(workingDirectory, "ServerBackups"));
            FileIO.DeleteDirectory(Path.Combine(workingDirectory, "FullImages"));
            FileIO.DeleteDirectory(Path.Combine(workingDirectory, "ThumbNails"));
            FileIO.DeleteDirectory(Path.Combine(workingDirectory, "Media"));
 
            // Renames rather than deletes the upload. A second call with the same name no longer
            // finds the zip.
            File.Move(zipFilePath, zipFilePath + ".uploaded");
            return messages;
        }

        private static bool IsInsideDirectory(string baseDirectory, string path)
        {
            string fullBase = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads mainTable.xml from dataDirectory and writes each row into the matching data
        /// directory, inserting it or overwriting the existing record. When a supplemental XML file
        /// exists, it replaces the record's supplemental rows.
        /// </summary>
        private void LoadMainData(string mainTable, string dataDirectory, string dataBaseName, string DirType)
        {
            if (debugFile != string.Empty)
            {
                DebugLog.LogProgress("Handling " + mainTable + ".xml", debugFile);
            }

            DataTable tMainTable = new DataTable();
            tMainTable.ReadXml(Path.Combine(dataDirectory, mainTable + ".xml"));
            EntitiesInfo tMainRecordInfo = EntitiesInfoFactory.CreateEntitiesInfo(mainTable);

            // Refreshes only the directory list for this kind before the lookup below, so the
            // named directory must be registered under that kind.
            if (DirType.ToLower() == "collections")
            {
                SystemMetadata.LoadCollectionDirectories();
            }
            else
            {
                SystemMetadata.LoadArchivesDirectories();
            }
            DataDirectoryInfo tDirectoryInfo = SystemMetadata.Instance[dataBaseName.Substring(dataBaseName.IndexOf("_") + 1)];

            SupplementalDataBase tSupplementalData = SupplementalDataFactory.Create(mainTable, tDirectoryInfo);
            tSupplementalData.ConnectionString = tDirectoryInfo.ConnectionString;
            // Loads a single row so the supplemental table's name is available for locating its
            // XML file. Top is then set back to -1 so later loads are not limited to one row.
            tSupplementalData.Query.Top = 1;
            tSupplementalData.Query.Load();
            tSupplementalData.Query.Top = -1;

            DataTable tMultRelTable = new DataTable();
            string tMultRelFile = Path.Combine(dataDirectory, tSupplementalData.DefaultView.Table.TableName + ".xml");
            bool MultRelFileExist = false;
            if (File.Exists(tMultRelFile))
            {
                MultRelFileExist = true;
                tMultRelTable.ReadXml(tMultRelFile);
            }

            tMainRecordInfo.ConnectionString = tDirectoryInfo.ConnectionStrings[mainTable];
            foreach (DataRow tRow in tMainTable.DefaultView.Table.Rows)
            {
                // The readable key column is named by the entity info. The group and archive cases
                // below read their numbered columns directly instead.
                string readableId = tRow[tMainRecordInfo.ReadablePrimaryKeyColumn].ToString();
                // Looks up the existing record for this row. A mainTable with no case here, such
                // as exhibt, skips the lookup, and the branch below then depends on whatever
                // MasterEntity already holds.
                switch (mainTable.ToLower())
                {
                    case "objects":
                        tMainRecordInfo.LoadByReadablePrimaryKey(readableId);
                        break;
                    case "group":
                        ((GroupData)tMainRecordInfo.MasterEntity).LoadByReadablePrimaryKey(tRow["group_nbr"].ToString());
                        break;
                    case "series":
                        ((SeriesData)tMainRecordInfo.MasterEntity).LoadByReadablePrimaryKey(tRow["group_nbr"].ToString(), 
                            tRow["series_nbr"].ToString());
                        break;
                    case "fileunit":
                        ((FileUnitData)tMainRecordInfo.MasterEntity).LoadByReadablePrimaryKey(tRow["group_nbr"].ToString(), 
                            tRow["series_nbr"].ToString(), 
                            tRow["fileunit_nbr"].ToString());
                        break;
                    case "biblio":
                        ((BiblioData)tMainRecordInfo.MasterEntity).LoadByReadablePrimaryKey(tRow["group_nbr"].ToString(), 
                            tRow["series_nbr"].ToString(),
                            tRow["fileunit_nbr"].ToString(),
                            tRow["biblio_nbr"].ToString());
                        break;
                }

                int tRecordId = -1;
                // No match: every destination column except the primary key is copied from the
                // source row, and the row is saved at once so its new primary key can be read
                // back.
                if (tMainRecordInfo.MasterEntity.DefaultView.Count == 0)
                {
                    DataRow tNewRow = tMainRecordInfo.MasterEntity.DefaultView.Table.NewRow();
                    foreach (DataColumn tColumn in tMainRecordInfo.MasterEntity.DefaultView.Table.Columns)
                    {
                        if (tColumn.ColumnName.ToLower() != tMainRecordInfo.PrimaryKeyColumn.ToLower())
                        {
                            tNewRow[tColumn.ColumnName] = tRow[tColumn.ColumnName];
                        }
                    }
                    tMainRecordInfo.MasterEntity.DefaultView.Table.Rows.Add(tNewRow);
                    tMainRecordInfo.Save(tDirectoryInfo, "WebUpdate", false, true);
                    // Relies on the save having filled the primary key into tNewRow; the cast
                    // fails if it is still empty.
                    tRecordId = (int)tNewRow[tMainRecordInfo.PrimaryKeyColumn];
                }
                else
                {
                    // copy data to existing row, but only if columns exist in destination.
                    tRecordId = (int)tMainRecordInfo.MasterEntity.DefaultView[0][tMainRecordInfo.PrimaryKeyColumn];
                    foreach (DataColumn tColumn in tMainRecordInfo.MasterEntity.DefaultView.Table.Columns)
                    {
                        if (tColumn.ColumnName.ToLower() != tMainRecordInfo.PrimaryKeyColumn.ToLower())
                        {
                            tMainRecordInfo.MasterEntity.DefaultView[0][tColumn.ColumnName] = tRow[tColumn.ColumnName];
                        }
                    }

                    // Existing supplemental rows are cleared only when the package supplies
                    // replacements. Without the file, the record keeps its current rows.
                    if (MultRelFileExist)
                    {
                        tSupplementalData.LoadById(tRecordId);
                        if (tSupplementalData.DefaultView.Count > 0)
                        {
                            tSupplementalData.DeleteAll();
                            tSupplementalData.Save();
                        }
                    }
                }

                if (MultRelFileExist)
                {
                    if (debugFile != string.Empty)
                    {
                        DebugLog.LogProgress("Handling " + mainTable + " multrel.xml", debugFile);
                    }
                    // Filters by the id the record had in the package, for example "record_id =
                    // 42". record_id in each copied row is then rewritten to the local tRecordId.
                    DataRow[] tMultiRelRows = tMultRelTable.Select("record_id = " + tRow["Record_id"].ToString());
                    foreach (DataRow tRelRow in tMultiRelRows)
                    {
                        DataRow tNewRow = tSupplementalData.DefaultView.Table.NewRow();
                        foreach (DataColumn tColumn in tSupplementalData.DefaultView.Table.Columns)
                        {
                            if (tColumn.ColumnName.ToLower() == "record_id")
                            {
                                tNewRow["record_id"] = tRecordId;
                            }
                            else
                            {
                                tNewRow[tColumn.ColumnName] = tRelRow[tColumn.ColumnName];
                            }
                        }
                        tSupplementalData.DefaultView.Table.Rows.Add(tNewRow);
                    }
                    // Saves all supplemental rows for this record in one call. This runs even when
                    // the filter matched no rows.
                    tSupplementalData.Save();
                }

                if (debugFile != string.Empty)
                {
                    DebugLog.LogProgress("Saving entitiesInfo " + mainTable + ".xml", debugFile);
                }
                // Saves the overwritten columns of an existing record. A newly inserted record,
                // already saved above, is saved again here.
                tMainRecordInfo.Save(tDirectoryInfo, "WebUpdate", false, true);
            }
        }
    }
}
