/*
 * Checks legacy image records against the file system and copies them into the destination imaging
 * table. PopulateImagePathIssues reads the "images" table, takes the file part of each description
 * (the text before " __"), and tallies per-directory counts into a table the caller supplies.
 * ImportImages reads "cimages", rewrites each description to use [InternalFullPath] and
 * [InternalThumbPath] placeholders, and saves one ImagingData row per source row. After each save,
 * CreateThumbnailIfNecessary builds a missing or empty thumbnail. Both import methods report
 * through the shared upgradeMessages list, and TableCanBeIgnored decides per table whether the
 * import step is skipped.
 */
namespace Alvavik.WinUIHybrid.UpgradeTools
{
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Imaging;
    using Alvavik.BusinessHybrid.Language;
    using Alvavik.SystemFramework;
    using Alvavik.UpgradeTables;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;

    public partial class FoxProDataImportController
    {
        /// <summary>
        /// Fills the caller's table with one row per directory in the order Path, Status,
        /// VisualCount, VisualFoundCount, so the table must have those four columns and the two
        /// counts must hold int, because they are cast with (int). The method always returns true,
        /// and a failing source row becomes an error row instead of stopping the loop.
        /// </summary>
        public bool PopulateImagePathIssues(string globalPath, DataTable table)
        {
            var tableInterface = new TableInterface(globalPath, "images");
            var data = tableInterface.SelectAll();

            if (data.DefaultView.Count > 0)
            {
                // Sorting by key and then sequence fixes the order in which directories are first
                // met, and the first visual in a directory decides that directory's Status.
                data.DefaultView.Sort = "image_key, image_seq";

                for (var i = 0; i < data.DefaultView.Count; i++)
                {
                    // Rows with an empty key or a key starting with "zzz" are left out of the
                    // tally.
                    if (data.DefaultView[i]["Image_key"].ToString() == String.Empty || Object.Equals(data.DefaultView[i]["Image_key"].ToString().Substring(0, 3), "zzz"))
                    {
                        continue;
                    }
                    var imageDescription = data.DefaultView[i]["Image_desc"].ToString();

                    try
                    {
                        // Only the text before " __" is the file. For example, "..\pics\a.jpg
                        // __cap" gives visualEntry "..\pics\a.jpg", the last backslash is at index
                        // 7, and so path is "..\pics".
                        var segmentEnd = imageDescription.IndexOf(" __");
                        if (segmentEnd == -1)
                        {
                            segmentEnd = imageDescription.Length;
                        }
                        var visualEntry = imageDescription.Substring(0, segmentEnd);
                        var pathIndex = visualEntry.LastIndexOf("\\");
                        var path = "";
                        var fixedPath = "";
                        if (pathIndex != -1)
                        {
                            path = visualEntry.Substring(0, pathIndex).Trim();
                        }

                        // Only entries starting with "..\" are resolved against globalPath. With
                        // globalPath "C:\data\sys", "..\pics" becomes "C:\data\sys\..\pics", which
                        // GetFullPath turns into "C:\data\pics". Apostrophes are doubled so the
                        // value can sit inside the quoted RowFilter literal.
                        if (path.IndexOf("..\\") == 0)
                        {
                            path = Path.Combine(globalPath, path);
                            path = Path.GetFullPath(path);
                            if (path.IndexOf("'") > -1)
                            {
                                fixedPath = path.Replace("'", "''");
                                path = fixedPath;
                            }
                            visualEntry = Path.Combine(globalPath, visualEntry);
                            visualEntry = Path.GetFullPath(visualEntry);
                            if (visualEntry.IndexOf("'") > -1)
                            {
                                fixedPath = visualEntry.Replace("'", "''");
                                visualEntry = fixedPath;
                            }
                        }

                        // Each visual adds one to VisualCount. It adds one to VisualFoundCount
                        // only when both its directory and its file exist.
                        var successfullyChanged = 1;
                        var successfullyFound = 0;

                        // place a filter on the table to see if any records were already added
                        if (table.DefaultView != null)
                        {
                            // The filter narrows the view to an existing row for the same
                            // directory, if there is one, so that directory is counted in place
                            // instead of getting a second row.
                            table.DefaultView.RowFilter = "Path = '" + path + "'";
                        }

                        if (table.DefaultView == null || table.DefaultView.Count == 0)
                        {
                            // revert path just for this check
                            if (path.IndexOf("''") > -1)
                            {
                                // The doubling is undone so that Directory.Exists and File.Exists
                                // see the real name, and the new row stores the unescaped path.
                                fixedPath = path.Replace("''", "'");
                                path = fixedPath;
                            }
                            if (visualEntry.IndexOf("''") > -1)
                            {
                                fixedPath = visualEntry.Replace("''", "'");
                                visualEntry = fixedPath;
                            }

                            var pathFound = Directory.Exists(path);

                            if (pathFound && File.Exists(visualEntry))
                            {
                                successfullyFound = 1;
                            }
                            // A new directory row is added with its first visual already counted.
                            table.Rows.Add(new object[] { path, (pathFound ? "found" : "not found"), successfullyChanged, successfullyFound });
                        }
                        else
                        {
                            // For a directory already in the table, the stored Status is reused
                            // instead of checking the directory again. Only the file itself is
                            // checked for this visual.
                            var pathFound = table.DefaultView[0]["Status"].ToString() == "found";
                            if (pathFound && File.Exists(visualEntry))
                            {
                                successfullyFound = 1;
                            }
                            // The counts are updated through DefaultView[0], the one row the
                            // filter above matched.
                            table.DefaultView[0]["VisualCount"] = (int)table.DefaultView[0]["VisualCount"] + successfullyChanged;
                            table.DefaultView[0]["VisualFoundCount"] = (int)table.DefaultView[0]["VisualFoundCount"] + successfullyFound;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an error, the raw description goes into the Path column with zero
                        // counts, so these rows are never merged with a directory row.
                        table.Rows.Add(new object[] { imageDescription, "error: " + ex.Message, 0, 0 });
                    }
                }
            }
            // Clearing the filter lets the caller's view show every row again, even when the
            // source table was empty.
            table.DefaultView.RowFilter = "";

            return true;
        }

        /// <summary>
        /// Always returns true. It returns early, without importing, when images already exist and
        /// appendImages is false. Otherwise the records are added after any existing ones.
        /// </summary>
        public bool ImportImages(ArrayList upgradeMessages, ProgressInfo progress, string globalPath, string fullImagesPath)
        {
            string descriptionSave = progress.Description;
            int importedCount = 0;
            var imagingData = new ImagingData();
            imagingData.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
            imagingData.Query.AddResultColumn("image_id");
            // The IDs are in ascending order, so the last row of the view holds the highest
            // existing ID, which is reported below.
            imagingData.Query.AddOrderBy("image_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            imagingData.Query.Load();

            if (imagingData.DefaultView.Count > 0)
            {
                if (!appendImages)
                {
                    upgradeMessages.Add(
                        new LogMessageInfo(LogSeverity.Information,
                            "Images already in the images table...step bypassed"
                        )
                    );
                    return true;
                }
                else
                {
                    upgradeMessages.Add(
                        new LogMessageInfo(LogSeverity.Information,
                            "Images already in the images table. Highest ID = " +
                            imagingData.DefaultView[imagingData.DefaultView.Count - 1]["image_id"].ToString()
                        )
                    );
                }
            }

            // When the full-image directory is missing, nothing is inserted, and the summary
            // message still reports 0 records.
            if (Directory.Exists(fullImagesPath))
            {
                var tableInterface = new TableInterface(globalPath, "cimages");
                var data = tableInterface.SelectAll();
                imagingData = new ImagingData();
                imagingData.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
                var ct = 0;

                if (data.DefaultView.Count > 0)
                {
                    data.DefaultView.Sort = "image_key, image_seq";
                    // This value matches no real key, so the first row always starts a new key
                    // group.
                    var currentImageKey = "not the ImageKey";
                    var sequenceCounter = 0;

                    for (var i = 0; i < data.DefaultView.Count; i++)
                    {
                        ct++;
                        // The progress text counts every source row, including rows skipped just
                        // below.
                        progress.Description = descriptionSave + Language.TranslateMessage(" - inserting [" + ct.ToString() + "] of [" + data.DefaultView.Count.ToString() + "]");

                        if (data.DefaultView[i]["Image_key"].ToString() == String.Empty || Object.Equals(data.DefaultView[i]["Image_key"].ToString().Substring(0, 3), "zzz"))
                        {
                            continue;
                        }

                        var imageDescription = data.DefaultView[i]["Image_desc"].ToString();
                        // imageSeq appears only in messages. The saved sequence is
                        // sequenceCounter, which starts again at 0 for each key, so source
                        // sequences 1, 3, 7 for one key are saved as 0, 1, 2.
                        var imageSeq = Convert.ToInt32(data.DefaultView[i]["Image_seq"]);


                        if (currentImageKey == data.DefaultView[i]["Image_key"].ToString())
                        {
                            sequenceCounter++;
                        }
                        else
                        {
                            currentImageKey = data.DefaultView[i]["Image_key"].ToString();
                            sequenceCounter = 0;
                        }

                        try
                        {
                            int segmentEnd = imageDescription.IndexOf(" __");
                            if (segmentEnd == -1)
                            {
                                segmentEnd = imageDescription.Length;
                            }
                            string fullFile = imageDescription.Substring(0, segmentEnd);

                            // A path outside the configured full-image directory (compared
                            // ignoring case) or a missing file only adds a warning. The record is
                            // still rewritten and saved.
                            if (fullFile.ToLower().IndexOf(SystemOptions.Instance.FullImageInternalPath.ToLower()) == -1)
                            {
                                upgradeMessages.Add(
                                    new LogMessageInfo(LogSeverity.Warning,
                                         currentImageKey + " - " + imageSeq.ToString() + " -" + imageDescription +
                                        " - Could not locate full image.  Thumbnail image should have been imported correctly though."
                                    )
                                );
                            }
                            else if (!File.Exists(fullFile))
                            {
                                upgradeMessages.Add(
                                    new LogMessageInfo(LogSeverity.Warning,
                                         currentImageKey + " - " + imageSeq.ToString() + " -" + imageDescription +
                                        " - Full image did not copy properly.  Thumbnail image should have been imported correctly though."
                                    )
                                );
                            }

                            // don't trust what fox gave us. base all imagery on the full file.
                            var baseIndex = fullFile.LastIndexOf("\\");
                            // remove path
                            var baseVisual = fullFile.Substring(baseIndex + 1);
                            // The thumbnail name is the full image's base name with a .jpg
                            // extension. For example, "C:\img\photo.png __x" gives baseVisual
                            // "photo.png" and baseImage "photo.jpg".
                            var baseExtensionIndex = baseVisual.LastIndexOf(".");
                            if (baseExtensionIndex == -1)
                            {
                                baseExtensionIndex = baseVisual.Length;
                            }
                            // remove extension
                            var baseImage = baseVisual.Substring(0, baseExtensionIndex) + ".jpg";

                            // Substring(fullFile.Length) keeps the " __..." remainder, so the
                            // example becomes "[InternalFullPath]\photo.png __x". Sub-field 5 is
                            // then set to "[InternalThumbPath]\photo.jpg".
                            imageDescription = "[InternalFullPath]\\" + baseVisual + imageDescription.Substring(fullFile.Length);
                            imageDescription = FormattedMemoTools.SetSubFieldValue(imageDescription, "[InternalThumbPath]\\" + baseImage, 5);
                        }
                        catch (Exception ex)
                        {
                            // After this warning, the record is still saved with whatever
                            // description was reached, which may be the original text or the
                            // partly rewritten one.
                            upgradeMessages.Add(
                                new LogMessageInfo(LogSeverity.Warning,
                                     currentImageKey + " - " + imageSeq.ToString() + " -" + imageDescription +
                                    " - Problem resolving image info: " +
                                    ex.Message
                                )
                            );
                        }
                        // Each record gets a new ImagingData object that is saved before the
                        // thumbnail step, which reads the file names from that saved object.
                        // importedCount includes records saved with warnings.
                        imagingData = new ImagingData();
                        imagingData.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
                        imagingData.AddNew();
                        imagingData.Image_desc = imageDescription;
                        imagingData.Image_key = currentImageKey;
                        imagingData.Image_seq = sequenceCounter;
                        imagingData.Save();
                        CreateThumbnailIfNecessary(imagingData, upgradeMessages);
                        importedCount++;
                    }
                }
            }
            upgradeMessages.Add(
                new LogMessageInfo(LogSeverity.Information,
                    "Imported " + importedCount.ToString() + " image records"
                )
            );

            return true;
        }

        /// <summary>
        /// Replaces the placeholders with the configured full-image and thumbnail directories. A
        /// thumbnail is made only when it is missing or zero bytes and the full image exists. Any
        /// failure becomes a warning, so one bad image does not stop the import.
        /// </summary>
        private void CreateThumbnailIfNecessary(ImagingData imagingData, ArrayList upgradeMessages)
        {
            try
            {
                var fullString = imagingData.FileName.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);

                var thumbString = imagingData.ThumbnailFileName.Replace("[InternalThumbPath]", SystemOptions.Instance.ThumbnailImagePath);

                var thumbInfo = new FileInfo(thumbString);
                if (!thumbInfo.Exists || thumbInfo.Length == 0)
                {
                    if (File.Exists(fullString))
                    {
                        try
                        {
                            if (thumbInfo.Exists)
                            {
                                // A zero-length thumbnail is deleted first so that the new
                                // thumbnail is written in its place.
                                File.Delete(thumbString);
                            }
                            RedPhoto.CreateThumbnailToFile(fullString, thumbString);
                        }
                        catch (Exception ex)
                        {
                            upgradeMessages.Add(
                                new LogMessageInfo(LogSeverity.Warning,
                                     imagingData.s_Image_key + " - " + imagingData.s_Image_seq + " -" + imagingData.s_Image_desc +
                                    " - Could not locate thumbnail image and problem creating thumbnail: " + ex.Message
                                )
                            );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer handler covers failures outside thumbnail creation, such as building
                // the file names or the FileInfo.
                upgradeMessages.Add(
                    new LogMessageInfo(LogSeverity.Warning,
                         imagingData.s_Image_key + " - " + imagingData.s_Image_seq + " -" + imagingData.s_Image_desc +
                        " - Unexpected error creating thumbnail: " + ex.Message
                    )
                );
            }
        }
        /// <summary>
        /// Under the QUABEVIK customization, only the fixed table list decides. Otherwise the
        /// cross-reference data is initialized and searched for a Bypass_Table entry for this
        /// table.
        /// </summary>
        public bool TableCanBeIgnored(string tableName, ArrayList upgradeMessages)
        {
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                return QUABEVIK_TableCanBeIgnored(tableName);
            }

            NormalizationXrefData.Initialize(this.destinationDirectoryInfo);
            if (NormalizationXrefData.Instance != null && NormalizationXrefData.Instance.DefaultView != null)
            {
                var xrefViewRowFilter = "DestinationTable = '" + tableName + "' and DestinationField = 'Bypass_Table'";
                // The bypass condition is joined with "and" to InitialRowFilter when that filter
                // is not empty, so the initial restriction still applies. This filter stays on the
                // shared view after the call returns.
                NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? xrefViewRowFilter : NormalizationXrefData.InitialRowFilter + " and " + xrefViewRowFilter;
                // A positive RowCount, read after the filter is set, logs the bypass and returns
                // true.
                if ( NormalizationXrefData.Instance.RowCount > 0)
                {
                    upgradeMessages.Add(
                        new LogMessageInfo(LogSeverity.Information,
                            "Ignored as specified"
                        )
                    );
                    return true;
                }
            }
            // A table with no bypass entry, or with no cross-reference data available, is
            // imported.
            return false;
        }
        /// <summary>
        /// Returns true for projfile unless the sub-style is QUABEVIK_CrCenterWELVIREX, and for gena or
        /// genb unless it is QUABEVIK_ArCenterFRLA. Both comparisons ignore case. All other tables
        /// are kept.
        /// </summary>
        private bool QUABEVIK_TableCanBeIgnored(string tableName)
        {
            switch (tableName.ToLower())
            {
                case "projfile":
                    return destinationDirectoryInfo.CustomCollectionSubStyle.ToUpper() != "QUABEVIK_CrCenterWELVIREX".ToUpper();
                case "gena":
                case "genb":
                    return destinationDirectoryInfo.CustomCollectionSubStyle.ToUpper() != "QUABEVIK_ArCenterFRLA".ToUpper();
            }
            return false;
        }

        /// <summary>
        /// Because the field is static, every controller instance shares one value, which starts at
        /// -1.
        /// </summary>
        private static int unassignedNetTermId = -1;
    }
}
