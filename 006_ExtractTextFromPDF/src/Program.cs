using System;
using System.Windows.Forms;
using System.IO;


namespace ExtractTextFromPDF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Command line arguments
            // 0 = path name of this .exe, alwasy
            // 1 = PDFFilename - name of PDF file to extract text from
            // 2 = .txt fiel name to extract to
            String[] args = Environment.GetCommandLineArgs();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            String text = "";
            try
            {
                // A missing argument, an unreadable file or a library error all end up in this
                // catch, leaving text empty.
                text = PDFFunctions.ExtractPDFText(args[1]);
            }
            catch (Exception)
            {
                // do nothing - allow zero length file.
            }
            // The output file is always rewritten, even after a failure, so callers get a
            // zero-length file rather than stale text.
            if (File.Exists(args[2]))
                File.Delete(args[2]);
            File.WriteAllText(args[2], text);

        }

    }
}
