/*
 * Keeps the image rows of one record in an order held in image_seq, and tracks the next free
 * sequence number in lastSequenceNumber. Loading sets that number from the last loaded row, AddNew
 * uses it and advances it, and deleting renumbers the remaining rows and recomputes it. Moving
 * photos renumbers image_seq through a DataView sorted on that column, so a row's view position
 * matches its sequence. Adding an image writes its files into numbered subfolders chosen by
 * GetImageSubfolder, which advances counters shared on SystemOptions.Instance.
 * MoveImagesToSubFolderIfNecessary relocates existing files under an impersonated account and
 * stores their paths with placeholder root tokens.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alvavik.Imaging;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Imaging
{
    /// This classs is used for image editing, addition and deleting.
    /// WHile the ImagingData class is used to read specimen imaging data.
    public class ImagingDataEntry : ImagingData
    {
        /// <summary>
        /// Next image_seq to assign; -1 makes AddNew ask the database for the number instead of
        /// using this value.
        /// </summary>
        protected int lastSequenceNumber;

        public int LastSequenceNumber
        {
            get { return lastSequenceNumber; }
            set { lastSequenceNumber = value; }
        }

        public ImagingDataEntry()
        {
        }

        /// <summary>
        /// Loads every row with the given key and derives the next sequence number, then sorts by
        /// image_seq; the number is read before Sort is set, so it comes from the last row in
        /// loaded order.
        /// </summary>
        public override bool LoadByImageKey(string imageKey)
        {
            Where.Image_key.Value = imageKey;
            Where.Image_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            bool success = Query.Load();
            SetLastSequenceNumber();
            Sort = "image_seq";
            return success;
        }

        /// <summary>
        /// Makes the last row current and uses its image_seq plus one; for rows with image_seq 0, 1
        /// and 2 the result is 3, and with no rows it is 0.
        /// </summary>
        protected void SetLastSequenceNumber()
        {
            if (RowCount > 0)
            {
                DataRow = DataTable.Rows[RowCount - 1];
                lastSequenceNumber = Image_seq;
                lastSequenceNumber++;
            }
            else
            {
                lastSequenceNumber = 0;
            }
        }


        /// <summary>
        /// Each photo's Tag holds its DataRow, and image_seq is reread on every pass, so it
        /// reflects earlier moves; when a photo started after the target, the target advances so
        /// the next photo lands behind it. Example: moving seq 5 and 6 to index 2 puts 5 at 2,
        /// shifts 2..4 to 3..5, then moves 6 to 3.
        /// </summary>
        public void MoveRedPhotoItemsTo(RedPhoto[] photos, int index)
        {
            bool setAfter = true;
            int newIndex = index;
            foreach (RedPhoto ph in photos)
            {
                // A photo at or before the target leaves a gap above it when moved, so the target
                // position stays where it is for the next photo.
                if ((int)((DataRow)ph.Tag)["image_seq"] <= newIndex)
                {
                    setAfter = false;
                }
                else
                {
                    setAfter = true;
                }

                MoveRow((int)((DataRow)ph.Tag)["image_seq"], newIndex);

                if (setAfter)
                {
                    newIndex++;
                }
            }
        }
        
        /// <summary>
        /// Setting the moved row to -1 sorts it to view position 0, which keeps every row after it
        /// at a position equal to its sequence. Forward example, old 1 and new 4: rows 2 and 3
        /// become 1 and 2, and the moved row gets 3, just before the old row 4. Backward example,
        /// old 4 and new 1: rows 3, 2 and 1 become 4, 3 and 2, and the moved row gets 1.
        /// </summary>
        protected void MoveRow(int oldIndex, int newIndex)
        {
            DataView dv = new DataView(DataTable);
            dv.Sort = "image_seq";
            if (oldIndex <= newIndex)
            {
                // Moving a row to just before its own successor leaves the order unchanged.
                if (oldIndex == newIndex - 1)
                {
                    return;
                }

                dv[oldIndex]["image_seq"] = -1;
                for (int i = oldIndex + 1; i < newIndex; i++)
                {
                    dv[i]["image_seq"] = (int)dv[i]["image_seq"] - 1;
                }
                dv[0]["image_seq"] = newIndex - 1;
            }
                            
            if (oldIndex > newIndex)
            {
                dv[oldIndex]["image_seq"] = -1;
                // Counting down raises each sequence into the slot vacated above it, so values
                // stay distinct during the pass.
                for (int i = oldIndex; i >= (newIndex + 1); i--)
                {
                    dv[i]["image_seq"] = (int)dv[i]["image_seq"] + 1;
                }
                dv[0]["image_seq"] = newIndex;
            }
        }

        /// <summary>
        /// Walks from the first row until image_seq equals index and leaves that row current,
        /// returning true; it returns false if no row matches.
        /// </summary>
        protected bool MoveToIndex(int index)
        {
            Rewind();
            do
            {
                if (Image_seq == index)
                {
                    return true;
                }
            } while (MoveNext());

            return false;

        }

        /// <summary>
        /// Only current rows of the key are renumbered, so a row marked deleted is skipped and the
        /// gap it leaves is closed: three remaining rows become 0, 1 and 2, and lastSequenceNumber
        /// becomes 4.
        /// </summary>
        protected void ResequenceData(string key)
        {
            string filterString = "image_key = '" + key + "'";
            DataView dv = new DataView(
                DataTable,
                filterString,
                "image_seq",
                DataViewRowState.CurrentRows
                );
            int index = 0;

            foreach (DataRowView vres in dv)
            {
                vres.Row["image_seq"] = index;
                index++;
            }

            lastSequenceNumber = index + 1;
        }

        /// <summary>
        /// Creates one row for foreignKey at the next sequence, stores the image and its thumbnail
        /// for the configured storage type, and records title and paths. The closing increment
        /// gives successive calls consecutive numbers.
        /// </summary>
        public virtual void AddNew(string foreignKey, string originalImagePath, ImageStorageType storageType, string localImageFolder, string thumbnailFolder)
        {
            // The base AddNew makes the new row current, so the assignments below fill that row.
            AddNew();
            Image_key = foreignKey;
            Image_seq = lastSequenceNumber;

            if (lastSequenceNumber == -1)
            {
                this.Image_seq = getNextSequence(this.Image_key);
            }

            string fileName = Path.GetFileNameWithoutExtension(originalImagePath);
            // Each call advances the shared subfolder counters, so every added image counts toward
            // the current subfolder's capacity.
            string subfolder = GetImageSubfolder();
            string thumbName = RedPhoto.ProcessLargeImage(originalImagePath, storageType, localImageFolder, subfolder);
            // Fix to get filepath working with network shares and full string paths
            string actualThumbName = thumbName;
            // The returned name can carry the [InternalFullPath] token; it is resolved here only
            // for file access, while FileName below keeps the token form.
            if (SystemOptions.Instance != null)
            {
                actualThumbName = actualThumbName.Replace(@"[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
            }

            if (SystemOptions.Instance.ImageStorageType == ImageStorageType.External)
            {
                RedPhoto.CreateThumbnail(actualThumbName, thumbnailFolder, subfolder);
            }
            this.ThumbnailFileName = RedPhoto.GetDefaultThumbnailName(actualThumbName, subfolder);

                // With internal storage the 120 by 120 JPEG thumbnail goes into a separate table
                // as bytes, named by subfolder and thumbnail file name, rather than into a
                // thumbnail folder.
                if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                {
                    Image image = null;
                    image = RedImageLibrary.GetThumbnailImage(originalImagePath, new Size(120, 120));

                    MemoryStream ms = new MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] imgBuf = ms.ToArray();

                    ThumbImagingData thiData = new ThumbImagingData();
                    thiData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, @"imaging");
                    thiData.AddNew();
                    thiData.Image_Name = Path.Combine(subfolder, Path.GetFileName(ThumbnailFileName));
                    thiData.Media = imgBuf;
                    thiData.Save();
                }
            
            this.Title = fileName;
            this.FileName = thumbName;

            lastSequenceNumber++;
        }


        /// <summary>
        /// This method is called when the user changes the storage type.  It files all of the physical image files
        /// read from FOXISAM.IMAGING.FileName, moves these files into sequential folders in the correct path depending
        /// on the Storage Type rules
        /// </summary>
        public bool MoveImagesToSubFolderIfNecessary(string ReplaceOption)
        {
            //Not used for internal
            if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
            {
                return false;
            }

            LoadAll();
            if (RowCount > 0)
            {
                RedImpersonation ri = new RedImpersonation(
                    SystemOptions.Instance.AlvavikAppUserName,
                    SystemOptions.Instance.AlvavikAppUserDomain,
                    SystemOptions.Instance.AlvavikAppUserPassword
                    );

                do
                {
                    string fName = FileName;
                    string tName = ThumbnailFileName; 
                    // Only names with exactly two backslash-separated parts, such as a root token
                    // followed by a file name, are moved; a name that already includes a subfolder
                    // has three parts and is left alone.
                    string[] sScreenImagePath = fName.Split(new char[] { '\\' });
                    string[] sThumbImagePath = tName.Split(new char[] { '\\' });

                    if (sScreenImagePath.Length == 2)
                    {
                        string NewPath = GetImageSubfolder();
                        FileInfo sourceScreenFilename = new FileInfo(Path.Combine(SystemOptions.Instance.FullImageInternalPath, sScreenImagePath[1]));
                        FileInfo destScreenFilename = new FileInfo(Path.Combine(Path.Combine(SystemOptions.Instance.FullImageInternalPath, NewPath), sScreenImagePath[1]));

                        if (!destScreenFilename.Directory.Exists)
                        {
                            destScreenFilename.Directory.Create();
                        }

                        if (sourceScreenFilename.Exists)
                        {
                            // ReplaceOption is compared case-insensitively: "overwrite" deletes
                            // the target, and any value other than "stop" skips the row; continue
                            // jumps to the MoveNext test, so that row's thumbnail is not moved
                            // either.
                            if (File.Exists(destScreenFilename.FullName))
                            {
                                if (ReplaceOption.ToLower() == "stop")
                                {
                                    ri.RedUnImpersonation();
                                    return true;
                                }
                                if (ReplaceOption.ToLower() == "overwrite")
                                {
                                    File.Delete(destScreenFilename.FullName);
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            if (!File.Exists(destScreenFilename.FullName))
                            {
                                sourceScreenFilename.MoveTo(destScreenFilename.FullName);
                            }
                            // The stored name uses the [InternalFullPath] token plus the new
                            // subfolder, which is the form AddNew resolves against
                            // FullImageInternalPath.
                            FileName = Path.Combine(Path.Combine("[InternalFullPath]", NewPath), sScreenImagePath[1]);
                        }
                        else
                        {
                            // Try to find the actual file in another subfolder
                            for (int i = 1; i <= SystemOptions.Instance.CurrentImageSubfolder; i++)
                            {
                                // Subfolder names are five-digit and zero-padded, so 3 becomes
                                // "00003"; the first folder holding the file wins, and only the
                                // stored name changes.
                                FileInfo sourceScreenFile1 = new FileInfo(
                                    Path.Combine(SystemOptions.Instance.FullImageInternalPath, Path.Combine(i.ToString("00000"), sourceScreenFilename.Name))
                                    );
                                if (sourceScreenFile1.Exists)
                                {
                                    FileName
                                        = (Path.Combine(Path.Combine("[InternalFullPath]", i.ToString("00000")), sScreenImagePath[1]));
                                    break;
                                }
                            }
                        }

                        
                        // The thumbnail goes to the same subfolder under the thumbnail root, but
                        // an existing target is deleted regardless of ReplaceOption, and names use
                        // the [InternalThumbPath] token.
                        FileInfo sourceThumbFilename = new FileInfo(Path.Combine(SystemOptions.Instance.ThumbnailImagePath, sThumbImagePath[1]));
                        FileInfo destThumbFilename = new FileInfo(Path.Combine(Path.Combine(SystemOptions.Instance.ThumbnailImagePath, NewPath), sThumbImagePath[1]));

                        if (!destThumbFilename.Directory.Exists)
                        {
                            destThumbFilename.Directory.Create();
                        }

                        if (sourceThumbFilename.Exists)
                        {
                            if (File.Exists(destThumbFilename.FullName))
                            {
                                File.Delete(destThumbFilename.FullName);
                            }
                            sourceThumbFilename.MoveTo(destThumbFilename.FullName);
                            ThumbnailFileName = Path.Combine(Path.Combine("[InternalThumbPath]", NewPath), sThumbImagePath[1]);
                        }
                        else
                        {
                            // Try to find the actual thumb file in another subfolder
                            for (int i = 1; i <= SystemOptions.Instance.CurrentImageSubfolder; i++)
                            {
                                FileInfo sourceThumbFile1 = new FileInfo(
                                    Path.Combine(SystemOptions.Instance.ThumbnailImagePath, Path.Combine(i.ToString("00000"), sourceThumbFilename.Name))
                                    );
                                if (sourceThumbFile1.Exists)
                                {
                                    ThumbnailFileName =
                                        Path.Combine(Path.Combine("[InternalThumbPath]", i.ToString("00000")), sThumbImagePath[1]);
                                    break;
                                }
                            }
                        }
                    }

                } while (MoveNext());
                // Impersonation ends before Save writes the rewritten names of all loaded rows.
                ri.RedUnImpersonation();
                Save();
            }

            return false;
        }

        /// <summary>
        /// Counts images into the current subfolder and opens the next one when the count reaches
        /// MaxImagesPerSubfolder. With a maximum of 100 and a count of 99, the count becomes 100,
        /// the folder number rises by one and the count restarts at 1; folder 7 is returned as
        /// "00007".
        /// </summary>
        private string GetImageSubfolder()
        {
            SystemOptions.Instance.CurrentImageSubfolderNumber += 1;
            if (SystemOptions.Instance.CurrentImageSubfolderNumber >= SystemOptions.Instance.MaxImagesPerSubfolder)
            {
                SystemOptions.Instance.CurrentImageSubfolder += 1;
                SystemOptions.Instance.CurrentImageSubfolderNumber = 1;
            }
            return SystemOptions.Instance.CurrentImageSubfolder.ToString("00000");

        }

        /// <summary>
        /// Reads the key's sequences from the database in ascending order and returns the last one
        /// plus one; rows 0 to 4 give 5, and no rows give 0.
        /// </summary>
        private int getNextSequence(string ImageKey)
        {
            ImagingData im = new ImagingData();
            im.ConnectionString = this.ConnectionString;
            // go back to the server and get the latest sequence number just to make sure
            im.Query.AddResultColumn("image_key");
            im.Query.AddResultColumn("image_seq");
            im.Where.Image_key.Value = ImageKey;
            im.Where.Image_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            im.Query.AddOrderBy("image_seq", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            im.Query.Load();
            if (im.DefaultView.Count == 0)
            {
                return 0;
            }
            // Remember... the offset for no records must be a DataView way of
            // referencing a non existant cell, ie ds.Tables[0].DefaultView.Count,
            // otherwise resulting DataTable could have a negtive row count.
            int intNextSequence = (int)im.DefaultView[im.DefaultView.Count - 1]["image_seq"];
            intNextSequence++;
            return intNextSequence;
        }


        /// <summary>
        /// The key is read before the base call so that ResequenceData can renumber the rows left
        /// under it.
        /// </summary>
        public override void MarkAsDeleted()
        {
            string k = Image_key;
            base.MarkAsDeleted();
            this.ResequenceData(k);
        }

    }
}
