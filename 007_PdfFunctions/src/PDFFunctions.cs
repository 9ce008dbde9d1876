using System;
using System.Linq;
using System.IO;
using Amyuni.PDFCreator;
using System.Drawing;
using System.Drawing.Imaging;

namespace PdfFunctions
{
    /// <summary>
    /// Static helpers around the PDF engine. Each public call initializes the library, sets the
    /// license and terminates it before returning, so no call reuses engine state from an earlier
    /// one.
    /// </summary>
    public class PDFFunctions
    {
        //private items for the license key of the PDF code
        private const string strLicenseTo = "YOUR_LICENSEE_NAME";
        /// <summary>
        /// The license pair is passed to SetLicenseKey on every Initialize, in all three entry
        /// points.
        /// </summary>
        private const string strActivationCode = "YOUR_ACTIVATION_CODE";

        public PDFFunctions()
        {
        }

        /// <summary>
        /// Converts the given image to a PDF document. The resolution of 
        /// the JPG is respected and the image will be centered on the 8.5x11
        /// page.
        /// </summary>
        /// <param name="image">System.Drawing.Image that holds the image.</param>
        /// <returns>Byte array of the PDF document created.</returns>
        public static byte[] ConvertToPDF(System.Drawing.Image image)
        {
            // Passing a null PDF is only valid together with IsNew true, since the add path writes
            // the PDF bytes out to disk.
            return CreateOrAddToPDF(image, null, true);
        }

        /// <summary>
        /// This method actually creates the PDF out of the image passed. 
        /// There are two code paths depending on if this is the creation
        /// of a new PDF or if you are adding to an existing file.
        /// </summary>
        /// <param name="image">The System.Drawing.Image to add.</param>
        /// <param name="PDF">The PDF we are adding to or null if it is new.</param>
        /// <param name="IsNew">bool to say if it is new or not.</param>
        /// <returns>Byte array of the PDF document created.</returns>
        private static byte[] CreateOrAddToPDF(System.Drawing.Image image, byte[] PDF, bool IsNew)
        {
            //First we need to get the user's local application data directory
            //this is used to write the image file to and then convert it.
            //as WDS can be installed as a Program Files or Local Application
            //Data installation we need this directory to ensure that the 
            //install will work.
            String tempDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Falls back when the local application data folder is empty or does not exist, so the
            // temp files still have a writable place.
            if (tempDir  == null || tempDir == string.Empty || !Directory.Exists(tempDir))
            {
                //check and make sure that we did actually get a value, if not
                //go back to the default temp space (see issue #1131)
                tempDir = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            }

            //Append the temp image to the temp directory we just selected
            string tempImageName = "temp" + DateTime.Now.Millisecond.ToString() + ".jpg";
            // The name depends only on the current millisecond (0 to 999), so two calls in the
            // same millisecond of different seconds reuse the same path; the deletes below clear
            // any leftover file with that name.
            string tempImage = Path.Combine(tempDir, tempImageName);

            //Ensure that we are not going to have an issue with the temp image
            if(File.Exists(tempImage))
            {
                // Image.Save would otherwise have to overwrite a leftover file, and a stale file
                // from an earlier run must not be picked up.
                File.Delete(tempImage);
            }

            //Save the image using the default JPG encoder
            image.Save(tempImage, ImageFormat.Jpeg);

            //Prepare to hold a PDF with the first page only.
            string tempPDF1 = tempImage.Replace(".jpg", "1.pdf");
            // The first-page file is derived from the image name, e.g. temp42.jpg gives
            // temp421.pdf, so it is unique per image name too.
            if (File.Exists(tempPDF1))
            {
                //check for the PDF existing too
                File.Delete(tempPDF1);
            }

            //Create the PDF output area
            string tempPDF2 = tempImage.Replace(".jpg", "2.pdf");
            // Output file, e.g. temp422.pdf; it is cleared so the bytes read back later come only
            // from this save.
            if (File.Exists(tempPDF2))
            {
                File.Delete(tempPDF2);
            }

            //Init the Amyuni PDF Creator
            acPDFCreatorLib.Initialize();
            // The license must be set after Initialize and before any PDFCreator is constructed.
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);

            //New instance of the engine
            Amyuni.PDFCreator.PDFCreator pdfCreator = new Amyuni.PDFCreator.PDFCreator();

            //Setup holders for the page and image that will be added
            Amyuni.PDFCreator.IacPage objPage = null;
            // Both holders are assigned on either branch before use below.
            Amyuni.PDFCreator.IacObject objIacObject = null;
            //If we are creating a new file here we are done
            if (IsNew)
            {
                //just init a blank file.
                pdfCreator.Document.InitBlank();
                //get the page to add the image to.
                objPage = pdfCreator.Document.GetPage(1);
            }
            else
            {
                //we need to write the current PDF out so that we can add to it.
                File.WriteAllBytes(tempPDF1, PDF);
                //open up the existing first page of the PDF
                FileStream input1 = new FileStream(tempPDF1, FileMode.Open);
                // The input stream stays open until after the new page is fetched, and is closed
                // before the document is saved.
                pdfCreator.Document.Open(input1, "");

                //add a new page to the existing document so that we can put the 
                //new image on it.
                pdfCreator.Document.AddPage(pdfCreator.Document.PageCount + 1);
                //get the new page that we just added
                objPage = pdfCreator.Document.GetPage(pdfCreator.Document.PageCount);
                //close the streaming object
                input1.Close();
            }

            //Create an image object
            objIacObject = objPage.CreateObject(Amyuni.PDFCreator.IacObjectType.acObjectTypePicture, "Frame" + objPage.PageNumber.ToString());

            //setup the image at the center of the page
            int pageWidth = pdfCreator.Document.PageWidth;
            // Page size is read from the document, so the centring uses the opened PDF's size on
            // the add path, not a fixed letter page.
            int pageLength = pdfCreator.Document.PageLength;

            //image widths and heights are in pixels and we want to convert it to twips
            double imageWidth = image.Width / image.HorizontalResolution;
            // Pixels divided by DPI gives inches, e.g. 2550 px at 300 dpi is 8.5 in. A resolution
            // of zero would give infinity here.
            double imageHeight = image.Height / image.VerticalResolution;
            imageWidth *= 1440;
            // 1440 twips per inch, so 8.5 in becomes 12240 twips.
            imageHeight *= 1440;
            double xPos = 0;
            double yPos = 0;

            //calculate the position on the page to put the image
            calcPosition(imageWidth, imageHeight, ref xPos, ref yPos, pageWidth, pageLength);
            // calcPosition shrinks only its local copies, so imageWidth and imageHeight here are
            // still the unscaled sizes.
            objIacObject.AttributeByName("Left").Value = xPos;
            objIacObject.AttributeByName("Top").Value = yPos;
            // The right and bottom edges are clamped to the page, which keeps an oversized image
            // inside the page even though the unscaled size is used.
            objIacObject.AttributeByName("Right").Value = Math.Min(imageWidth + xPos, pageWidth);
            objIacObject.AttributeByName("Bottom").Value = Math.Min(imageHeight + yPos, pageLength);

            //set the temp image to the correct attribute
            objIacObject.AttributeByName("FileName").Value = tempImage;

            //Setup a output stream
            FileStream output1 = new FileStream(tempPDF2, FileMode.Create, FileAccess.Write, FileShare.Read);
            //Save the PDF to the output stream we just setup
            pdfCreator.Document.Save(output1);

            //clean up the objects and streaming objects and such
            objIacObject.Dispose();
            // Engine objects are disposed before the output stream is closed, and before Terminate
            // runs below.
            objPage.Dispose();
            pdfCreator.Document.Dispose();
            pdfCreator.Dispose();
            // The stream must be closed before File.ReadAllBytes, which otherwise may see a partly
            // written or locked file.
            output1.Close();

            //read back in the output pdf we just created
            byte[] PDFBytes = File.ReadAllBytes(tempPDF2);

            //clean up and delete all of the temp files
            if (File.Exists(tempImage))
            {
                // On every exit without an exception all three temp files are removed; an
                // exception before this point leaves them on disk.
                File.Delete(tempImage);
            }
            if (File.Exists(tempPDF1))
            {
                File.Delete(tempPDF1);
            }
            if (File.Exists(tempPDF2))
            {
                File.Delete(tempPDF2);
            }

            //deinit the PDFCreator object
            acPDFCreatorLib.Terminate();

            //return back the file we need for the import code
            return PDFBytes;
        }

        /// <summary>
        /// Function to calculate the image position on the page to do it in 
        /// the middle. It is fairly simple geometry, find the middle point
        /// and put it there.
        /// </summary>
        /// <param name="imageWidth">Width of the image to insert.</param>
        /// <param name="imageHeight">Height of the image to insert.</param>
        /// <param name="xPos">Output X position to place the image at.</param>
        /// <param name="yPos">Output Y position to place the image at.</param>
        /// <param name="pageWidth">The page width</param>
        /// <param name="pageHeight">The page height</param>
        private static void calcPosition(double imageWidth, double imageHeight, ref double xPos, ref double yPos, int pageWidth, int pageHeight)
        {
            //default locations.
            int xPosMod = 0;
            // Offsets added after centring; they are zero, so the position is the exact centre.
            int yPosMod = 0; 

            //you know, size it to fit the page
            double xRatio = 1;
            double yRatio = 1;
            // A ratio of 1 means the image is left at its size when it already fits.
            double minRatio = 1;

            //ok we need to do some resizing to ensure 
            //that the image FITS on the page!
            if (imageWidth > pageWidth ||
                imageHeight > pageHeight)
            {
                // Example: a 12240 by 15840 twip page with an image of 24480 by 15840 gives a
                // ratio of 0.5 across and 1 down; the smaller one keeps the aspect.
                xRatio = pageWidth / imageWidth;
                yRatio = pageHeight / imageHeight;
                //take the smaller ratio so that both 
                //sides will FIT
                minRatio = Math.Min(xRatio, yRatio);

                //image size is now modified.
                imageWidth *= minRatio;
                // Only images larger than the page are scaled, and only down; small images are
                // never enlarged.
                imageHeight *= minRatio;
            }

            //ok now we should be able to find the middle fairly 
            //easily.
            xPos = pageWidth - imageWidth;
            // Half of the leftover space on each side, e.g. (12240 - 10000) / 2 = 1120 twips from
            // the left.
            xPos = xPos / 2;
            xPos = xPos + xPosMod;

            // After scaling the difference is never negative, so the top is always on the page.
            yPos = pageHeight - imageHeight;
            yPos = yPos / 2;
            yPos = yPos + yPosMod;
        }

        /// <summary>
        /// Function to add a new image to an existing PDF
        /// </summary>
        /// <param name="PDF">The pdf settings.</param>
        /// <param name="image">The image object.</param>
        /// <returns>The byte array of the PDF to save.</returns>
        public static byte[] AddToPDF(byte[] PDF, System.Drawing.Image image)
        {
            return CreateOrAddToPDF(image, PDF, false);
        }

        /// <summary>
        /// Method to extract the text out of a PDF. This returns just the
        /// plain text found in a PDF.
        /// </summary>
        /// <param name="pdfFileName">File to convert</param>
        /// <returns>The text out of the PDF.</returns>
        public static string ExtractPDFText(string pdfFileName)
        {
            //Init the PDF and setup the licence key
            acPDFCreatorLib.Initialize();
            // Same init and license order as in CreateOrAddToPDF.
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);

            //make a new instance
            Amyuni.PDFCreator.PDFCreator pdfObj = new Amyuni.PDFCreator.PDFCreator();

            //Open the file and pass it in
            FileStream input1 = new FileStream(pdfFileName, FileMode.Open);
            // An empty string is passed as the open password.
            pdfObj.Document.Open(input1, "");
            //Optimize the conversion for search abilities
            pdfObj.Document.OptimizeDocument(1);
            //holder of text
            string pdfText = "";
            //holder of the page objects
            System.Array objects = null;

            //loop thru pages in the document, there should only be one,
            //but whatever
            for (int i = 0; i < pdfObj.Document.PageCount; i++)
            {
                //move the page number forward for each loop
                pdfObj.Document.CurrentPageNumber = i + 1;

                //get all of the objects on the page
                objects = pdfObj.Document.GetObjectsInRectangle(0, 0,
                    pdfObj.Document.PageWidth, pdfObj.Document.PageLength,
                    IacGetRectObjectsConstants.acGetRectObjectsIntersecting);

                //move thru the vars and grab the TEXT associated with them.
                foreach (IacObject interestingObject in objects)
                {
                    //not all of the objects have TEXT, it is not a given,
                    //so just ignore them and move on.
                    if (interestingObject.Attribute("Text") != null)
                    {
                        // A Text attribute that exists but fails to read is skipped, so a single
                        // object never stops the extraction.
                        try
                        {
                            // Every piece, including the first, is prefixed with a space, so a
                            // non-empty result starts with a space.
                            pdfText = pdfText + " " + (interestingObject.AttributeByName("Text")).Value.ToString();
                        }
                        catch
                        {
                            //nothing, just move on.
                        }
                    }
                }
            }

            //close and shut everything down.
            input1.Close();
            // Terminate runs last, after all engine objects are released.
            objects = null;
            pdfObj.Document.Dispose();
            pdfObj.Dispose();
            acPDFCreatorLib.Terminate();

            //return the text.
            return pdfText;
        }

        /// <summary>
        /// Method to convert a PDF to an RTF File.
        /// </summary>
        /// <param name="pdfFileName">PDF file to convert.</param>
        /// <param name="rtfFileName">RTF file to export to, will be created.</param>
        public static void ConvertPDFToRTF(string pdfFileName, string rtfFileName)
        {
            //Init the PDF and setup the licence key
            acPDFCreatorLib.Initialize();
            // Same init and license order as in the other entry points.
            acPDFCreatorLib.SetLicenseKey(strLicenseTo, strActivationCode);

            //make a new instance
            Amyuni.PDFCreator.PDFCreator pdfObj = new Amyuni.PDFCreator.PDFCreator();

            //Open the file and pass it in
            FileStream input1 = new FileStream(pdfFileName, FileMode.Open);
            // The PDF is opened with an empty password.
            pdfObj.Document.Open(input1, "");
            //Optimize the conversion for search abilities
            pdfObj.Document.OptimizeDocument(1);

            //open up a file for saving the actual RTF
            FileStream outputFile = new FileStream(rtfFileName, FileMode.Create, FileAccess.Write, FileShare.Read);
            //export the RTF from the PDF as formatted text
            pdfObj.Document.ExportToRTF(outputFile, IacRtfExportOption.acRtfExportOptionFormattedText, true);

            //cleanup and deinit the objects
            pdfObj.Document.Dispose();
            // The engine is shut down before the streams are closed. Both streams are closed only
            // after Terminate.
            pdfObj.Dispose();
            acPDFCreatorLib.Terminate();

            //done
            input1.Close();
            // An exception earlier in this method leaves both file streams open.
            outputFile.Close();
        }
    }
}
