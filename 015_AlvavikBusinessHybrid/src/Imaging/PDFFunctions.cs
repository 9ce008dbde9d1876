/*
 * Wraps a native PDF library in static helpers that turn images into PDF pages, stamp text or a
 * watermark onto a PDF, pull text and images out of a PDF, and rebuild a PDF from its images. Most
 * methods follow one pattern: write the inputs to temp files, load the DLL and unlock it with the
 * activation key, run the library calls on a loaded document, then save, read the result back as
 * bytes and delete the temp files. ReducePDFResolution chains the others: ExtractPDFImages saves
 * the images, ConvertImage rewrites each one as a JPEG, and ConvertToPDF and AddToPDF assemble
 * them page by page.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Alvavik.Imaging;

namespace Alvavik.BusinessHybrid.Imaging
{
    public class PDFFunctions
    {
        private const string strLicenseTo = "Sample Vendor Ltd.";
        /// <summary>
        /// Key passed to UnlockKey by every method; if unlocking fails, a method shows a message
        /// box and returns null or an empty string.
        /// </summary>
        private const string strActivationCode = "YOUR-ACTIVATION-CODE";

        /// <summary>
        /// Builds a one-page PDF from an in-memory image and returns its bytes, or null when the
        /// library cannot be loaded or unlocked.
        /// </summary>
        public static byte[] ConvertToPDF(Image image)
        {

            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            // Names end with the current millisecond, 0 to 999, so they vary between calls, as in
            // tempimage417 and temppdf417.pdf; the image file gets no extension.
            string tempImage = Path.Combine(tempDirectory, "tempimage" + System.DateTime.Now.Millisecond.ToString());
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Image.Save with only a path writes the image's own raw format, falling back to PNG
            // when no encoder exists for that format.
            image.Save(tempImage);


            // This overload loads the DLL from the application's base directory, so the DLL must
            // sit beside the executable.
            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll"));
           
            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }


            // Unlocked() is tested again because the block above only reports failures; 1 means
            // the key was accepted.
            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.AddImageFromFile(tempImage, 0);
                int w = LibHandle.ImageWidth();
                int h = LibHandle.ImageHeight();
                // Sizing the page to the image's own width and height and drawing at left 0, top h
                // with size w by h makes the image fill the page, so a 640 by 480 image gives a
                // 640 by 480 page.
                LibHandle.SetPageDimensions(w, h);
                LibHandle.DrawImage(0, h, w, h);
                LibHandle.SaveToFile(tempPDF);
                // The bytes are read back before cleanup, so the caller gets the PDF in memory and
                // neither temp file stays on disk.
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(tempImage))
                {
                    File.Delete(tempImage);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;
                
            }
            return null;
        }

        /// <summary>
        /// Same steps as the Image overload, but it reads an existing image file and deletes it
        /// afterwards, so callers must pass a file they no longer need; the DLL is named by bare
        /// file name instead of a path under the base directory.
        /// </summary>
        public static byte[] ConvertToPDF(string imageFile)
        {
            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary("DebenuPDFLibraryDLL1211.dll");

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }


            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.AddImageFromFile(imageFile, 0);
                int w = LibHandle.ImageWidth();
                int h = LibHandle.ImageHeight();
                LibHandle.SetPageDimensions(w, h);
                LibHandle.DrawImage(0, h, w, h);
                LibHandle.SaveToFile(tempPDF);
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;

            }
            return null;
        }


        /// <summary>
        /// Appends the image as a new last page and returns the whole document; the input bytes go
        /// to a temp file first because the library loads documents from files.
        /// </summary>
        public static byte[] AddToPDF(byte[] PDF, Image image)
        {

            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tempImage = Path.Combine(tempDirectory, "tempimage" + System.DateTime.Now.Millisecond.ToString());
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            image.Save(tempImage);
            File.WriteAllBytes(tempPDF, PDF);

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll") );

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }


            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.LoadFromFile(tempPDF, "");
                // NewPage adds a page, and SelectPage(PageCount()) makes the last page current, so
                // SetPageDimensions below resizes only the new page and earlier pages keep their
                // sizes; a 3-page input returns 4 pages.
                LibHandle.NewPage();
                LibHandle.SelectPage(LibHandle.PageCount());
                LibHandle.AddImageFromFile(tempImage, 0);
                int w = LibHandle.ImageWidth();
                int h = LibHandle.ImageHeight();
                LibHandle.SetPageDimensions(w, h);
                LibHandle.DrawImage(0, h, w, h);
                // The extended document overwrites the temp copy of the input before it is read
                // back.
                LibHandle.SaveToFile(tempPDF);
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(tempImage))
                {
                    File.Delete(tempImage);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;

            }
            return null;
        }

        /// <summary>
        /// File overload of AddToPDF: same page-appending steps, but the image file is deleted
        /// after use and the DLL is named by bare file name.
        /// </summary>
        public static byte[] AddToPDF(byte[] PDF, string imageFile)
        {

            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");

            File.WriteAllBytes(tempPDF, PDF);

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary("DebenuPDFLibraryDLL1211.dll");

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }


            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.LoadFromFile(tempPDF, "");
                LibHandle.NewPage();
                LibHandle.SelectPage(LibHandle.PageCount());

                LibHandle.AddImageFromFile(imageFile, 0);
                int w = LibHandle.ImageWidth();
                int h = LibHandle.ImageHeight();
                LibHandle.SetPageDimensions(w, h);
                LibHandle.DrawImage(0, h, w, h);
                LibHandle.SaveToFile(tempPDF);
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;

            }
            return null;
        }

        /// <summary>
        /// Draws PdfText at text size 6 at position 20, 10 on the page selected after loading and
        /// returns the new bytes; the page count does not change.
        /// </summary>
        public static byte[] AddTextToPDF(byte[] PDF, string PdfText)
        {

            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tempImage = Path.Combine(tempDirectory, "tempimage" + System.DateTime.Now.Millisecond.ToString());
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            
            File.WriteAllBytes(tempPDF, PDF);

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll"));

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }

            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.LoadFromFile(tempPDF, "");
                // SetOrigin(1) changes the corner that the following coordinates are measured
                // from, which fixes where the 20, 10 of DrawText lands.
                LibHandle.SetOrigin(1);
                LibHandle.SetTextSize(6);
                LibHandle.DrawText(20, 10, PdfText);

                LibHandle.SaveToFile(tempPDF);
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(tempImage))
                {
                    File.Delete(tempImage);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;

            }
            return null;
        }

        /// <summary>
        /// Draws SystemOptions' watermark text at 10, 10 with the configured font size and color
        /// and returns the new bytes, or null when the library is not unlocked.
        /// </summary>
        public static byte[] AddWatermarkToPDF(byte[] PDF)
        {

            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tempImage = Path.Combine(tempDirectory, "tempimage" + System.DateTime.Now.Millisecond.ToString());
            string tempPDF = Path.Combine(tempDirectory, "temppdf" + System.DateTime.Now.Millisecond.ToString() + ".pdf");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            File.WriteAllBytes(tempPDF, PDF);

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll"));

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }

            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.LoadFromFile(tempPDF, "");
                LibHandle.SetOrigin(1);

                float WatermarkFontSize = SystemOptions.Instance.WatermarkFont.Size;
                // Size 6 is kept if the conversion throws.
                double dblWatermarkFontSize = 6;
                try
                {
                   dblWatermarkFontSize  = Convert.ToDouble ( WatermarkFontSize);
                }
                catch
                {
                }

                LibHandle.SetTextSize(dblWatermarkFontSize);
                double x = Convert.ToDouble(SystemOptions.Instance.WatermarkColor.R);
                double y = Convert.ToDouble(SystemOptions.Instance.WatermarkColor.B);
                double z = Convert.ToDouble(SystemOptions.Instance.WatermarkColor.G);

                LibHandle.SetTextColor(x, y, z);
                LibHandle.DrawText(10, 10, SystemOptions.Instance.WatermarkText);

                LibHandle.SaveToFile(tempPDF);
                byte[] pdfbytes = File.ReadAllBytes(tempPDF);

                if (File.Exists(tempImage))
                {
                    File.Delete(tempImage);
                }
                if (File.Exists(tempPDF))
                {
                    File.Delete(tempPDF);
                }

                return pdfbytes;

            }
            return null;
        }

        /// <summary>
        /// Returns the text of every page, each preceded by a space, as in " page one text page two
        /// text"; returns an empty string when the library is not unlocked.
        /// </summary>
        public static string ExtractPDFText(string pdfFileName)
        {
            //Create a temporary file name
            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string extractedTextFileName = Path.Combine(tempDirectory, "temptext" + System.DateTime.Now.Millisecond.ToString() + ".txt");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            string returnValue = "";

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll") );

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }


            if (LibHandle.Unlocked() == 1)
            {
                StringBuilder extractedText = new StringBuilder("");

                // A failure to load the file or count its pages is swallowed, and the method
                // returns whatever text was already gathered, possibly empty.
                try
                {
                    LibHandle.LoadFromFile(pdfFileName, "");

                    // Lets extract the text
                    int pageCount = LibHandle.PageCount();

                    for(int pageIndex= 0;pageIndex < pageCount; pageIndex ++ )
                    {
                        try
                        {
                            // Pages are numbered from 1 in the library, hence pageIndex + 1; an
                            // exception on any page ends the loop and keeps the earlier pages'
                            // text.
                            LibHandle.SelectPage(pageIndex + 1);
                            string pg = LibHandle.GetPageText(1);
                            extractedText.Append(" ");
                            extractedText.Append(LibHandle.GetPageText(1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                return extractedText.ToString();
            }
            return returnValue;
        }

        /// <summary>
        /// Rebuilds pdfFileName as outPdfFileName with one page per extracted image, each resized
        /// and watermarked by ConvertImage; any exception is caught and ignored.
        /// </summary>
        public static void ReducePDFResolution(string pdfFileName, string outPdfFileName, double factor)
        {
            try
            {

                //Extract images and text from the pdf file
                int numberOfImagesFound = -1;
                // The returned string is the path prefix shared by every extracted image file.
                string imageFileName = ExtractPDFImages(pdfFileName, true, ref numberOfImagesFound, factor, true);

                //Build the pdf file from the jpeg images
                byte[] TempPDF = null;
                string sfilePath = Path.GetDirectoryName(imageFileName);
                // Collects every file whose name starts with that prefix; the first becomes a new
                // PDF and each later one is appended as another page.
                string[] theFiles = Directory.GetFiles(sfilePath, Path.GetFileName(imageFileName) + "*.*");
                foreach (string oneFile in theFiles)
                {
                    if (TempPDF == null)
                    {
                        TempPDF = ConvertToPDF(oneFile);
                    }
                    else
                    {
                        TempPDF = AddToPDF(TempPDF, oneFile);
                    }
                    // The file-argument PDF helpers have already deleted the file, and File.Delete
                    // does not throw when the file is gone.
                    File.Delete(oneFile);
                }
                // If no files matched, TempPDF is still null, so WriteAllBytes throws
                // ArgumentNullException and the catch leaves no output file.
                File.WriteAllBytes(outPdfFileName, TempPDF);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves each image in the PDF to its own file, sets numberOfImagesFound to the library's
        /// count and returns the shared file prefix. When the library is not unlocked it returns an
        /// empty string and leaves numberOfImagesFound unchanged.
        /// </summary>
        public static string ExtractPDFImages(string pdfFileName, bool reduceResolution, ref int numberOfImagesFound, double factor, bool Watermark)
        {
            //Create a temporary file name
            string tempDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string extractedTextFileName = Path.Combine(tempDirectory, "temptext" + System.DateTime.Now.Millisecond.ToString() + ".txt");
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            string returnValue = "";
            string tempImageFile = "";

            DebenuPDFLibraryDLL1211.PDFLibrary LibHandle = new DebenuPDFLibraryDLL1211.PDFLibrary(Path.Combine(baseDirectory, "DebenuPDFLibraryDLL1211.dll"));

            if (LibHandle.LibraryLoaded())
            {
                LibHandle.UnlockKey(strActivationCode);
                if (LibHandle.Unlocked() == 0)
                {
                    MessageBox.Show("License unlock failed.  Please update your key in the form1.cs source code");
                }
            }
            else
            {
                MessageBox.Show("Could not locate the Debenu PDF Library DLL, please check the path");
            }

            if (LibHandle.Unlocked() == 1)
            {
                LibHandle.LoadFromFile(pdfFileName, "");

                // Lets extract the Images
                int imageCount = LibHandle.FindImages();
                numberOfImagesFound = imageCount;


                // GetTempFileName creates an empty file in the user's temp folder; that file is
                // deleted so only its name serves as the prefix.
                string fileName = Path.GetTempFileName();
                if (File.Exists(fileName))
                    File.Delete(fileName);
                tempImageFile = fileName;

                for (int imageIndex = 0; imageIndex < imageCount; imageIndex++)
                {
                    // Image indexes are 1-based in the library, and the ID returned here is what
                    // SelectImage expects.
                    int id = LibHandle.GetImageID(imageIndex + 1);
                    LibHandle.SelectImage(id);

                    int imageType = LibHandle.ImageType();

                    // Type 1 is saved as .bmp, type 2 as .tiff, and any other value as .jpg.
                    string fileNameExtension = ".jpg";
                    if (imageType == 1) fileNameExtension = ".bmp";
                    if (imageType == 2) fileNameExtension = ".tiff";

                    // The index is zero-padded to four digits, so image 3 with prefix P is saved
                    // as P0003.jpg.
                    string imgName = fileName + imageIndex.ToString("D" + 4) + fileNameExtension;
                    LibHandle.SaveImageToFile(imgName);

                    if (reduceResolution)
                    {
                        // With reduceResolution set, each file is rewritten as a JPEG right after
                        // it is saved.
                        ConvertImage(imgName, factor, Watermark);
                    }
                }
            }
            returnValue = tempImageFile;

            return returnValue;
        }

        /// <summary>
        /// Rewrites one image file as a resized JPEG, watermarked when Watermark is true; any
        /// exception is caught and ignored, so the caller's loop goes on to the next image.
        /// </summary>
        private static void ConvertImage(string fileName, double factor, bool Watermark)
        {
            try
            {

                //Load the file that contains a bitmap
                FileStream fsJPEG = new FileStream(fileName, FileMode.Open);
                Image imgJPEG = Image.FromStream(fsJPEG);
                //Close the filestream so another image can be retrieved
                fsJPEG.Close();

                //Get the dimensions of the image
                int OriginalWidth = imgJPEG.Width;
                int OriginalHeight = imgJPEG.Height;

                //Scale the dimensions by the given factor
                OriginalWidth = Convert.ToInt32(Math.Round(OriginalWidth * factor, 0));
                OriginalHeight = Convert.ToInt32(Math.Round(OriginalHeight * factor, 0));

                //Create an Image that will hold the new version of the picture
                Image imgJPEGResized = RedImageLibrary.GetResizedImage(1024, 768, imgJPEG, ThumbnailOption.FitArea);

                //Release memory resources of the original bitmap
                imgJPEG.Dispose();

                if(Watermark)
                {
                    imgJPEGResized = RedPhoto.WebWatermark(imgJPEGResized);
                }

                // Same folder and base name with a .jpg extension, so P0002.bmp becomes P0002.jpg
                // and still matches the prefix search in ReducePDFResolution.
                string newfileName = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + ".jpg");

                //Save the reduced resolution version of the picure to another file
                imgJPEGResized.Save(newfileName, ImageFormat.Jpeg);
                imgJPEGResized.Dispose();

                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

            }
            catch (Exception ex)
            {
            }
        }


    }
}
