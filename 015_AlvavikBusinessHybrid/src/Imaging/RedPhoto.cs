/*
 * Wraps one photo record from the imaging data, holding its image path, thumbnail path, title and
 * description, and supplies static helpers that build thumbnails, web copies, watermarks and
 * database blobs. Paths read from the data carry placeholder tokens, which the constructor
 * replaces with the configured full-image and thumbnail roots; the instance getters strip those
 * roots again to look records up by relative name. Most image operations branch on
 * SystemOptions.Instance.ImageStorageType: CopyLocal works on files on disk, and Internal reads
 * the "media" column of records in the imaging table. Much of the file work sits between
 * constructing a RedImpersonation with the configured application user and calling
 * RedUnImpersonation. Large files pass through the database in numbered chunks: LoadBlob writes
 * them, UnloadBlob joins them back into a file and DeleteBlob removes them. Ordering, equality and
 * hashing all use ThumbnailPath.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Data;
using System.IO;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.Imaging;


namespace Alvavik.BusinessHybrid.Imaging
{
    /// <summary>
    /// Implements IComparable so photos can be sorted and matched by thumbnail path, either against
    /// another RedPhoto or against a plain path string.
    /// </summary>
    public class RedPhoto : IComparable
    {
        // smallest recommended thumbnail sizes are 100 for general purpose and 32 for taxa images
        public const int ThumbnailWidth = 120;
        /// <summary>
        /// Thumbnails are generated to fit inside this box, passed as a Size to RedImageLibrary
        /// together with the width above.
        /// </summary>
        public const int ThumbnailHeight = 120;

        // filters to use for image file selection dialog
        public const string ImageFilters = "Image files (JPeg, Gif, Bmp, etc.)|*.jpg;*.jpeg;*.gif;*.bmp;*.tif;*.tiff;*.png|JPeg files (*.jpg;*.jpeg)|*.jpg;*.jpeg|GIF files (*.gif)|*.gif|BMP files (*.bmp)|*.bmp|Tiff files (*.tif;*.tiff)|*.tif;*.tiff|Png files (*.png)|*.png";

        /// <summary>
        /// Token written into stored image paths in place of the full-image root, so records stay
        /// valid when the root changes; the constructor substitutes the configured root back in.
        /// </summary>
        public const string InternalFullPathHolder = "[InternalFullPath]";
        /// <summary>
        /// Same role as the token above, but for thumbnail paths and the thumbnail root.
        /// </summary>
        public const string InternalThumbPathHolder = "[InternalThumbPath]";

        protected string imagePath;     // path to the file on disk
        protected string imageTitle;    // title for the image, cannot be null, will default to name
        protected string imageName;     // dscriptive name field, not the path or file name, user can change this
        protected string imageDescription;  // full description of the image
        protected string imageDate;     // date this photo was taken

        protected Bitmap thumbNail;     // always valid (default version as needed)
        protected string thumbnailPath; // once we load a thumbnail from disk this will contain
        // the actual path used to read it (save it to re-write it later).

        protected bool webReady = true;

        protected int sequence;         // this sequence of this image when its a photoset

        // the corresponding photo id in the database
        protected string key;

        /// <summary>
        /// Set by the data constructor to the data row the photo was read from.
        /// </summary>
        public object Tag;

        /// <summary>
        /// Longest base file name kept by GetImageCode before the "-extension+ticks" suffix is
        /// appended.
        /// </summary>
        private const int MAX_FILENAME_LENGTH = 50;

        /// <summary>
        /// Configured full-image root captured by the data constructor; stays empty for the
        /// parameterless constructor or when SystemOptions.Instance is null, and
        /// PhotoNamePlusFolder and GetFullImage strip its length plus one separator.
        /// </summary>
        private string fullInternalPath = "";
        /// <summary>
        /// Thumbnail root captured alongside fullInternalPath and used the same way for thumbnail
        /// paths.
        /// </summary>
        private string thumbnailInternalPath = "";

        // PROPERTIES ////////////////////////////////////////////////////////////////////

        public string Title
        {
            // Marks photos that are not web ready with a leading "*", adding it only when not
            // already present. Example: title empty, name "Leaf", WebReady false gives "*Leaf";
            // with WebReady true it gives "Leaf". Only an exact empty title falls back to the
            // name; a null title takes the title branch.
            get
            {
                if (imageTitle == string.Empty)
                {
                    if (webReady)
                        return imageName;
                    else
                    {
                        if (imageName.StartsWith("*"))
                        {
                            return imageName;
                        }
                        else
                        {
                            return "*" + imageName;
                        }
                    }
                }
                else
                {
                    if (webReady)
                        return imageTitle;
                    else
                    {
                        if (imageTitle.StartsWith("*"))
                        {
                            return imageTitle;

                        }
                        else
                        {
                            return "*" + imageTitle;
                        }
                    }
                }
            }
            // Strips one leading "*" so the marker added by the getter is never stored; "*Leaf" is
            // saved as "Leaf", so setting back a value read from Title does not double the marker.
            set
            {
                if (value.StartsWith("*"))
                {
                    imageTitle = value.Substring(1);
                }
                else
                {
                    imageTitle = value;
                }
            }
        }

        /// <summary>
        /// Drives the "*" marker in Title; the data constructor copies it from the record.
        /// </summary>
        public bool WebReady
        {
            get { return webReady; }
            set { webReady = value; }
        }

        public string Description
        {
            get { return imageDescription; }
            set { imageDescription = value; }
        }

        public string DateTaken
        {
            get { return imageDate; }
            set { imageDate = value; }
        }

        public string PhotoName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        /// <summary>
        /// Holds the resolved thumbnail path; it is also the key for CompareTo, Equals and
        /// GetHashCode, so changing it changes how the photo sorts and matches.
        /// </summary>
        public string ThumbnailPath
        {
            get { return thumbnailPath; }
            set { thumbnailPath = value; }
        }

        /// <summary>
        /// Returns the text after the last backslash, or the whole path when it has none; example
        /// "thumbs\sub\x.jpg" gives "x.jpg". A null path gives null. Forward slashes are not
        /// treated as separators.
        /// </summary>
        public string ThumbnailFileName
        {
            get
            {
                if (thumbnailPath != null)
                {
                    int index = thumbnailPath.LastIndexOf("\\");

                    if (index == -1)
                        return thumbnailPath;
                    else
                        return thumbnailPath.Substring(index + 1);
                }

                return null;
            }
        }

        public string PhotoPath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }

        /// <summary>
        /// Removes the full-image root and the one separator after it, leaving the subfolder and
        /// file name; example root "root" and path "root\sub\a.jpg" give "sub\a.jpg". The path must
        /// begin with that root, and with an empty root only the first character is removed.
        /// </summary>
        public string PhotoNamePlusFolder
        {
            get { return imagePath.Remove(0, fullInternalPath.Length + 1); }
        }

        /// <summary>
        /// Same stripping as PhotoNamePlusFolder, applied to the thumbnail path with the thumbnail
        /// root.
        /// </summary>
        public string ThumbnailNamePlusFolder
        {
            get { return thumbnailPath.Remove(0, thumbnailInternalPath.Length + 1); }
        }

        // CONSTRUCTORS /////////////////////////////////////////////////////////////////

        public RedPhoto() { }

        /// <summary>
        /// Builds a photo from the data's current row only; callers position the row first, as
        /// GetPhotos does with Rewind and MoveNext.
        /// </summary>
        public RedPhoto(ImagingData data)
        {
            // Without SystemOptions both roots stay empty, so the placeholder tokens below are
            // replaced with an empty string.
            if (SystemOptions.Instance != null)
            {
                fullInternalPath = SystemOptions.Instance.FullImageInternalPath;
                thumbnailInternalPath = SystemOptions.Instance.ThumbnailImagePath;
            }

            // Resolves the stored path by swapping the placeholder token for the configured
            // full-image root.
            imagePath = data.FileName.Replace(RedPhoto.InternalFullPathHolder, fullInternalPath);

            // Takes the name from the raw stored path, so it is the file name without extension
            // and does not depend on which root was substituted.
            imageName = System.IO.Path.GetFileNameWithoutExtension(data.FileName);
            imageTitle = data.Title;
            webReady = data.WebReady;
            imageDescription = data.Description;
            // An empty stored thumbnail name stays empty here; GetPhotos fills in a default in
            // that case.
            thumbnailPath = data.ThumbnailFileName.Replace(RedPhoto.InternalThumbPathHolder, thumbnailInternalPath);

            Tag = data.CurrentDataRow;
        }

        /// <summary>
        /// Returns one RedPhoto per row, or null when the data has no rows. The array is sized from
        /// RowCount before the walk, and the do/while loop creates a photo before each MoveNext so
        /// the first row is included.
        /// </summary>
        public static RedPhoto[] GetPhotos(ImagingData data, string thumbnailFolder)
        {
            if (data.RowCount == 0)
                return null;

            RedPhoto[] photos = new RedPhoto[data.RowCount];

            int i = 0;

            // Rewinding first makes the walk start at row one whatever the data's position was.
            data.Rewind();

            do
            {
                photos[i] = new RedPhoto(data);

                // Records without a stored thumbnail get the name that CreateThumbnail would give
                // the file, so both agree on the location.
                if (photos[i].ThumbnailPath == string.Empty)
                {
                    photos[i].ThumbnailPath = GetDefaultThumbnailName(photos[i].PhotoPath, thumbnailFolder);
                }

                i++;
            }
            while (data.MoveNext());

            return photos;
        }

        public static string GetDefaultThumbnailName(string photoPath, string thumbnailFolder)
        {
            RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);

            // Builds "[InternalThumbPath]\folder\code.jpg" from GetImageCode, so the result
            // depends on the photo file's last write time and needs the file to be reachable at
            // photoPath.
            string sFileName = System.IO.Path.Combine(System.IO.Path.Combine(RedPhoto.InternalThumbPathHolder, thumbnailFolder), GetImageCode(photoPath) + ".jpg");
            return sFileName;

        }

        // entry point for generating an actual thumbnail of a photos file
        public Bitmap GetThumbnail()
        {
            // A cached bitmap is returned as a clone so the caller can dispose what it receives
            // without affecting the cache. Otherwise a new bitmap is loaded on each call.
            if (thumbNail == null)
            {
                // For CopyLocal, a missing thumbnail file returns "blank.jpg" from the full-image
                // root instead of reaching the load below. The check only applies to CopyLocal, so
                // Internal lookups go on to the database.
                if (!System.IO.File.Exists(ThumbnailPath) && SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                {
                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    Bitmap bmp = new Bitmap(fullInternalPath + "\\blank.jpg");
                    im.RedUnImpersonation();
                    return bmp;
                }

                try
                {
                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                    {
                        // get the actual thumb file 
                        RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                        Bitmap bmp = new Bitmap(ThumbnailPath);
                        im.RedUnImpersonation();
                        return bmp;
                    }
                    else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                    {

                        // Removes the thumbnail root and its separator to get the relative name
                        // that the imaging table stores as the image name.
                        string internalPath = thumbnailPath.Remove(0, thumbnailInternalPath.Length + 1);

                        // get image out of table
                        ThumbImagingData thumbData = new ThumbImagingData();
                        thumbData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                        thumbData.LoadByImageName(internalPath);

                        // No matching record returns null rather than the blank image.
                        if (thumbData.DefaultView.Count > 0)
                        {
                            // get image out of blob table
                            // Create a MemoryStream with the image byte array
                            MemoryStream oMemoryStream = new MemoryStream((Byte[])thumbData.DefaultView[0]["media"]);
                            // The bitmap is built from the memory stream of the "media" bytes; the
                            // stream is left open because a Bitmap built from a stream relies on
                            // that stream.
                            Bitmap bmp = new Bitmap(oMemoryStream);
                            return bmp;
                        }
                        else
                            return null;
                    }
                    else
                    {
                        // Storage types other than CopyLocal and Internal have no thumbnail
                        // source, so the result is null.
                        return null;

                    }

                }
                catch
                {
                    // unspecified error, put blank one
                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    Bitmap bmp = new Bitmap(fullInternalPath + "\\blank.jpg");
                    im.RedUnImpersonation();
                    return bmp;

                }
            }
            else
            {
                return (Bitmap)thumbNail.Clone();
            }
        }

        // entry point for loading the full image of a photos file
        public Bitmap GetFullImage()
        {
            // Two try blocks: the inner one publishes any exception through ExceptionManager and
            // rethrows it, and the outer one turns it into a null result. Callers therefore see
            // null for every failure, and also for a missing record or an unsupported storage
            // type.
            try
            {
                try
                {

                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                    {
                        // get the actual image file
                        RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                        Bitmap bmp = new Bitmap(imagePath);
                        im.RedUnImpersonation();
                        return bmp;
                    }
                    else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                    {
                        // Relative name for the imaging table lookup, made by removing the
                        // full-image root and its separator from the resolved path.
                        string internalPath = imagePath.Remove(0, fullInternalPath.Length + 1);

                        // get image out of table
                        FullImagingData imageData = new FullImagingData();
                        imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                        imageData.LoadByImageName(internalPath);
                        
                        if (imageData.DefaultView.Count > 0)
                        {
                            // get image out of blob table
                            // Create a MemoryStream with the image byte array
                            MemoryStream oMemoryStream = new MemoryStream((Byte[])imageData.DefaultView[0]["media"]);
                            Bitmap bmp = new Bitmap(oMemoryStream);
                            return bmp;
                        }
                        else
                            return null;
                    }
                    else
                    {
                        return null;

                    }

                }
                catch (Exception afi)
                {
                    // log the error and pass it on
                    ExceptionManager.Publish(afi);
                    throw afi;
                }
            }
            catch
            {
                // everything failed return null
                return null;
            }
        }

        // copies the photo to specified folder, needed to share images between
        // local disk and server disk...
        // once created a record in imaging table should be added...

        /// <summary>
        /// copies a file from the image location to the thumb location
        /// </summary>
        /// <param name="photoPath"></param>
        /// <param name="thumbnailFolder"></param>
        /// <param name="subfolder"></param>
        /// <returns></returns>
        public static bool CreateThumbnail(string photoPath, string thumbnailFolder, string subfolder)
        {
            // Returns true only when the CopyLocal branch writes a new JPEG; an existing file, the
            // Internal branch and any exception all give false, and exceptions are swallowed.
            bool bMade = false;
            Image newImage = null;

            try
            {
                String fullFile = "";
                if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                {
                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    // create the dest folder if needed
                    string destinationFolder = System.IO.Path.Combine(thumbnailFolder, subfolder);

                    // The destination folder thumbnailFolder\subfolder is created when missing, so
                    // callers may pass a new subfolder.
                    DirectoryInfo dirInfo = new DirectoryInfo(destinationFolder);
                    if (!dirInfo.Exists)
                        dirInfo.Create();

                    // Uses the same code-based file name as GetDefaultThumbnailName, so a
                    // thumbnail already present for that code is kept and not regenerated.
                    fullFile = System.IO.Path.Combine(destinationFolder, GetImageCode(photoPath)) + ".jpg";
                    if (!File.Exists(fullFile))
                    {
                        // Scaled to fit inside ThumbnailWidth by ThumbnailHeight and saved as JPEG
                        // whatever the source format.
                        newImage = RedImageLibrary.GetThumbnailImage(photoPath, new Size(ThumbnailWidth, ThumbnailHeight));
                        newImage.Save(fullFile, ImageFormat.Jpeg);
                        bMade = true;
                    }

                    im.RedUnImpersonation();

                }
                else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                {
                    // see if thumb file exist already
                    ThumbImagingData thumbData = new ThumbImagingData();
                    thumbData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                    // Looks the thumbnail record up by the photo's bare file name, without
                    // folders.
                    thumbData.LoadByImageName(System.IO.Path.GetFileName(photoPath));

                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    if (thumbData.DefaultView.Count > 0)
                    {
                        // saves the thumb file to disk
                        RedPhoto.CreateImageFileFromBlob((byte[])thumbData.DefaultView[0]["media"], fullFile);
                    }
                    im.RedUnImpersonation();

                }

            }
            catch (Exception)
            {
            }
            finally
            {
                // The generated image is disposed here on success and on failure, since the catch
                // above swallows errors.
                if (newImage != null)
                    newImage.Dispose();
            }
            return bMade;
        }
        // save a thumb image to the given thumb file path
        public static bool CreateThumbnailToFile(string photoPath, string thumbnailFilePath)
        {
            // Returns true only when a new thumbnail file is written at the given path; an
            // existing file leaves it untouched and gives false, and every exception is swallowed
            // and gives false.
            bool bMade = false;
            Image newImage = null;
            try
            {
                if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                {
                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    if (!File.Exists(thumbnailFilePath))
                    {
                        // For CopyLocal the thumbnail is scaled from the photo file on disk.
                        newImage = RedImageLibrary.GetThumbnailImage(photoPath, new Size(ThumbnailWidth, ThumbnailHeight));
                        newImage.Save(thumbnailFilePath, ImageFormat.Jpeg);
                        bMade = true;
                    }
                    im.RedUnImpersonation();
                }
                else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                {
                    
                    RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                    FullImagingData imageData = new FullImagingData();
                    imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                    // For Internal the thumbnail is scaled from the full image's "media" bytes,
                    // found by the photo's bare file name; no record means nothing is written and
                    // the result is false.
                    imageData.LoadByImageName(System.IO.Path.GetFileName(photoPath));

                    if (imageData.DefaultView.Count > 0)
                    {
                        // get image out of blob table
                        // Create a MemoryStream with the image byte array
                        MemoryStream oMemoryStream = new MemoryStream((Byte[])imageData.DefaultView[0]["media"]);

                        // Create the Image
                        Image img = Image.FromStream(oMemoryStream);
                        // This overload takes the width and height first and an already loaded
                        // image, unlike the path-based call in the CopyLocal branch.
                        newImage = RedImageLibrary.GetThumbnailImage(ThumbnailWidth, ThumbnailHeight, img);
                        // save it in the thumb path
                        newImage.Save(thumbnailFilePath,ImageFormat.Jpeg);
                        bMade = true;
                    }

                    im.RedUnImpersonation();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (newImage != null)
                    newImage.Dispose();
            }
            return bMade;
        }
        /// <summary>
        /// Loads the passed in file, converts it into a byte array
        /// </summary>
        /// <param name="fullFile"></param>
        /// <returns></returns>
        public static byte[] GetBlobFromImageFile(string fullFile)
        {
            // Reads the whole file into one array; the length goes through Convert.ToInt32, so
            // files of 2 GB or more throw an OverflowException instead of reading.
            RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);

            // First create a FileStream and a BinaryReader to
            // read in the file into a byte array

            FileStream fs = new FileStream(fullFile, FileMode.Open, FileAccess.Read);

            BinaryReader r = new BinaryReader(fs);

            int iBlobLength = System.Convert.ToInt32(fs.Length);
            byte[] byteBLOBData = r.ReadBytes(iBlobLength);
            im.RedUnImpersonation();

            return byteBLOBData;
        }
/// <summary>
/// reads a byte array back to a jpg file
/// </summary>
/// <param name="Blob"></param>
/// <param name="outFile"></param>
/// <returns></returns>
        public static bool CreateImageFileFromBlob(byte[] Blob, string outFile)
        {
            // Any existing file is deleted first so that FileMode.CreateNew below can create it;
            // any failure, including a locked file, returns false instead of throwing.
            try
            {
                if (File.Exists(outFile))
                {
                    File.Delete(outFile);
                }

                FileStream fs = new FileStream(outFile, FileMode.CreateNew);

                BinaryWriter w = new System.IO.BinaryWriter(fs);
                w.Write(Blob);
                w.Close();
                fs.Close();


                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Always re-encodes as JPEG, whatever the bitmap's source format, so the bytes are lossy
        /// and differ from the original file.
        /// </summary>
        public static byte[] BmpToBytes(Bitmap bmp)
        {
            //Create an in memory stram
            MemoryStream stream = new MemoryStream();
            //Save the file to that stream
            bmp.Save(stream, ImageFormat.Jpeg);
            // dereference the stream to a byte array
            Byte[] content = stream.ToArray();
            // close the stram
            stream.Close();
           // return that byte array
            return content;
        }// create an image file from a bitmap on disk
        /// <summary>
        /// Encodes the bitmap through BmpToBytes and writes it with CreateImageFileFromBlob; true
        /// only if both steps succeed, false on any exception.
        /// </summary>
        public static bool CreateImageFileFromBitmap(System.Drawing.Bitmap ImageBitmap, string outFile)
        {
            try
            {
                RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);

                if (File.Exists(outFile))
                {
                    File.Delete(outFile);
                }

                Byte[] Blob = BmpToBytes(ImageBitmap);
               
                bool bRC = RedPhoto.CreateImageFileFromBlob(Blob, outFile);
                im.RedUnImpersonation();
                return bRC;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Makes an image optimized for viewing on the web
        /// </summary>
        /// <param name="photoPath"></param>
        /// <param name="destinationFolder"></param>
        /// <returns></returns>
        public static bool CreateImageForWeb(string photoPath, string destinationFolder, out string newImageFileName)
        {
            // The web copy keeps the photo's own file name in destinationFolder, and
            // newImageFileName is set to that name before the existence check. An existing copy is
            // left alone and gives false; any exception is swallowed and gives false.
            bool bMade = false;
            Image newImage = null;
            newImageFileName = null;
            RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
            try
            {
                newImageFileName = System.IO.Path.GetFileName(photoPath);
                string fullFile = System.IO.Path.Combine(destinationFolder, newImageFileName);
                if (!File.Exists(fullFile))
                {
                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                    {
                        // For CopyLocal the web image is built from the file on disk.
                        newImage = RedImageLibrary.GetImageForWeb(photoPath);  // applies json stuff
                    }
                    // For Internal the record is found by the bare file name and its first row is
                    // read without checking the count, so a missing record throws and ends in the
                    // swallowed exception.
                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                    {
                        // get the corresponding photo of full images info from   blob fields
                        FullImagingData imageData = new FullImagingData();
                        imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                        imageData.LoadByImageName(System.IO.Path.GetFileName(photoPath));

                        // get image out of blob table
                        // Create a MemoryStream with the image byte array
                        MemoryStream oMemoryStream = new MemoryStream((Byte[])imageData.DefaultView[0]["media"]);

                        // Create the Image
                        Image img = Image.FromStream(oMemoryStream);
                        newImage = RedImageLibrary.GetImageForWebFromBlob(img);  // applies json stuff
                    }
                    // Calls the Image overload of WebWatermark, which returns the input unchanged
                    // when watermarking is off and may return a 24bpp copy for indexed images.
                    newImage = WebWatermark(newImage);
                    newImage.Save(fullFile, ImageFormat.Jpeg);

                    bMade = true;
                }


            }
            catch (Exception)
            {
            }
            finally
            {
                if (newImage != null)
                    newImage.Dispose();
            }
            im.RedUnImpersonation();
            return bMade;
        }

        /// <summary>
        /// Returns the input untouched when watermarking is off. Otherwise it draws onto a 24bpp
        /// copy made by Convert and returns that copy, leaving the input unchanged; any exception
        /// returns the original bitmap.
        /// </summary>
        public static Bitmap WebWatermark(Bitmap img)
        {
            if (!SystemOptions.Instance.WatermarkWeb)
                return img;

            Bitmap retVal = img;
            try
            {

                int opacity = SystemOptions.Instance.WatermarkOpacity;
                Graphics g = null;

                img = Convert(img);
                g = Graphics.FromImage(img);

                // The configured opacity becomes the alpha of the brush colour, so it must be in
                // the range 0 to 255, and values outside it throw and return the original bitmap.
                System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, SystemOptions.Instance.WatermarkColor));

                SizeF size = g.MeasureString(SystemOptions.Instance.WatermarkText, SystemOptions.Instance.WatermarkFont);

                int width;
                int height;
                // The text is centred horizontally. Example: an image 800 wide and text 200 wide
                // give x = 300. A position of "top" in any letter case puts it at y = 0, and any
                // other value puts its bottom at the image's bottom edge. Text wider than the
                // image gives a negative x and is clipped on both sides.
                if (SystemOptions.Instance.WatermarkPosition.ToLower() == "top")
                {
                    width = ((int)(img.Width - size.Width)) / 2;
                    height = 0;
                }
                else
                {
                    width = ((int)(img.Width - size.Width)) / 2;
                    height = (int)(img.Height - size.Height);
                }
                g.DrawString(SystemOptions.Instance.WatermarkText, SystemOptions.Instance.WatermarkFont, brush, new Point(width, height));


                g.Dispose();
                return img;

            }
            catch (Exception)
            {
                return retVal;

            }
        }

        /// <summary>
        /// Copies the bitmap into a new 24bpp RGB bitmap of the same pixel size, which gives a
        /// format that Graphics.FromImage accepts even when the source is indexed.
        /// </summary>
        static private Bitmap Convert(Bitmap img)
        {
            Bitmap retVal = img;
            Bitmap clone = new Bitmap(retVal.Width, retVal.Height,
                                                  PixelFormat.Format24bppRgb);

            using (Graphics gr = Graphics.FromImage(clone))
            {
                gr.PageUnit = GraphicsUnit.Pixel;

                gr.DrawImageUnscaled(retVal, 0, 0);

            }
            return clone;

        }

        /// <summary>
        /// Unlike the Bitmap overload, this draws directly onto the given image when it is not
        /// indexed, so the caller's image is changed. Only indexed images are first copied to
        /// 24bpp, because Graphics.FromImage throws for indexed formats. Any exception returns the
        /// input.
        /// </summary>
        public static Image WebWatermark(Image img)
        {
            if (!SystemOptions.Instance.WatermarkWeb)
                return img;

            Image retVal = img;
            try
            {

                int opacity = SystemOptions.Instance.WatermarkOpacity;
                Graphics g = null;
                // indexed images won't draw... this catches and converts them  
                if (img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed ||
                    img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed ||
                    img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
                {
                    // The copy takes the place of img, so the size and position measured below use
                    // the copy.
                    Image clone = new Bitmap(img.Width, img.Height,
                                             System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                    g = System.Drawing.Graphics.FromImage(clone);
                    g.DrawImage(img, new Point(0, 0));
                    img = clone;
                    g = Graphics.FromImage(img);
                }
                else
                {
                    g = Graphics.FromImage(img);
                }
                System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, SystemOptions.Instance.WatermarkColor));

                SizeF size = g.MeasureString(SystemOptions.Instance.WatermarkText, SystemOptions.Instance.WatermarkFont);
                
                int width;
                int height;
                // Same placement as the Bitmap overload: centred horizontally, at the top for
                // "top" and at the bottom otherwise.
                if (SystemOptions.Instance.WatermarkPosition.ToLower() == "top")
                {
                    width = ((int)(img.Width - size.Width)) / 2;
                    height = 0;
                }
                else
                {
                    width = ((int)(img.Width - size.Width)) / 2;
                    height = (int)(img.Height - size.Height);
                }
                g.DrawString(SystemOptions.Instance.WatermarkText, SystemOptions.Instance.WatermarkFont, brush, new Point(width, height));


                g.Dispose();
                return img;

            }
            catch (Exception)
            {
                return retVal;

            }
        }

        /// <summary>
        /// Writes a watermarked web image and a thumbnail of it under the same code-based file
        /// name, one in each destination folder. Both are skipped when the web image already
        /// exists. newImageFileName is set before the check, and every exception is swallowed,
        /// giving false.
        /// </summary>
        public static bool CreateImageAndThumbnailForWeb(string photoPath, string destinationFolder, string destinationThumbFolder, out string newImageFileName)
        {
            bool bMade = false;
            Image newImage = null;
            newImageFileName = null;
            RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);

            try
            {
                // load the thumbnail and instead of saving, keep it, while saving the image

                newImageFileName = GetImageCode(photoPath) + ".jpg";

                string fullFile = System.IO.Path.Combine(destinationFolder, newImageFileName);
                if (!File.Exists(fullFile))
                {
                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.CopyLocal)
                    {
                        newImage = RedImageLibrary.GetImageForWeb(photoPath);  // applies json stuff
                    }
                    if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
                    {
                        // get the corresponding photo of full images info from   blob fields
                        FullImagingData imageData = new FullImagingData();
                        imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                        // Matches any record whose name ends with the bare file name, using LIKE
                        // "%name", because stored names carry a subfolder prefix; the first
                        // matching row is used.
                        imageData.Where.Image_Name.Value = "%" + System.IO.Path.GetFileName(photoPath);
                        imageData.Where.Image_Name.Operator = WhereParameter.Operand.Like;
                        imageData.Query.Load();

                        // get image out of blob table
                        // Create a MemoryStream with the image byte array
                        MemoryStream oMemoryStream = new MemoryStream((Byte[])imageData.DefaultView[0]["media"]);

                        // Create the Image
                        Image img = Image.FromStream(oMemoryStream);
                        newImage = RedImageLibrary.GetImageForWebFromBlob(img);  // applies json stuff
                    }
                    newImage = WebWatermark(newImage);
                    newImage.Save(fullFile, ImageFormat.Jpeg);

                    // The thumbnail is made from the already watermarked web image, so it carries
                    // the watermark too.
                    newImage = RedImageLibrary.GetImageThumbnailForWebFromBlob(newImage, ThumbnailWidth, ThumbnailHeight);
                    newImage.Save(System.IO.Path.Combine(destinationThumbFolder, newImageFileName));
                    bMade = true;
                }


            }
            catch (Exception)
            {
            }
            finally
            {
                if (newImage != null)
                    newImage.Dispose();
            }

            im.RedUnImpersonation();
            return bMade;
        }

        /// <summary>
        /// Process Large Image.  Jp2 ones need to get converted
        /// and everything needs to go to external internal setting
        /// </summary>
        /// <param name="originalImagePath"></param>
        /// <param name="localImageFolder"></param>
        /// <param name="storageType"></param>
        /// <returns></returns>
        public static string ProcessLargeImage(string originalImagePath, ImageStorageType storageType, string localImageFolder, string imageSubfolder)
        {
            // Stores a newly imported image according to storageType and returns the path to keep
            // in the record, using the full-image placeholder for CopyLocal and Internal. Leave
            // and any other type return the original path unchanged.
            switch (storageType)
            {
                case ImageStorageType.CopyLocal:
                    {
                        // check if it already exists
                        string dirName = System.IO.Path.Combine(localImageFolder, imageSubfolder);
                        // The target name comes from GetImageCode plus the original extension.
                        // Example: "leaf.png" with last write ticks 12345 and subfolder "plants"
                        // becomes localImageFolder\plants\leaf-png12345.png. If that file exists,
                        // nothing is copied and the same placeholder path is returned.
                        string newFile = System.IO.Path.Combine(dirName, GetImageCode(originalImagePath) + System.IO.Path.GetExtension(originalImagePath));


                        if (!File.Exists(newFile))
                        {


                            DirectoryInfo dirInfo = new DirectoryInfo(dirName);
                            System.IO.FileInfo fInfo = new System.IO.FileInfo(originalImagePath);
                            // Convert.ToInt32 throws for files of 2 GB or more, which ends this
                            // call with an exception because this case has no catch.
                            int iBlobLength = System.Convert.ToInt32(fInfo.Length);
                            fInfo = null;
                            byte[] byteBLOBData=null;
                            string PrimaryKey = "";

                            // big copy needs a new procedure
                            if (SystemOptions.Instance.MultiMediaUseFileCopy == false)
                            {
                                // Files larger than MaxMediaCopySize are staged through the
                                // database in chunks by LoadBlob, which returns the key for the
                                // rows; smaller files are held in memory.
                                if (iBlobLength > SystemOptions.Instance.MaxMediaCopySize)
                                {
                                    PrimaryKey = RedPhoto.LoadBlob(originalImagePath);
                                }
                                else
                                {
                                    byteBLOBData = File.ReadAllBytes(originalImagePath);
                                }
                            }
                            else
                            {
                                // With file copy enabled, the file is first copied into the
                                // temporary work area, and originalImagePath then points at that
                                // copy, so later steps, including the jp2 check, use the copy.
                                File.Copy(
                                    originalImagePath,
                                    System.IO.Path.Combine(SystemOptions.Instance.TemporaryWorkArea, System.IO.Path.GetFileName(originalImagePath)));
                                originalImagePath = System.IO.Path.Combine(SystemOptions.Instance.TemporaryWorkArea, System.IO.Path.GetFileName(originalImagePath));

                            }

                            // The target folder is created when missing, before the file is
                            // written into it.
                            if (!dirInfo.Exists)
                            {
                                RedImpersonation im = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);
                                dirInfo.Create();
                                im.RedUnImpersonation();
                            }

                            RedImpersonation im2 = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName, SystemOptions.Instance.AlvavikAppUserDomain, SystemOptions.Instance.AlvavikAppUserPassword);

                            // Checked again because the file may have appeared during the staging
                            // above.
                            if (!File.Exists(newFile))
                            {

                                if (SystemOptions.Instance.MultiMediaUseFileCopy)
                                {
                                    // The temporary copy is deleted once it has been copied to the
                                    // target.
                                    File.Copy(originalImagePath, newFile);
                                    File.Delete(originalImagePath);
                                }
                                else
                                {
                                    // if the file is really large 
                                    if (iBlobLength > SystemOptions.Instance.MaxMediaCopySize)   
                                    {
                                        // Chunked staging: the rows are joined into the target
                                        // file and then all rows under the key are removed.
                                        RedPhoto.UnloadBlob(PrimaryKey, newFile);
                                        RedPhoto.DeleteBlob(PrimaryKey);
                                    }
                                    else
                                    {
                                        File.WriteAllBytes(newFile, byteBLOBData);
                                    }
                                }

                            }
                            im2.RedUnImpersonation();

                            // jpeg 2000, convert now   
                            if (System.IO.Path.GetExtension(originalImagePath).ToLower() == ".jp2")
                            {
                                // The converted file name is made by lowercasing the whole target
                                // path and replacing ".jp2" with ".jpg".
                                string newImagePath = newFile.ToLower().Replace(".jp2", ".jpg");
                                // Each argument is wrapped in double quotes: source, converted
                                // target, then the configured JP2 storage type.
                                string arguments = "\"" + originalImagePath + "\" \"" + newImagePath + "\" \"" + SystemOptions.Instance.ImageJP2StorageType + "\"";
                                // call the converter
                                ImportExport.ImportText.RunCommand("jpg2000.exe", arguments, true);

                                // JP2 input returns a ".jpg" placeholder path built from the code
                                // of the current originalImagePath.
                                return System.IO.Path.Combine(System.IO.Path.Combine(RedPhoto.InternalFullPathHolder, imageSubfolder), GetImageCode(originalImagePath) + ".jpg");
                            }


                        }
                        // Returns "[InternalFullPath]\subfolder\file name", without the local
                        // root, so the constructor can resolve it against whatever root is
                        // configured.
                        string fileText = System.IO.Path.Combine(System.IO.Path.Combine(RedPhoto.InternalFullPathHolder, imageSubfolder), System.IO.Path.GetFileName(newFile));
                        return fileText;

                    }
                case ImageStorageType.Leave:
                    {
                        return originalImagePath;
                    }
                // Internal storage inserts one record holding the whole file in "media", named by
                // subfolder and code. Any exception returns an empty string instead of a path.
                case ImageStorageType.Internal:
                    {
                        string fileText;
                        // upload image here to the file blob
                        try
                        {
                            // The stored name is relative, as subfolder\code.ext; GetFullImage
                            // later rebuilds this same name by removing the root from the resolved
                            // path.
                            string internalPath = System.IO.Path.Combine(imageSubfolder, GetImageCode(originalImagePath) + System.IO.Path.GetExtension(originalImagePath));
                            string newFile = System.IO.Path.Combine(RedPhoto.InternalFullPathHolder, internalPath);
                            // make a record of it in the imaging table
                            FullImagingData imageData = new FullImagingData();
                            imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                            imageData.AddNew();

                            imageData.Image_Name = internalPath;
                            // The whole file is read into memory in one array, with no chunking in
                            // this branch.
                            imageData.Media = GetBlobFromImageFile(originalImagePath);
                            imageData.Save();

                            return newFile;
                        }
                        catch (Exception)
                        {
                            fileText = "";
                        }
                        return fileText;
                    }

                default:
                    {
                        return originalImagePath;
                    }
            }
            
        }

        /// <summary>
        /// Builds a name that changes whenever the file is modified: the base name cut to 50
        /// characters, a dash, the extension without its dot, then the last write time in ticks.
        /// Example: "leaf.png" with ticks 12345 gives "leaf-png12345". With no extension the
        /// Substring drops the first digit of the ticks, so "notes" gives "notes-2345".
        /// </summary>
        protected static string GetImageCode(string photoPath)
        {
            string imageCode1 = System.IO.Path.GetExtension(photoPath) + System.IO.File.GetLastWriteTime(photoPath).Ticks.ToString();
            string imageCode0 = System.IO.Path.GetFileNameWithoutExtension(photoPath);

            if (imageCode0.Length > MAX_FILENAME_LENGTH)
                imageCode0 = imageCode0.Substring(0, MAX_FILENAME_LENGTH);

            return imageCode0 + "-" + imageCode1.Substring(1);
        }

        /// <summary>
        /// Flattens a full path into one file name ending in ".jpg", turning separators into "_"
        /// and spaces into "-" and spelling out "#", "&amp;", "'" and "+". Example: "C:\a b\c#.png"
        /// gives "C_a-b_cPound.jpg".
        /// </summary>
        protected static string GetThumbnailName(string fileName)
        {
            StringBuilder builder = new StringBuilder(fileName);

            // The double backslash of a network path is removed before single backslashes become
            // underscores; in the other order it would leave "__" at the start.
            builder.Replace("\\\\", ""); // needed for network address
            builder.Replace(":", "");
            builder.Replace("\\", "_");
            builder.Replace(" ", "-");
            builder.Replace("..", "_");
            builder.Replace("#", "Pound");
            builder.Replace("&", "Amp");
            builder.Replace("'", "Apos");
            builder.Replace("+", "Plus");

            return System.IO.Path.GetFileNameWithoutExtension(builder.ToString()) + ".jpg";
        }


        public void Save()
        {
        }

        /// <summary>
        /// Moves both paths to a sibling folder named location under the same parent. Example:
        /// "root\old\a.jpg" with "new" becomes "root\new\a.jpg". Every occurrence of the old folder
        /// text is replaced, and a thumbnail path that does not contain it is left unchanged.
        /// </summary>
        public void UpdateLocation(string location)
        {
            string oldSub = System.IO.Path.GetDirectoryName(imagePath);
            string newSub = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(oldSub), location);

            PhotoPath = PhotoPath.Replace(oldSub, newSub);
            ThumbnailPath = ThumbnailPath.Replace(oldSub, newSub);
        }

        #region BLOB load/unload
        // LOAD A BIG IMAGE TO THE DATABASE BLOB FIELD IN CHUNKS OF THE MAXIMUM MEDIA COPY SIZE
        public static string LoadBlob(string sourceFilePath) 
        {
            // Splits a file into numbered rows of the imaging table and returns the key they
            // share: row key+"0" is an empty root and rows key+"1" onward hold the chunks in
            // order. Example: 2.5 MB with a 1 MB MaxMediaCopySize gives chunks 1, 2 and 3 of 1, 1
            // and 0.5 MB.
            FullImagingData imageData = new FullImagingData();
            imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");

            // FIND A PRIMARY KEY ON A FILE NAME THAT ISN'T ALREADY IN THE DATABASE
            // I'LL UNLOAD THEM
            int imageChunkCount = 0;
            string uniqueFlatName;
            Guid uniqueName = Guid.NewGuid();
            uniqueFlatName = uniqueName.ToString();
            // Repeats until a new GUID matches no existing image name; a collision just draws
            // another GUID.
            do
            {
                imageData = new FullImagingData();
                imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
                imageData.Where.Image_Name.Value = uniqueFlatName;

                imageData.Where.Image_Name.Operator = WhereParameter.Operand.Equal;

                imageData.Query.AddResultColumn("Image_Name");
                imageData.Query.Load();

                if (imageData.DefaultView.Count > 0)   
                    uniqueFlatName = Guid.NewGuid().ToString();
                else
                    break;
            } while (1==1);

            // I CAN'T REMOVE ANY EXISTING RECORD BECAUSE OF THIS POINT BEING AN IN MEMORY TABLE
            // add a record, since the where isnt valid, i cant use addnew - it will appear to save but not change anything
            // so remove the where, use Load, add a record, and then save it
            imageData = new FullImagingData();
            imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
            // Loads a single row so the in-memory table has its columns before rows are added,
            // then resets Top so later loads are not limited to one row.
            imageData.Query.Top = 1;
            imageData.Query.Load();
            imageData.Query.Top = -1;


            System.IO.FileInfo fInfo = new System.IO.FileInfo(sourceFilePath);
            int iBlobLength = System.Convert.ToInt32(fInfo.Length);
            fInfo = null;

            //WRITE THE CHUNK NAME TO THE ROOT NEW RECORD
            DataRow windowsRow = imageData.DefaultView.Table.NewRow();
            // The root row gets the suffix "0" and no media; chunk numbers then start at 1, which
            // is where UnloadBlob begins reading.
            windowsRow["Image_Name"] = uniqueFlatName + imageChunkCount;
            imageChunkCount++;
            imageData.DefaultView.Table.Rows.Add(windowsRow);
            imageData.Save();


            // LOOP THAT WRITES SUCCESSIVE CHUNKS

            FileStream fs = File.Open(sourceFilePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);

            byte[] byteBLOBData;
                do
                {
                    // Reads at most MaxMediaCopySize bytes, or the remaining length if that is
                    // smaller, so the last chunk is short. A zero-length file reads nothing and
                    // leaves only the root row.
                    byteBLOBData = r.ReadBytes(System.Math.Min(SystemOptions.Instance.MaxMediaCopySize, iBlobLength));
                    if (byteBLOBData.Length > 0)
                    {
                        //neeeeeeds a where - too many images
                        imageData.Where.Image_Name.Value = uniqueFlatName + "0";
                        imageData.Where.Image_Name.Operator = WhereParameter.Operand.Equal;

                        // Reloads only the root row so the table holds that one row instead of the
                        // whole image table, then adds the next chunk and saves.
                        imageData.Query.Load();

                        DataRow totalRow = imageData.DefaultView.Table.NewRow();
                        totalRow["Image_Name"] = uniqueFlatName + imageChunkCount;
                        totalRow["media"] = byteBLOBData;
                        imageChunkCount++;
                        imageData.DefaultView.Table.Rows.Add(totalRow);
                        imageData.Save();
                        totalRow = null;
                        // Clearing after each save keeps only one chunk's bytes in memory at a
                        // time.
                        imageData.DefaultView.Table.Clear();
                    }
                    // The remaining count drops by the bytes actually read, which ends the loop
                    // once it reaches zero.
                    iBlobLength -= byteBLOBData.Length;
                    byteBLOBData = null;
                }
                while (iBlobLength > 0 );
            r.Close();
            fs.Close();
            // The caller needs this key to rebuild the file with UnloadBlob and to remove the rows
            // with DeleteBlob.
            return uniqueFlatName;
        }

        /// <summary>
        /// Writes chunk rows key+"1", key+"2" and so on into the file in order, stopping at the
        /// first number that does not match exactly one row. The root row 0 holds no media and is
        /// skipped.
        /// </summary>
        public static void UnloadBlob(string primaryKey, string destFilePath)
        {
            FullImagingData imageData = new FullImagingData();
            imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");

            int imageChunkCount = 1;
            // FileMode.CreateNew throws if the destination already exists, so callers check for
            // the file first.
            FileStream outWriter = File.Open(destFilePath, FileMode.CreateNew, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(outWriter);

            do
            {

                // Chunk names are the key with the decimal count appended, matching how LoadBlob
                // names them.
                imageData.Where.Image_Name.Value = primaryKey + imageChunkCount;
                imageData.Where.Image_Name.Operator = WhereParameter.Operand.Equal;

                imageData.Query.Load();
                if (imageData.DefaultView.Count == 1)
                {
                    byte[] chunkImage = (byte[])imageData.DefaultView[0]["media"];
                    bw.Write(chunkImage);
                    imageChunkCount++;
                }
                else
                {
                    break;
                }
            }
            while (1 == 1);

            bw.Close();
            outWriter.Close();

        }
        // DELETE THE BLOB
        public static void DeleteBlob(string primaryKey)
        {
        // Removes the root row and every chunk by deleting all FULLIMAGES rows whose name starts
        // with the key.
        FullImagingData imageData = new FullImagingData();
        imageData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");

        // Single quotes are doubled so the key stays inside the string literal. A null or empty
        // key gives the pattern '%', which matches every row.
        string SQLText =  "DELETE FROM FULLIMAGES WHERE image_name like '" + (primaryKey ?? "").Replace("'", "''") + "%'";
        // Runs the delete through LoadFromSqlNoExec with the long command timeout from
        // SystemOptions.
        imageData.LoadFromSqlNoExec(SQLText, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }
        #endregion
        /// <summary>
        /// A string argument is compared directly with ThumbnailPath using String.CompareTo; any
        /// other argument is cast to RedPhoto, so another type throws an InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is string)
            {
                return ThumbnailPath.CompareTo((string)obj);
            }
            else
            {
                return ThumbnailPath.CompareTo(((RedPhoto)obj).ThumbnailPath);
            }
        }

        /// <summary>
        /// Equality means a CompareTo result of 0, so a photo also equals a string that holds its
        /// thumbnail path.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (CompareTo(obj) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Calls the instance Equals on objA, so objA must not be null.
        /// </summary>
        public static bool Equals(RedPhoto objA, RedPhoto objB)
        {
            return objA.Equals(objB);
        }

        /// <summary>
        /// Hashes ThumbnailPath so that photos which are equal by Equals land in the same bucket;
        /// ThumbnailPath must be non-null when the photo is used as a key.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ThumbnailPath.GetHashCode();
        }

    }
}
