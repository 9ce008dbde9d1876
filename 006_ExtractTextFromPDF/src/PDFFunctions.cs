/*
 * Converts images into PDF pages, pulls the text out of PDF files and exports PDFs to RTF, all
 * through the PDFCreator library. Building a PDF page goes through temporary files: the image is
 * saved as a JPEG, any existing PDF bytes are written to disk and opened, a centred frame holding
 * the image is placed on a new page, and the saved result is read back as bytes. Each public
 * method initializes the library and sets the license on entry, then terminates it on exit, so
 * calls do not rely on each other. The only state they share is the two license constants.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Amyuni.PDFCreator;

namespace ExtractTextFromPDF
{
	public class PDFFunctions
	{
		/// <summary>
		/// The license pair is passed to SetLicenseKey after every Initialize call in this class.
		/// </summary>
		const string strLicenseTo = "LICENSEE_NAME";
		const string strActivationCode = "ACTIVATION_CODE_PLACEHOLDER";
    
		public PDFFunctions()
		{
		}

		public static byte[] ConvertToPDF(Image image)
		{
            // Passing null bytes with IsNew true makes the method build a blank one-page document,
            // so the PDF argument is never read.
            return CreateOrAddToPDF(image, null, true);
		}

        private static byte[]CreateOrAddToPDF(Image image, Byte[] PDF, bool IsNew)
        {

            // use any path you wish (but folder must exist) and remove file from the path. 

            string tempImageFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Falls back to the internet cache folder when the local application data path is
            // empty or does not exist.
            if (tempImageFolder == null || tempImageFolder == string.Empty || !Directory.Exists(tempImageFolder))
                tempImageFolder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            // The name depends only on the current millisecond, 0 to 999, for example temp437.jpg.
            string filename = "temp" + DateTime.Now.Millisecond.ToString() + ".jpg";
            string csImageFileName = System.IO.Path.Combine(tempImageFolder, filename);
            if (System.IO.File.Exists(csImageFileName)) // just in case
                System.IO.File.Delete(csImageFileName);

            image.Save(csImageFileName, ImageFormat.Jpeg);

            // With temp437.jpg this becomes temp4371.pdf, and the next name becomes temp4372.pdf.
            string csObjectPDFFileName = csImageFileName.Replace(".jpg", "1.pdf");
            if (System.IO.File.Exists(csObjectPDFFileName)) // just in case
                System.IO.File.Delete(csObjectPDFFileName);

            string csFinalPDFFileName = csImageFileName.Replace(".jpg", "2.pdf");
            if (System.IO.File.Exists(csFinalPDFFileName)) // just in case
                System.IO.File.Delete(csFinalPDFFileName);

            // The library must be initialized and licensed before a PDFCreator is created, and
            // Terminate at the end closes this pairing.
            acPDFCreatorLib.Initialize();
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);

            //create an instance of the object
            PDFCreator acPDFCreator1 = new PDFCreator();

            //
            // This code sample demonstrates how to embed an image in the middle of the page
            //

            IacPage page = null;
            if (IsNew)
            {
                acPDFCreator1.Document.InitBlank();
                page = acPDFCreator1.Document.GetPage(1);
            }
            else
            {
                // Document.Open reads from a stream, so the incoming bytes are written to a file
                // first. The new page is added after the last one and then fetched by the updated
                // PageCount.
                System.IO.File.WriteAllBytes(csObjectPDFFileName, PDF);
                System.IO.FileStream fileInputStream = new System.IO.FileStream(csObjectPDFFileName, System.IO.FileMode.Open);
                acPDFCreator1.Document.Open(fileInputStream, "");
                acPDFCreator1.Document.AddPage(acPDFCreator1.Document.PageCount + 1);
                page = acPDFCreator1.Document.GetPage(acPDFCreator1.Document.PageCount);
                fileInputStream.Close();
            }
            // The frame is named after its page, for example Frame3 on the third page.
            IacObject Frame1 = page.CreateObject(IacObjectType.iacFrame, "Frame" + page.PageNumber.ToString());

            // Calculate position
            int pageWidth = acPDFCreator1.Document.PageWidth;
            int pageHeight = acPDFCreator1.Document.PageLength;

            // Pixels divided by dots per inch gives inches, and times 1440 gives twips. For
            // example, 960 pixels at 96 dpi is 10 inches, or 14400 twips.
            double imageWidth = image.Width / image.HorizontalResolution;
            double imageHeight = image.Height / image.VerticalResolution;
            imageWidth *= 1440; // number of twips per inch
            imageHeight *= 1440; // number of twips per inch

            double leftPosition = 0;
            double topPosition = 0;
            calcPosition(imageWidth, imageHeight, ref leftPosition, ref topPosition,
                pageWidth, pageHeight);

            Frame1.AttributeByName("Left").Value = leftPosition;
            Frame1.AttributeByName("Top").Value = topPosition;
            // The scaling in calcPosition changes only the offsets. The frame keeps the unscaled
            // image size, cut off at the page edge.
            Frame1.AttributeByName("Right").Value = Math.Min(imageWidth + leftPosition, pageWidth);
            Frame1.AttributeByName("Bottom").Value = Math.Min(imageHeight + topPosition, pageHeight);
            // The frame takes the image from the temporary JPEG, so that file must still exist
            // when the document is saved.
            Frame1.AttributeByName("FileName").Value = csImageFileName;
            System.IO.FileStream fileOutputStream = new System.IO.FileStream(csFinalPDFFileName,
                                   System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read);
            acPDFCreator1.Document.Save(fileOutputStream);

            // Free resources before exit
            Frame1.Dispose();
            page.Dispose();
            acPDFCreator1.Document.Dispose();  //Release the Document Object
            acPDFCreator1.Dispose(); // Release the PDFCreator Object
            fileOutputStream.Close();

            // The output stream is closed just above, so the saved file is complete before it is
            // read back.
            byte[] PDFData = System.IO.File.ReadAllBytes(csFinalPDFFileName);

            // All three temporary files are removed once the PDF bytes are held in memory.
            if (System.IO.File.Exists(csImageFileName)) // just in case
                System.IO.File.Delete(csImageFileName);
            if (System.IO.File.Exists(csObjectPDFFileName))
                System.IO.File.Delete(csObjectPDFFileName);
            if (System.IO.File.Exists(csFinalPDFFileName))
                System.IO.File.Delete(csFinalPDFFileName);
            acPDFCreatorLib.Terminate();

            return PDFData;
        }

        /// <summary>
        /// Shrinks the image by the smaller of the two page-to-image ratios so that both sides fit,
        /// then centres it. For example, a page of 12240x15840 and an image of 14400x9600 give
        /// ratios of 0.85 and 1.65. The ratio 0.85 scales the image to 12240x8160, so xPos is 0 and
        /// yPos is (15840-8160)/2 = 3840.
        /// </summary>
        private static void calcPosition(double imageWidth, double imageHeight, ref double xPos, ref double yPos,
            int pageWidth, int pageHeight)
        {
            // Both shifts are zero, so the position stays exactly centred.
            const int xShift = 0;
            const int yShift = 0;

            double ratioW = 1;
            double ratioH = 1;
            double ratio = 1;
            // scale into the page if necessary
            if (imageWidth > pageWidth || imageHeight > pageHeight)
            {
                ratioW = (double)pageWidth / (double)imageWidth;
                ratioH = (double)pageHeight / (double)imageHeight;
                ratio = Math.Min(ratioW, ratioH);
                imageWidth *= ratio;
                imageHeight *= ratio;
            }

            xPos = pageWidth - imageWidth;
            xPos /= 2;
            xPos += xShift;

            yPos = pageHeight - imageHeight;
            yPos /= 2;
            yPos += yShift;
        }

        /// <summary>
        /// Same path as ConvertToPDF, but the image goes onto a new page appended to the given PDF.
        /// </summary>
        public static byte [] AddToPDF(byte [] PDF, Image image)
        {
            return CreateOrAddToPDF(image, PDF, false);
        }

        /// <summary>
        /// Walks every page and joins the Text attribute of each text-bearing object into one
        /// string. A document with no text gives an empty string.
        /// </summary>
        public static string ExtractPDFText(string pdfFileName)
        {
            acPDFCreatorLib.Initialize();
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);

            //create an instance of the object
            PDFCreator acPDFCreator1 = new PDFCreator();
            System.IO.FileStream fileInputStream = new System.IO.FileStream(pdfFileName, System.IO.FileMode.Open);

            acPDFCreator1.Document.Open(fileInputStream, "");
            acPDFCreator1.Document.OptimizeDocument(1);

            // Explore all the objects in all the pages to see which ones are text objects
            Array TextObjects = null;
            string text = "";
            for (int i = 0; i < acPDFCreator1.Document.PageCount; i++)
            {
                // Pages are numbered from 1, while the loop counts from 0.
                acPDFCreator1.Document.CurrentPageNumber = i + 1;

                // Get the text objects
                TextObjects = acPDFCreator1.Document.GetObjectsInRectangle(0, 0, acPDFCreator1.Document.PageWidth,
                    acPDFCreator1.Document.PageLength, IacGetRectObjectsConstants.iacGetContainingText);

                // Extract the objects into a string
                foreach (IacObject Obj in TextObjects)
                {
                    // Make sure the object has a text attribute
                    if (Obj.Attribute("Text") != null)
                    {
                        try
                        {
                            // Each piece is prefixed with a space, so any non-empty result starts
                            // with a space. An object whose text cannot be read is skipped
                            // silently.
                            text += " " + Obj.AttributeByName("Text").Value.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The input stream stays open while the pages are queried and is closed only after the
            // loop.
            fileInputStream.Close();
            TextObjects = null;

            // Free resources before exit
            acPDFCreator1.Document.Dispose();  //Release the Document Object
            acPDFCreator1.Dispose(); // Release the PDFCreator Object
            acPDFCreatorLib.Terminate();
            return text;
        }

        /// <summary>
        /// Writes the whole PDF as RTF into rtfFileName, replacing any existing file through
        /// FileMode.Create.
        /// </summary>
        public static void ConvertPDFToRTF(string pdfFileName, string rtfFileName)
        {
            acPDFCreatorLib.Initialize();
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);
            //create an instance of the object
            PDFCreator acPDFCreator1 = new PDFCreator();

            System.IO.FileStream fileInputStream = new System.IO.FileStream(pdfFileName, System.IO.FileMode.Open);
            acPDFCreator1.Document.Open(fileInputStream, "");
            acPDFCreator1.Document.OptimizeDocument(1);

            System.IO.FileStream fileOutputStream = new System.IO.FileStream(rtfFileName,
                System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read);

            // Exports with the text option, and true allows pictures in the RTF.
            acPDFCreator1.Document.ExportToRTF(fileOutputStream, IacRtfExportOption.iacRtfExportText, true);  // true = allow pictures

            // Free resources before exit
            acPDFCreator1.Document.Dispose();  //Release the Document Object
            acPDFCreator1.Dispose(); // Release the PDFCreator Object
            acPDFCreatorLib.Terminate();
            // Both file streams are closed only after the document is disposed and the library is
            // terminated.
            fileInputStream.Close();
            fileOutputStream.Close();
        }


	}
}
