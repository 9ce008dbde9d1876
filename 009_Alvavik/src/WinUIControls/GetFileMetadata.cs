/*
 * Builds a readable, newline-separated property report for a file path inside the constructor and
 * exposes it through Properties. When the file exists, file-system details are written first. Next
 * the file is loaded as a bitmap to add its size, format and EXIF text. Only if that load fails
 * does a WPF MediaPlayer probe add audio and video flags, duration and size. Each image or media
 * stage catches its own exceptions, so the report keeps what earlier steps added. Shell
 * icon-lookup interop types are declared alongside.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Alvavik.BusinessHybrid.ImportExport;

namespace Alvavik.WinUIControls
{
    public class GetFileMetadata
    {
        /// <summary>
        /// Assigned only when the file opens as a bitmap; it is built from that bitmap.
        /// </summary>
        private ExifController exif;
        private string sFileName = "";
        private string sFullFileName = "";
        private string sFileExtension = "";
        private string sFilePath = "";
        private long lFileLength;
        private long lFileVersion;
        private DateTime dCreationDate;
        private DateTime dModificationDate;
        private string sFileComment = "";
        private string sFileAuthor = "";
        private string sFileTitle = "";
        private string sFileSubject = "";
        private string sFileCategory = "";
        private string sFileType = "";
        /// <summary>
        /// Set near the end of the constructor to the accumulated report, where each line ends with
        /// Environment.NewLine.
        /// </summary>
        public string Properties;
  
        /// <summary>
        /// Every stage runs eagerly here, so building the object performs the file, image and media
        /// reads.
        /// </summary>
        public GetFileMetadata(string FilePath)
        {
            string sProperties = "";
            // Becomes true only after the bitmap loads and its lines are appended; it decides
            // whether the media probe runs.
            bool bImageFile = false;

            if (File.Exists(FilePath))
            {
                FileInfo fi = new FileInfo(FilePath);                
                // Extension keeps the leading dot, so "photo.jpg" gives "File Type: .jpg".
                sProperties = sProperties + "File Type: " + fi.Extension + Environment.NewLine;
                sProperties = sProperties + "File Size: " + fi.Length.ToString() + Environment.NewLine;
                sProperties = sProperties + "Original Directory: " + fi.Directory.ToString() + Environment.NewLine;
                sProperties = sProperties + "Original Creation Date: " + fi.CreationTime.ToString() + Environment.NewLine;
                sProperties = sProperties + "Last Modification Date: " + fi.LastWriteTime.ToString() + Environment.NewLine;                
            }
            else
            {
                Properties = "";
            }

            // A file GDI+ cannot decode throws here, which skips the block and leaves bImageFile
            // false, sending non-images to the media probe.
            try 
            {
                Bitmap bmpImage = new Bitmap(FilePath);
                sProperties = sProperties + "Width x Height: " + bmpImage.Width.ToString() + "x" + bmpImage.Height.ToString() + Environment.NewLine;
                sProperties = sProperties + "Horizontal Resolution: " + bmpImage.HorizontalResolution.ToString() + Environment.NewLine;
                sProperties = sProperties + "Vertical Resolution: " + bmpImage.VerticalResolution.ToString() + Environment.NewLine;
                // Size prints in the Size struct's format, e.g. {Width=640, Height=480}.
                sProperties = sProperties + "Pixels Width x Height: " + bmpImage.Size + Environment.NewLine;                
                sProperties = sProperties + "Raw Format: " + bmpImage.RawFormat + Environment.NewLine;
                sProperties = sProperties + "Physical Dimension: " + bmpImage.PhysicalDimension + Environment.NewLine;
                sProperties = sProperties + "PixelFormat: " + bmpImage.PixelFormat + Environment.NewLine;
                sProperties = sProperties + "Palette: " + bmpImage.Palette + Environment.NewLine;
                bImageFile = true;

                //  Exif Controller Information
                try
                {
                    // An EXIF failure is caught on its own, so the image lines are kept and
                    // bImageFile stays true.
                    exif = new ExifController(bmpImage);
                    sProperties = sProperties + Environment.NewLine + "Exif Information: " + Environment.NewLine + exif.GetExifInfo();
                }
                catch { }

                // Releases the bitmap, which holds the file open while it exists.
                bmpImage.Dispose();             
            }
            catch { }

            //  Media Controller Information
            try 
            {
                if (!bImageFile == true)
                {

                    //  ************** AUDIO or VIDEO Files
                    System.Windows.Media.MediaPlayer mPlayer = new System.Windows.Media.MediaPlayer();
                    // This Uri constructor needs an absolute path; a relative one throws, and the
                    // outer catch leaves only the earlier lines.
                    Uri uMediaFile = new Uri(FilePath);
                    // Open loads asynchronously, so HasAudio, HasVideo and NaturalDuration are not
                    // settled right after it returns.
                    mPlayer.Open(uMediaFile);

                    //  Were not able to get teh cover for some Word and Excel Documents, so we will never enter the loop, 
                    //  but we will speed up the process of documents with no photo covers
                    if (!(ImportText.isWordFile(FilePath) == true) && !(ImportText.isExcelFile(FilePath) == true) && !(ImportText.isPdfFile(FilePath)) == true)
                    {
                        // Polls every 30 ms up to 100 times, about 3 seconds, stopping once audio
                        // or video is detected; a file with neither waits the full time.
                        for (int i = 0; ((!mPlayer.HasAudio) && (!mPlayer.HasVideo) && i < 100); i++) //  Make sure we have either audio or video, or it is a word file
                            System.Threading.Thread.Sleep(30);    // MediaPlayer is in a cooldown phase during media load, check again      
                    }
                    
                    sProperties = sProperties + "Contains Audio: " + mPlayer.HasAudio.ToString() + Environment.NewLine;
                    sProperties = sProperties + "Contains Video: " + mPlayer.HasVideo.ToString() + Environment.NewLine;
                    sProperties = sProperties + "Duration: " + mPlayer.NaturalDuration.ToString() + Environment.NewLine;
                    sProperties = sProperties + "Width: " + mPlayer.NaturalVideoWidth.ToString() + Environment.NewLine;
                    sProperties = sProperties + "Height: " + mPlayer.NaturalVideoHeight.ToString() + Environment.NewLine;
                    // Releases the media opened above once its values are read.
                    mPlayer.Close(); 
                }
            }
            catch (Exception)
            {
                //  Suppress Exceptions here
            }

            Properties = sProperties;                              

        }
          
        #region Code for Icon Extraction

        /// <summary>
        /// P/Invoke for the shell's SHGetFileInfo; the SHGFI constants go in uFlags to ask for an
        /// icon handle in large or small size.
        /// </summary>
        private class Win32
        {
            public const uint SHGFI_ICON = 0x100;
            public const uint SHGFI_LARGEICON = 0x0; // 'Large icon
            public const uint SHGFI_SMALLICON = 0x1; // 'Small icon

            [DllImport("shell32.dll")]
            public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
               ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
        }
        /// <summary>
        /// Passed by ref to SHGetFileInfo; the MarshalAs attributes lay out both names as
        /// fixed-length inline character buffers, matching the native structure.
        /// </summary>
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };
        #endregion
    }
}
