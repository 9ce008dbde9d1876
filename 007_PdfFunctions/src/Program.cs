using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace PdfFunctions
{
    /// <summary>
    /// This is a WinForms program that requires different command strings
    /// passed into it to identify what we are doing.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Get the cmd line args
            string[] commandLine = Environment.GetCommandLineArgs();
            
            // These must run before any window is created, which is why they come first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            //parse thru the different command types.
            string operationType = "";
            // The first argument is the executable path, so the operation name is argument 1. With
            // no operation the default case runs.
            if (commandLine.Length > 1)
            {
                // Matching is case-insensitive.
                operationType = commandLine[1].ToLower();
            }
            switch (operationType)
            {
                // Arguments are: operation, input image, output PDF. A missing argument throws
                // IndexOutOfRangeException.
                case "converttopdf":
                    ////create a new PDF file
                    byte[] newPDFBytes = new byte[] { };
                    //setup the names of the files to read or write
                    System.Drawing.Image jpgImage = Image.FromFile(commandLine[2]);

                    //convert the image to PDF
                    newPDFBytes = PDFFunctions.ConvertToPDF(jpgImage);

                    //write the output file out to the output file name.
                    if(File.Exists(commandLine[3]))
                    {
                        // The old output is deleted only after the conversion succeeds, so a
                        // failed conversion keeps the existing file.
                        File.Delete(commandLine[3]);
                    }
                    // The returned PDF is written to disk here.
                    File.WriteAllBytes(commandLine[3], newPDFBytes);
                    break;
                // Arguments are: operation, image, PDF. The PDF in argument 3 is both input and
                // output and is replaced in place.
                case "addtopdf":
                    //Holder of the PDF to convert to.
                    byte[] jpgToPDFImage = new byte[] { };
                    //setup the names of the files to read or write
                    System.Drawing.Image pdfImage = Image.FromFile(commandLine[2]);

                    //read in the PDF
                    jpgToPDFImage = File.ReadAllBytes(commandLine[3]);

                    //convert the PDF
                    jpgToPDFImage = PDFFunctions.AddToPDF(jpgToPDFImage, pdfImage);

                    //write the output file out to the output file name.
                    if (File.Exists(commandLine[3]))
                    {
                        // The source PDF is replaced only after the new bytes are in memory.
                        File.Delete(commandLine[3]);
                    }
                    // The updated PDF, now holding the new page, is written back to the same path.
                    File.WriteAllBytes(commandLine[3], jpgToPDFImage);
                    break;
                // Arguments are: operation, PDF, text output file.
                case "extractpdftext":
                    //Varible to hold the text pulled out of the pdf.
                    string text = "";
                    //setup the names of the files to read or write
                    text = PDFFunctions.ExtractPDFText(commandLine[2]);

                    //write the output file out to the output file name.
                    if (File.Exists(commandLine[3]))
                    {
                        // The old text output is removed before the new text is written.
                        File.Delete(commandLine[3]);
                    }
                    // The extracted text, which may be empty, is written to the output file.
                    File.WriteAllText(commandLine[3], text);
                    break;
                // The RTF file is written by the call itself, so nothing is deleted here;
                // FileMode.Create overwrites it.
                case "convertpdftortf":
                    //convert the pdf straight to the rtf file.
                    PDFFunctions.ConvertPDFToRTF(commandLine[2], commandLine[3]);
                    // Nothing else is written for this operation.
                    break;

                // An unknown or missing operation still does work: it converts a fixed image in
                // the working directory.
                default:
                    //Varible to hold the pdf and image we are doing the conversion to or from.
                    byte[] PDF = new byte[] { };
                    // The input name here differs from the output name below by one letter, and
                    // both are relative to the current directory.
                    System.Drawing.Image image = Image.FromFile("installlogo.jpg");

                    //convert the PDF
                    PDF = PDFFunctions.ConvertToPDF(image);

                    //write the output file out to the output file name.
                    if (File.Exists("installogo.pdf"))
                    {
                        // Any previous output PDF is removed before the new one is written.
                        File.Delete("installogo.pdf");
                    }
                    // The new PDF is written to the working directory.
                    File.WriteAllBytes("installogo.pdf", PDF);
                    // This is the last case, so control leaves the switch here.
                    break;
            }
        }
    }
}
