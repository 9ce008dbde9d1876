/*
 * Restores a system from a backup zip in stages, each unpacking only the entries a filter selects
 * into a temporary folder under TRANSFER_DESTINATION_PATH and then reading or moving what was
 * extracted. ExtractMetadata runs first: it recreates the temp folder and fills the shared fields
 * (backup option, zip version, image flag, custom substyles, data management log) that later calls
 * depend on. ExtractImagingData, ExtractImagingDataRestoreFullBackup and the ExtractDatabaseBackup
 * variants then pull images, media, program folders and database files. Each GetXxxZipInfo helper
 * returns a destination path plus SharpZipLib include filters ("+name", ";"-separated), which are
 * stored in instance fields before UnZipFiles reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Imaging;

using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.SystemFramework;

using MyGeneration.dOOdads;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controllers
{
    // Piece of RestoreDataController: its state and properties are declared in RestoreDataController.cs.
    public partial class RestoreDataController : DataManagementControllerBase
    {

        //.    Get the metadata for use in backup's zip file
        public void ExtractMetadata()
        {
            // Sets the default first, so a zip whose metadata has no backup option row, or an
            // unparsable one, is treated as a database-plus-images backup.
            this.BackupOption = BackupOptions.DatabaseImageFiles;
            // Deleting and recreating the temp folder stops files left by an earlier extraction
            // from being read as if they came from this zip, since every step below decides what
            // is present by File.Exists or Directory.Exists.
            FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
            FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));

            // Records the current security identity's name as the user doing this data management
            // operation before any contents are read.
            RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

            //.    Metadata
            GetZipMetadataZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Each stage unpacks only the entries its filter matches, with Overwrite.Always so a
            // file of the same name already in the temp folder is replaced.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            // A zip without this metadata file leaves the version, option, module table and
            // database root name as they were, apart from BackupOption, which was reset above.
            if (System.IO.File.Exists(RestoreBackupZipMetadataFilePath))
            {
                zipFileMetadata = new SystemOptionsData();
                zipFileMetadata.FromXml(FileIO.FromFile(RestoreBackupZipMetadataFilePath));
                // Each metadata row is a Setting name paired with a value read from the column
                // named by DataFolderName, and the row's Setting decides which field the value
                // fills.
                foreach (DataRow rowTemp in zipFileMetadata.DefaultView.Table.Rows)
                {
                    // The try sits inside the loop, so a bad row is published and skipped while
                    // the remaining rows are still read.
                    try
                    {
                        if (rowTemp["Setting"].ToString() == ZipFileVersionText)
                        {
                            // Version throws on text that is not two to four dot-separated
                            // numbers; "8.1.8", for example, gives major 8, minor 1, build 8.
                            this.zipFileVersion = new Version(rowTemp[DataFolderName].ToString());
                        }

                        if (rowTemp["Setting"].ToString() == BackupOptionText)
                        {
                            // Enum.Parse is case-sensitive here and throws on a name BackupOptions
                            // does not define; the catch below then keeps the default set at the
                            // top.
                            this.BackupOption = (BackupOptions)Enum.Parse(typeof(BackupOptions), rowTemp[DataFolderName].ToString());
                        }

                        if (rowTemp["Setting"].ToString() == AffectedModuleTablesText)
                        {
                            // Stores which entity table the backup was limited to, again by exact
                            // enum name.
                            this.limitedRecordsEntityTableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), rowTemp[DataFolderName].ToString());
                        }

                        if (rowTemp["Setting"].ToString() == DatabaseRootNameText)
                        {
                            // Kept as the raw text from the row, without parsing.
                            this.BackupDatabaseRootNameString = rowTemp[DataFolderName].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.Publish(ex);
                    }
                }
            }

            //.    Get the version of the updater that created it, for infomation only.
            GetUpdaterVersionInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Unpacks the folder holding the updater build that made this backup; its version is
            // read from a subfolder name.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            // Stays empty unless a matching subfolder is found.
            string updaterPath = "";
            if (Directory.Exists(RestoreBackupUpdaterFolderPath))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(RestoreBackupUpdaterFolderPath);
                DirectoryInfo[] dirInfos = dirInfo.GetDirectories();

                // The loop does not break, so when several subfolder names contain "version", the
                // values from the last one enumerated are kept.
                if (dirInfos != null && dirInfos.Length > 0)
                {
                    foreach (DirectoryInfo dirInfoTemp in dirInfos)
                    {
                        if (dirInfoTemp.Name.ToLower().Contains("version"))
                        {
                            // Drops the first seven characters, so a folder named "Version8.2"
                            // gives "8.2".
                            updaterVersionText = dirInfoTemp.Name.Substring("version".Length);

                            //.    Get updater build & sub-build to compare in terms
                            //.    of determining desirability of restoring this file
                            updaterPath = Path.Combine(dirInfoTemp.FullName, "bin\\WinUIHybridExe.exe");
                            // Extracts just the executable by name into the same destination, so
                            // it can land at the bin path built just above.
                            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, "WinUIHybridExe.exe", directoryFilter);
                            // -1 marks that no executable was found; the sub-build keeps whatever
                            // value it had.
                            updaterBuild = -1;
                            if (System.IO.File.Exists(updaterPath))
                            {
                                // The sub-build comes from the file version's private part, while
                                // the build comes from the product version's build part.
                                updaterSubBuild = FileVersionInfo.GetVersionInfo(updaterPath).FilePrivatePart;
                                updaterBuild = FileVersionInfo.GetVersionInfo(updaterPath).ProductBuildPart;

                                // Get rid of the exe for tidiness.
                                System.IO.File.Delete(updaterPath);
                            }
                        }
                    }
                }
            }

            //.    Database Metadata
            GetDatabaseMetadataZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Unpacks the per-database metadata list used to detect whether the backup holds
            // images.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            if (System.IO.File.Exists(RestoreBackupMetadataFilePath))
            {
                databaseMetadata = new DatabaseMetadata();
                databaseMetadata.FromXml(FileIO.FromFile(RestoreBackupMetadataFilePath));
                // Rewind and MoveNext walk the dOOdads rows one at a time; the RowCount check
                // keeps the do-while from reading an empty table.
                if (databaseMetadata != null && databaseMetadata.RowCount > 0)
                {
                    databaseMetadata.Rewind();
                    do
                    {
                        // A database linked to a folder or to My Documents, or exported to My
                        // Documents, means image files travel with the backup.
                        if (databaseMetadata.s_Status == DatabaseStatus.LinkedToFolder.ToString() ||
                            databaseMetadata.s_Status == DatabaseStatus.LinkedToMyDocuments.ToString() ||
                            databaseMetadata.s_Status == DatabaseStatus.ExportedToMyDocuments.ToString())
                        {
                            // Only ever set to true here; ZipFileHasImages later gates both image
                            // extraction methods.
                            zipFileHasImages = true;
                        }
                    }
                    while (databaseMetadata.MoveNext());
                }
            }

            // Get custom collection substyles.
            GetCustomCollectionSubStylesZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Custom collection substyles are only loaded when the zip contains them; otherwise
            // the field keeps its previous value.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            if (System.IO.File.Exists(RestoreBackupCustomCollectionSubStylesFilePath))
            {
                backupCustomCollectionSubStyles = new CustomCollectionSubStyles();
                backupCustomCollectionSubStyles.FromXml(FileIO.FromFile(RestoreBackupCustomCollectionSubStylesFilePath));
            }

            //.    Get data management log
            GetDataManagementLogZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // The log is unpacked last so InitializeDataManagementLog, called next, can read it
            // from disk.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            InitializeDataManagementLog();
        }



        //.    Finds the Id of the previous 'systemcopy' in zipfile

        private void InitializeDataManagementLog()
        {
            // Clears the synchronization state first, so a zip without a log, or one without a
            // BackupAddendum entry, leaves no id, date or log from an earlier call.
            synchronizingLogId = null;
            synchronizingDate = DateTime.MinValue;
            zipDataManagementLog = null;
            if (System.IO.File.Exists(this.RestoreDataManagementLogFilePath))
            {
                // The local log object is created only when the zip has a log file.
                dataManagementLog = new Alvavik.BusinessHybrid.DataManagementLog();
                zipDataManagementLog = new DataManagementLog();
                zipDataManagementLog.FromXml(FileIO.FromFile(this.RestoreDataManagementLogFilePath));
                if (zipDataManagementLog.RowCount > 0)
                {
                    zipDataManagementLog.Rewind();
                    do
                    {
                        // Only the first BackupAddendum row is used, because of the break below.
                        if (zipDataManagementLog.s_Action == DataManagementActions.BackupAddendum.ToString())
                        {
                            // Looks the entry up by its id in the local log; an empty result means
                            // this system has not recorded it yet.
                            dataManagementLog.LoadByPrimaryKey(zipDataManagementLog.Id);
                            if (dataManagementLog.RowCount == 0)
                            {
                                // Copies every column of the zip's entry into a new local row,
                                // keeping the same id, so later primary-key lookups find it.
                                dataManagementLog.AddNew(
                                    zipDataManagementLog.Id,
                                        zipDataManagementLog.Action,
                                        zipDataManagementLog.ActionDate,
                                        zipDataManagementLog.ComputerName,
                                        zipDataManagementLog.ZipFilePath,
                                        zipDataManagementLog.BackupOption,
                                        zipDataManagementLog.UserName,
                                        zipDataManagementLog.SystemCode,
                                        zipDataManagementLog.AffectedDirectories);
                            }
                            // The id is taken whether or not the row had to be added.
                            this.synchronizingLogId = zipDataManagementLog.Id;
                            break;
                        }
                    }
                    while (zipDataManagementLog.MoveNext());
                }
            }
        }

        //.    Checks to see if the synchronizing log is for the same Destination Directory.
        //.    If so, it will establish the synchronizing date.

        public void EstablishSynchronization()
        {
            // Re-runs initialization, so the synchronizing date is reset to DateTime.MinValue and
            // stays there unless a match is found below.
            InitializeDataManagementLog();
            // Without a log from the zip or a chosen destination directory there is nothing to
            // compare, and the date stays at MinValue.
            if (zipDataManagementLog == null || DestinationDirectory == null)
            {
                return;
            }

            zipDataManagementLog.Rewind();
            do
            {
                // Only plain and encrypted new-backup entries can point to a synchronizing log
                // through their SynchronizingLogId column.
                if (zipDataManagementLog.s_Action == DataManagementActions.BackupNew.ToString() ||
                    zipDataManagementLog.s_Action == DataManagementActions.BackupNewEncrypted.ToString())
                {
                    // IsColumnNull is checked first so that reading SynchronizingLogId from a row
                    // without a value is never attempted.
                    if (!zipDataManagementLog.IsColumnNull("SynchronizingLogId"))
                    {
                        synchronizingDataManagementLog = new DataManagementLog();
                        // The referenced entry is looked up in the local database, not in the
                        // zip's log.
                        synchronizingDataManagementLog.LoadByPrimaryKey(zipDataManagementLog.SynchronizingLogId);
                        if (synchronizingDataManagementLog.RowCount != 0)
                        {
                            // A match requires the local entry's affected directories text to
                            // equal the destination directory's name exactly; for example "Main"
                            // matches only a DestinationDirectory named "Main".
                            if (synchronizingDataManagementLog.AffectedDirectories == DestinationDirectory.Name)
                            {
                                // The first match wins; its action date is kept and
                                // synchronizingDataManagementLog stays set to that entry.
                                this.synchronizingDate = synchronizingDataManagementLog.ActionDate;
                                break;
                            }
                        }
                        // Cleared on any miss, so after the loop it is non-null only when a
                        // matching entry was found.
                        synchronizingDataManagementLog = null;
                    }
                }
            }
            while (zipDataManagementLog.MoveNext());
        }

        /// <summary>
        /// Unpacks the relationships XML file and keeps its first table in
        /// arcobjectArtifactRelationships; without the file the field is left unchanged.
        /// </summary>
        public void ExtractArcobjectArtifactRelationships()
        {
            GetArcobjectArtifactRelationshipsZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            if (System.IO.File.Exists(RestoreBackupArcobjectArtifactRelationshipsFilePath))
            {
                DataSet ds = new DataSet();
                // The file is read to a string and parsed with DataSet.ReadXml, which infers the
                // tables from the XML.
                using (StringReader reader = new StringReader(FileIO.FromFile(RestoreBackupArcobjectArtifactRelationshipsFilePath)))
                {
                    ds.ReadXml(reader);
                }
                // Tables[0] throws if the XML yields no table at all.
                arcobjectArtifactRelationships = ds.Tables[0];
            }
        }

        /// <summary>
        /// Unpacks image data and files into the temp area, arranging them by the configured image
        /// storage type.
        /// </summary>
        public void ExtractImagingData()
        {
            // Both conditions are needed: the backup must hold images (set by ExtractMetadata) and
            // the caller must ask for them.
            if (!(ZipFileHasImages && IncludeImages))
            {
                return;
            }

            //.    Imaging Data
            GetImagingDataZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Loads the imaging table XML that the mass storage branch below iterates over.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            if (System.IO.File.Exists(RestoreBackupImagingFilePath))
            {
                imagingData = new Alvavik.BusinessHybrid.Imaging.ImagingData();
                imagingData.FromXml(FileIO.FromFile(RestoreBackupImagingFilePath));
            }

            //.    FullImages, Thumbnails and Media
            GetImageFilesZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // One unzip with the directory filter from GetImageFilesZipInfo brings out the full
            // image, thumbnail and media folders together.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            // For internal folder storage, the extracted folders are only rearranged inside the
            // temp folder; nothing is moved into live system paths here.
            if (SystemOptions.Instance.ImageStorageType == ImageStorageType.InternalFolder)
            {
                string newFullPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), FullImagesFolderName);
                if (Directory.Exists(newFullPath))
                {
                    string currentFullPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), FullImagesPath);
                    if (Directory.Exists(currentFullPath))
                    {
                        // Directory.Move fails when the destination exists, so an older copy is
                        // deleted first.
                        Directory.Delete(currentFullPath, true);
                    }
                    // Moves the top-level extracted folder (FullImagesFolderName) to the nested
                    // location (FullImagesPath) under the same temp folder.
                    MoveDirectory(newFullPath, currentFullPath);
                }
                string newThumbsPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), ThumbnailsFolderName);
                if (Directory.Exists(newThumbsPath))
                {
                    string currentThumbsPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), ThumbnailsPath);
                    if (Directory.Exists(currentThumbsPath))
                    {
                        Directory.Delete(currentThumbsPath, true);
                    }
                    // Same rearrangement for thumbnails.
                    MoveDirectory(newThumbsPath, currentThumbsPath);
                }
            }
            else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.MassStorage)
            {
                // For mass storage, image files are copied into the imaging store through
                // FullImagingData and ThumbImagingData instead of being moved as folders.
                string zipFullPath = Path.Combine(zipDestinationPath, FullImagesPath);
                string zipThumbPath = Path.Combine(zipDestinationPath, "Temp\\ThumbNails");
                FullImagingData fullImagingData = new FullImagingData();
                // Both stores use the DBF connection string with its table replaced by "imaging".
                fullImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                ThumbImagingData thumbImagingData = new ThumbImagingData();
                thumbImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");

                string fileToCheck;
                foreach (DataRow rowTemp in imagingData.DefaultView.Table.Rows)
                {
                    // Sub-field 0 of image_desc holds the full image's stored name; removing the
                    // "[InternalFullPath]\" prefix turns, for example,
                    // "[InternalFullPath]\a\b.jpg" into "a\b.jpg", resolved under zipFullPath.
                    fileToCheck = FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 0).Replace("[InternalFullPath]\\", "");
                    fileToCheck = Path.Combine(zipFullPath, fileToCheck);
                    // If the sub-field is a rooted path, Path.Combine returns it unchanged, and
                    // IsWithinFolder then rejects it along with any name whose ".." segments climb
                    // out of the extraction folder.
                    if (IsWithinFolder(zipFullPath, fileToCheck) && System.IO.File.Exists(fileToCheck))
                    {
                        fullImagingData.AddImageRecord(FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 0).Replace("[InternalFullPath]\\", ""), fileToCheck);
                        // Each record is saved as soon as it is added, not once after the loop.
                        fullImagingData.Save();
                    }
                    // Sub-field 5 holds the thumbnail name, with the "[InternalThumbPath]\" prefix
                    // removed the same way and resolved under the Temp\ThumbNails extraction
                    // folder.
                    fileToCheck = FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 5).Replace("[InternalThumbPath]\\", "");
                    fileToCheck = Path.Combine(zipThumbPath, fileToCheck);
                    if (IsWithinFolder(zipThumbPath, fileToCheck) && System.IO.File.Exists(fileToCheck))
                    {
                        thumbImagingData.AddImageRecord(FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 5).Replace("[InternalThumbPath]\\", ""), fileToCheck);
                        thumbImagingData.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Like ExtractImagingData, but for a full restore: image, media and program folders are
        /// moved into the live system locations rather than rearranged inside the temp folder.
        /// </summary>
        public void ExtractImagingDataRestoreFullBackup()
        {
            if (!(ZipFileHasImages && IncludeImages))
            {
                return;
            }

            //.    Imaging Data
            GetImagingDataZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // Loads the imaging table that the mass storage branch iterates over.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
            if (System.IO.File.Exists(RestoreBackupImagingFilePath))
            {
                imagingData = new Alvavik.BusinessHybrid.Imaging.ImagingData();
                imagingData.FromXml(FileIO.FromFile(RestoreBackupImagingFilePath));
            }

            //.    FullImages, Thumbnails
            GetImageFilesZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            // For internal folder storage the extracted folders replace the live ones named in
            // SystemOptions.
            if (SystemOptions.Instance.ImageStorageType == ImageStorageType.InternalFolder)
            {
                string newFullPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), FullImagesPath);
                if (Directory.Exists(newFullPath))
                {
                    string currentFullPath = SystemOptions.Instance.FullImageInternalPath;
                    if (Directory.Exists(currentFullPath))
                    {
                        // The live folder is deleted before the move because Directory.Move
                        // requires an absent destination; if the move then fails, the old images
                        // are already gone.
                        FileIO.DeleteDirectory(currentFullPath);
                    }
                    // MoveDirectory falls back to copying when the live folder is on another
                    // drive.
                    MoveDirectory(newFullPath, currentFullPath);
                }
                string newThumbsPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), ThumbnailsPath);
                if (Directory.Exists(newThumbsPath))
                {
                    string currentThumbsPath = SystemOptions.Instance.ThumbnailImagePath;
                    if (Directory.Exists(currentThumbsPath))
                    {
                        FileIO.DeleteDirectory(currentThumbsPath);
                    }
                    MoveDirectory(newThumbsPath, currentThumbsPath);
                }
            }
            else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.MassStorage)
            {
                // The mass storage import matches ExtractImagingData: each imaging row's full
                // image and thumbnail are added to the imaging store only if the file was
                // extracted inside the expected folder.
                string zipFullPath = Path.Combine(zipDestinationPath, FullImagesPath);
                string zipThumbPath = Path.Combine(zipDestinationPath, "Temp\\ThumbNails");
                FullImagingData fullImagingData = new FullImagingData();
                fullImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                ThumbImagingData thumbImagingData = new ThumbImagingData();
                thumbImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");

                string fileToCheck;
                foreach (DataRow rowTemp in imagingData.DefaultView.Table.Rows)
                {
                    fileToCheck = FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 0).Replace("[InternalFullPath]\\", "");
                    fileToCheck = Path.Combine(zipFullPath, fileToCheck);
                    if (IsWithinFolder(zipFullPath, fileToCheck) && System.IO.File.Exists(fileToCheck))
                    {
                        fullImagingData.AddImageRecord(FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 0).Replace("[InternalFullPath]\\", ""), fileToCheck);
                        fullImagingData.Save();
                    }
                    fileToCheck = FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 5).Replace("[InternalThumbPath]\\", "");
                    fileToCheck = Path.Combine(zipThumbPath, fileToCheck);
                    if (IsWithinFolder(zipThumbPath, fileToCheck) && System.IO.File.Exists(fileToCheck))
                    {
                        thumbImagingData.AddImageRecord(FormattedMemoTools.GetSubFieldValue(rowTemp["image_desc"].ToString(), 5).Replace("[InternalThumbPath]\\", ""), fileToCheck);
                        thumbImagingData.Save();
                    }
                }
            }

            //.    Media
            string zipMediaPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), MediaPath);
            // Media is restored for either storage type, replacing the live media folder with the
            // extracted one.
            if (Directory.Exists(zipMediaPath))
            {
                string currentMediaPath = SystemOptions.Instance.MediaInternalPath;
                if (Directory.Exists(currentMediaPath))
                {
                    FileIO.DeleteDirectory(currentMediaPath);
                }
                MoveDirectory(zipMediaPath, currentMediaPath);
            }

            //.    Upgrade folder
            GetAllOtherZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
            // GetAllOtherZipInfo also clears read-only attributes on the four live program folders
            // before this unzip, so deleting them below does not fail on read-only files.
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            // The program folders are extracted under a Temp subfolder of the restore temp folder
            // and moved one by one to the server root.
            string zipUpgradePath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), UpgradeFolderName);
            if (Directory.Exists(zipUpgradePath))
            {
                // Each live folder is deleted and replaced whole, so files present only in the
                // live copy are lost.
                string currentUpgradePath = Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, UpgradeFolderName);
                if (Directory.Exists(currentUpgradePath))
                {
                    FileIO.DeleteDirectory(currentUpgradePath);
                }
                MoveDirectory(zipUpgradePath, currentUpgradePath);
            }

            //.    VisualAlvavik folder
            string zipVisualRedPath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), VisualRedFolderName);
            if (Directory.Exists(zipVisualRedPath))
            {
                string currentVisualRedPath = Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, VisualRedFolderName);
                if (Directory.Exists(currentVisualRedPath))
                {
                    FileIO.DeleteDirectory(currentVisualRedPath);
                }
                MoveDirectory(zipVisualRedPath, currentVisualRedPath);
            }

            //.    IAlvavik folder
            string zipInternetRedPath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), RedForInternetFolderName);
            if (Directory.Exists(zipInternetRedPath))
            {
                string currentInternetRedPath = Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, RedForInternetFolderName);
                if (Directory.Exists(currentInternetRedPath))
                {
                    FileIO.DeleteDirectory(currentInternetRedPath);
                }
                MoveDirectory(zipInternetRedPath, currentInternetRedPath);
            }

            //.    DataModels folder

            string zipDataModelsPath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), DataModelsFolderName);
            if (Directory.Exists(zipDataModelsPath))
            {
                string currentDataModelsPath = Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
                if (Directory.Exists(currentDataModelsPath))
                {
                    FileIO.DeleteDirectory(currentDataModelsPath);
                }
                MoveDirectory(zipDataModelsPath, currentDataModelsPath);
            }
        }

        /// <summary>
        /// Tests whether candidatePath resolves to a location inside basePath, comparing full paths
        /// without regard to case.
        /// </summary>
        private static bool IsWithinFolder(string basePath, string candidatePath)
        {
            // Appending a separator makes the prefix test match whole folder names: base
            // "C:\T\Full" becomes "C:\T\Full\", so "C:\T\FullX\a.jpg" fails while
            // "C:\T\Full\a.jpg" passes.
            string fullBase = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses "." and ".." segments, so "C:\T\Full\..\x.jpg" becomes
            // "C:\T\x.jpg" and fails the test.
            string fullCandidate = Path.GetFullPath(candidatePath);
            return fullCandidate.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Moves a directory tree; a missing source does nothing.
        /// </summary>
        private void MoveDirectory(String sourceDir, String destinationDir)
        {
            if (System.IO.Directory.Exists(sourceDir))
            {
                // Directory.Move cannot cross volumes, so a rename is used only when both paths
                // share a root, for example both on "C:\".
                if (System.IO.Directory.GetDirectoryRoot(sourceDir) == System.IO.Directory.GetDirectoryRoot(destinationDir))
                {
                    // Throws if the destination already exists; callers delete it beforehand.
                    System.IO.Directory.Move(sourceDir, destinationDir);
                }
                else
                {
                    // Across volumes the tree is copied, and the source is removed afterwards.
                    CopyDirectory(new DirectoryInfo(sourceDir), new DirectoryInfo(destinationDir));
                    try
                    {
                        // A failed deletion of the source is ignored, so the copy stands and the
                        // source may remain.
                        FileIO.DeleteDirectory(sourceDir);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        //.    Recursive, depth-first copy of directory
        private void CopyDirectoryAndDelete(DirectoryInfo sourceDir, DirectoryInfo destinationDir)
        {
            // Creates the destination level before copying into it; Create also builds missing
            // parent folders.
            if (!destinationDir.Exists)
            {
                destinationDir.Create();
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = sourceDir.GetFiles();

            foreach (FileInfo fileInfo in files)
            {
                // CopyTo without overwrite throws if a file of that name already exists at the
                // destination.
                fileInfo.CopyTo(System.IO.Path.Combine(destinationDir.FullName, fileInfo.Name));
            }

            // Subfolders are handled by CopyDirectory, not by this method.
            foreach (DirectoryInfo dirInfo in sourceDir.GetDirectories())
            {
                CopyDirectory(dirInfo, new System.IO.DirectoryInfo(System.IO.Path.Combine(destinationDir.FullName, dirInfo.Name)));
            }
        }

        //.    Recursive, depth-first copy of directory
        private void CopyDirectory(DirectoryInfo sourceDir, DirectoryInfo destinationDir)
        {
            // Each recursion level creates its own destination folder, so the tree is rebuilt from
            // the top down.
            if (!destinationDir.Exists)
            {
                destinationDir.Create();
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = sourceDir.GetFiles();

            foreach (FileInfo fileInfo in files)
            {
                // CopyTo does not overwrite; a file already at the destination throws and stops
                // the copy, leaving it partial.
                fileInfo.CopyTo(System.IO.Path.Combine(destinationDir.FullName, fileInfo.Name));
            }

            // Recurses into each subfolder after the files of the current level are copied.
            foreach (DirectoryInfo dirInfo in sourceDir.GetDirectories())
            {
                CopyDirectory(dirInfo, new System.IO.DirectoryInfo(System.IO.Path.Combine(destinationDir.FullName, dirInfo.Name)));
            }
        }

        /// <summary>
        /// Selects only the relationships XML file, with no directory filter, for extraction into
        /// the restore temp folder.
        /// </summary>
        private void GetArcobjectArtifactRelationshipsZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+ArcobjectArtifactRelationships.XML";
            directoryFilter = "";
        }

        /// <summary>
        /// Selects only the imaging table XML file for extraction into the restore temp folder.
        /// </summary>
        private void GetImagingDataZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+ImagingTable.XML";
            directoryFilter = "";
        }

        /// <summary>
        /// Besides returning the filters, this changes files on disk: it sets the attributes of
        /// files in the live program folders to Normal.
        /// </summary>
        private void GetAllOtherZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "";

            // change the attributes so that they can be over written.
            string strFilesFullPath = System.IO.Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, UpgradeFolderName);
            // The final true is passed for each of the four folders, the same call pattern
            // repeated.
            FileIO.SetAttributesForFiles(strFilesFullPath, System.IO.FileAttributes.Normal, true);

            strFilesFullPath = System.IO.Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, RedForInternetFolderName);
            FileIO.SetAttributesForFiles(strFilesFullPath, System.IO.FileAttributes.Normal, true);

            strFilesFullPath = System.IO.Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, VisualRedFolderName);
            FileIO.SetAttributesForFiles(strFilesFullPath, System.IO.FileAttributes.Normal, true);

            strFilesFullPath = System.IO.Path.Combine(BusinessHybrid.SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
            FileIO.SetAttributesForFiles(strFilesFullPath, System.IO.FileAttributes.Normal, true);

            // Includes only entries under these four directory names, with no file filter.
            directoryFilter = "+Upgrade;+VisualAlvavik;+QuateNor;+Data";

        }

        /// <summary>
        /// Selects the full image, thumbnail and media folders, used by both image extraction
        /// methods.
        /// </summary>
        private void GetImageFilesZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "";
            directoryFilter = "+FullImages;+Thumbnails;+Media";
        }

        /// <summary>
        /// Extracts one database's backup files and throws if no backup file, in either the current
        /// or the pre-818 layout, was extracted.
        /// </summary>
        public void ExtractDatabaseBackup(DataDirectoryInfo directoryInfo)
        {
            // Creates the temp folder without clearing it, so files from ExtractMetadata remain.
            FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));

            RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

            GetDatabaseBackupZipInfo(directoryInfo, out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            // Restoring continues if either layout's file exists; the error message names only the
            // current layout's path.
            if ((!System.IO.File.Exists(GetRestoreBackupDatabaseBackupFilePath(directoryInfo))) && (!System.IO.File.Exists(GetRestoreBackupDatabaseBackupFilePathPre818(directoryInfo))))
            {
                throw new Exception("Could not find expected file (" + GetRestoreBackupDatabaseBackupFilePath(directoryInfo) + ") in " + ZipFilePath + ".  Process had to be aborted.");
            }
        }

        /// <summary>
        /// Like ExtractDatabaseBackup, but it registers no user and accepts only the current
        /// layout's file.
        /// </summary>
        public void ExtractDatabaseBackupRestoreDBF(DataDirectoryInfo directoryInfo)
        {
            FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
            GetDatabaseBackupZipInfo(directoryInfo, out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);

            if (!System.IO.File.Exists(GetRestoreBackupDatabaseBackupFilePath(directoryInfo)))
            {
                throw new Exception("Could not find expected file (" + GetRestoreBackupDatabaseBackupFilePath(directoryInfo) + ")  .  Process had to be aborted.");
            }
        }

        /// <summary>
        /// Extracts one database's backup from zipFilePathMoveSys into a temp folder under
        /// NewSystemFolder, with no check that any file was extracted.
        /// </summary>
        public void ExtractDatabaseBackupToNew(DataDirectoryInfo directoryInfo)
        {
            FileIO.CreateDirectory(System.IO.Path.Combine(NewSystemFolder, RestoreBackupTempFolderName));

            // The same path created just above; the unzip writes here rather than to
            // zipDestinationPath, which the ToNew helper still fills.
            string extractPath = System.IO.Path.Combine(NewSystemFolder, RestoreBackupTempFolderName);
            GetDatabaseBackupZipInfoToNew(directoryInfo, out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePathMoveSys, extractPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
        }
    }
}
