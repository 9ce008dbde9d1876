/*
 * Two maintenance jobs for media records, both run while impersonating the configured application
 * user. RelocatePre818Multimedia walks every ready data directory. Media blobs that are neither 20
 * nor 24 bytes are written out to files, and 20-byte rows whose image file exists are moved into
 * numbered media subfolders; both cases are replaced with a 24-byte reference. getMediaFileName
 * builds that reference and the target path, advancing the shared subfolder counters in
 * SystemOptions. BatchImportMultimedia reads a tab-separated file, matches each line to a record
 * by its readable key values, attaches the named file as media, logs problems to the special
 * import log and reports counts.
 */
using System;
using System.Data;
using System.Collections;

using System.Text;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIControls;

using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.ImportExport;

using System.Drawing;
using System.Drawing.Imaging;

namespace Alvavik.WinUIHybrid.Controllers {
    /// <summary>
    /// Holds no state of its own; the subfolder counters live on the SystemOptions singleton and
    /// are shared with every other user of it.
    /// </summary>
    public class MultimediaController {

        public MultimediaController() {

        }

        /// <summary>
        /// The try wraps all directories, so the first exception is published and ends the whole
        /// run. Impersonation is ended after the loop in both cases.
        /// </summary>
        public void RelocatePre818Multimedia() {
            RedImpersonation redImpersonation = new RedImpersonation(
                SystemOptions.Instance.AlvavikAppUserName,
                SystemOptions.Instance.AlvavikAppUserDomain,
                SystemOptions.Instance.AlvavikAppUserPassword);

            try {
                foreach (DataDirectoryInfo dataDirectory in SystemMetadata.Instance.DirectoriesSortedList.Values) {
                    if (dataDirectory.DatabaseStatus == DatabaseStatus.Ready) {
                        MediaData mediaInventory = new MediaData();
                        mediaInventory.ConnectionString = dataDirectory.ConnectionStrings["media"];
                        // Only ids are loaded here; each row is then loaded in full on its own
                        // MediaData, which keeps one full blob in memory at a time.
                        mediaInventory.Query.AddResultColumn("id");
                        mediaInventory.Query.Load();

                        foreach (DataRow row in mediaInventory.DefaultView.Table.Rows) {
                            int id = (int) row["id"];

                            MediaData tempMediaData = new MediaData();
                            tempMediaData.ConnectionString = mediaInventory.ConnectionString;

                            tempMediaData.LoadByPrimaryKey(id);
                            // A 24-byte blob is already a reference in the layout built by
                            // getMediaFileName and is left alone. A 20-byte blob is taken to be a
                            // unique name code only. Any other length is treated as inline file
                            // data.
                            if (tempMediaData.Media.Length != 20) {
                                if (tempMediaData.Media.Length != 24) {
                                    byte[] originalImage = tempMediaData.Media;
                                    byte[] media = null;
                                    // Fills media with the new 24-byte reference and returns the
                                    // full target path; the row's blob is replaced only in memory
                                    // until Save.
                                    string fileName = getMediaFileName(ref media, tempMediaData.OriginalPath);
                                    tempMediaData.Media = media;
                                    // The original bytes are written to the new path before Save,
                                    // so the row is persisted only after its file is written.
                                    FileIO.ToFile(fileName, originalImage);
                                    tempMediaData.Save();
                                }
                            }
                            else {
                                // The old file name is the original file name without extension,
                                // plus the row's unique name code, plus the original extension,
                                // under FullImageInternalPath. For example, "C:\pics\cat.jpg" with
                                // code X gives "catX.jpg".
                                string existingName = Path.Combine(SystemOptions.Instance.FullImageInternalPath, Path.GetFileNameWithoutExtension(tempMediaData.OriginalPath) + tempMediaData.UniqueNameCode + Path.GetExtension(tempMediaData.OriginalPath));
                                // If the old file is missing, the row is left unchanged.
                                if (File.Exists(existingName)) {
                                    byte[] media = null;
                                    string fileName = getMediaFileName(ref media, tempMediaData.OriginalPath);
                                    tempMediaData.Media = media;

                                    if (!Directory.Exists(Path.GetDirectoryName(fileName))) {
                                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                                    }
                                    // An existing target file is not overwritten, but the row is
                                    // still repointed to it and saved.
                                    if (!File.Exists(fileName)) {
                                        File.Move(existingName, fileName);
                                    }
                                    tempMediaData.Save();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                ExceptionManager.Publish(ex);
            }
            redImpersonation.RedUnImpersonation();
        }

        /// <summary>
        /// The reference is 24 bytes: the first 20 bytes of the ASCII unique name code, followed by
        /// the subfolder number from BitConverter in machine byte order. Array.Copy throws if the
        /// code encodes to fewer than 20 bytes. The path is MediaInternalPath, then the subfolder
        /// formatted as five digits (7 gives "00007"), then the media name, the code and the media
        /// type taken from the original file name.
        /// </summary>
        string getMediaFileName(ref byte[] media, string originalPath) {
            
            string uniqueName = MediaData.GetUniqueNameCode(DateTime.Now);
            ASCIIEncoding encoding = new ASCIIEncoding();
            int currentSubfolderNumber = GetMediaSubfolder();

            media = new byte[24];

            Array.Copy(encoding.GetBytes(uniqueName), media, 20);
            Array.Copy(BitConverter.GetBytes(currentSubfolderNumber), 0, media, 20, 4);

            string mediaFilePath = Path.GetFileName(originalPath);
            string buildMediaPath = Path.Combine(currentSubfolderNumber.ToString("00000"), MediaData.GetMediaName(mediaFilePath) + uniqueName + MediaData.GetMediaType(mediaFilePath));
            string fileName = Path.Combine(SystemOptions.Instance.MediaInternalPath, buildMediaPath);

            return fileName;
        }

        /// <summary>
        /// Each call counts one more item in the current subfolder. When the count reaches
        /// MaxMediaPerSubfolder, the next folder starts and the count is reset to 1. With a maximum
        /// of 1000 and a count of 999, the next call returns the next folder, so each folder takes
        /// counts 1 to 999.
        /// </summary>
        int GetMediaSubfolder() {
            SystemOptions.Instance.CurrentMediaSubfolderNumber += 1;
            if (SystemOptions.Instance.CurrentMediaSubfolderNumber >= SystemOptions.Instance.MaxMediaPerSubfolder) {
                SystemOptions.Instance.CurrentMediaSubfolder += 1;
                SystemOptions.Instance.CurrentMediaSubfolderNumber = 1;
            }

            return SystemOptions.Instance.CurrentMediaSubfolder;
        }


        /// <summary>
        /// recordCounter counts lines with at least one value past the key columns, addedCounter
        /// counts media rows saved, and errorCounter counts skipped or failed lines. Lines without
        /// a tab are ignored and counted nowhere.
        /// </summary>
        public void BatchImportMultimedia(DataDirectoryInfo dataDirectory, string tableName, string batchFile, out int recordCounter, out int addedCounter, out int errorCounter) {
            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;

            ImportExport export = new ImportExport();

            export.InitializeSpecialImport(batchFile, "\t","", true,0, dataDirectory, tableName);

            int tens = 0;

            using (StreamReader streamReader = new StreamReader(batchFile)) {
                //discard column header
                streamReader.ReadLine();

                string nextLine;
                while ((nextLine = streamReader.ReadLine()) != null) {
                    if (nextLine.Contains("\t")) {
                        string path = "";
                        string readableKeyValues = "";

                        try {
                            // A fresh entity object for each line keeps key values and lookup
                            // results from carrying over between lines.
                            export.TargetFile =  EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                            export.TargetFile.ConnectionString = dataDirectory.ConnectionString;

                            export.ValueArray = export.buildValueArray(nextLine, 10, "", "\t");

                            // The first N values are the readable primary key columns, and the
                            // value at index N is the media file path. With two key columns,
                            // "A\tB\tC:\pics\cat.jpg" gives key "A,B" and path "C:\pics\cat.jpg".
                            if (export.ValueArray.Count > export.TargetFile.ReadablePrimaryKeyColumnArray.Length) {
                                recordCounter = recordCounter + 1;
                                tens++;

                                if (tens >= 10) {
                                    tens = 0;
                                }

                                readableKeyValues = GetReadableKeyValue(export.ValueArray, export.TargetFile.ReadablePrimaryKeyColumnArray.Length);

                                int idIndex = export.TargetFile.ReadablePrimaryKeyColumnArray.Length;
                                path = export.ValueArray[idIndex] as string;

                                string originalPath = path;

                                // Keeps only the part after the last backslash, e.g. "cat.jpg", so
                                // the character check applies to the file name; the full path is
                                // still used for loading.
                                int index = originalPath.LastIndexOf("\\");
                                if (index > -1) {
                                    index++;
                                }
                                else {
                                    index = 0;
                                }

                                originalPath = originalPath.Substring(index);

                                int charIndex = originalPath.IndexOfAny(new char[] { '\"',  '>',  '<',  '|',  ':',  '?',  '*',  '\\' });
                                if (charIndex == -1) {
                                    // Impersonation is scoped to each line, and the finally block
                                    // ends it even when a lookup or save throws.
                                    RedImpersonation redImpersonation = new RedImpersonation(
                                        SystemOptions.Instance.AlvavikAppUserName,
                                        SystemOptions.Instance.AlvavikAppUserDomain,
                                        SystemOptions.Instance.AlvavikAppUserPassword);

                                    try {
                                        // Only case 0 attaches media, to the record whose key
                                        // TargetFile holds; cases 1 and 2 are logged as errors.
                                        // Any other value leaves the line neither added nor
                                        // counted as an error.
                                        int checkForRecord = export.RecordExists();
                                        switch (checkForRecord) {
                                            case 0: //no records;
                                                {
                                                    if (File.Exists(path)) { //file exists;
                                                        string properties = "";
                                                        // Metadata failures are swallowed, leaving
                                                        // properties empty.
                                                        try {
                                                            GetFileMetadata fileMetada = new GetFileMetadata(path);
                                                            properties = fileMetada.Properties;
                                                        }
                                                        catch { }

                                                        // "User.bmp" is loaded from the current directory as
                                                        // the default thumbnail. It is replaced by the
                                                        // file's associated icon when extraction succeeds.
                                                        // If User.bmp cannot be loaded, the outer catch logs
                                                        // the line as an error.
                                                        Bitmap bitmap = (Bitmap) Bitmap.FromFile("User.bmp");
                                                        try {
                                                            Icon tempIcon = Icon.ExtractAssociatedIcon(path);
                                                            bitmap = tempIcon.ToBitmap();
                                                        }
                                                        catch { }

                                                        MediaData mediaData = new MediaData();
                                                        mediaData.ConnectionString = dataDirectory.ConnectionString;

                                                        // Direct cast, so the target table's primary key
                                                        // must be an int.
                                                        int objectId = (int) export.TargetFile.PrimaryKeyValue;

                                                        mediaData.AddNewMediaFile(tableName, objectId, path, Path.GetFileName(path), "", BmpToBytes(bitmap), 0, properties);
                                                        mediaData.Save();
                                                        addedCounter = addedCounter + 1;
                                                    }
                                                    else {
                                                        errorCounter = errorCounter + 1;
                                                        SpecialImportLog(readableKeyValues + " - multimedia path (" + path + ") not found");
                                                    }
                                                    break;
                                                }
                                            case 1: //multiple records found;
                                                {
                                                    SpecialImportLog(readableKeyValues + " - Multiple records found to update - multimedia import skipped");
                                                    errorCounter = errorCounter + 1;
                                                    break;
                                                }
                                            case 2: //no matching records found;
                                                {
                                                    SpecialImportLog(readableKeyValues + " - Record not found - multimedia import skipped");
                                                    errorCounter = errorCounter + 1;
                                                    break;
                                                }
                                        }
                                    }
                                    finally {
                                        redImpersonation.RedUnImpersonation();
                                    }
                                }
                                else {
                                    // The "Line" label is the running record count, not the
                                    // position in the file.
                                    SpecialImportLog("Line " + recordCounter.ToString() + " - multimedia path (" + path + ") had invalid char");
                                    errorCounter = errorCounter + 1;
                                }
                            }
                            else {
                                // recordCounter is not incremented here, so the label repeats the
                                // previous record's count.
                                SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                                errorCounter = errorCounter + 1;
                            }
                        }
                        catch (Exception ex) {
                            // Any failure is logged and counted, and processing moves on to the
                            // next line.
                            SpecialImportLog(readableKeyValues + " - multimedia path (" + path + ") - error:" + ex.Message);
                            errorCounter = errorCounter + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the first itemsToInclude values, as strings, to RedString.CombineStrings with a
        /// comma separator. A null value among them throws on ToString.
        /// </summary>
        string GetReadableKeyValue(ArrayList valueArray, int itemsToInclude) {
            string[] stringArray = new string[itemsToInclude];

            for (int i = 0; i < itemsToInclude; i++) {
                stringArray[i] = valueArray[i].ToString();
            }

            return RedString.CombineStrings(stringArray, ",");
        }

        /// <summary>
        /// Appends one line to the shared special import log in the form timestamp|message.
        /// </summary>
        void SpecialImportLog(string message) {
            FileIO.ToFile(ImportExport.SpecialImportLogFilePath, DateTime.Now.ToString() + "|" + message + Environment.NewLine, FileMode.Append);
        }

        /// <summary>
        /// Encodes the bitmap as JPEG in memory and returns the stream's buffer.
        /// </summary>
        private byte[] BmpToBytes(Bitmap bmp) {
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Jpeg);

            byte[] bmpBytes = ms.GetBuffer();

            ms.Close();

            return bmpBytes;
        }
    }
}
