/*
 * Turns attached documents into text and then into an HTML preview with search words highlighted
 * and page markers added. GetRelatedText and both GetMediaText overloads choose an extractor by
 * file extension. Word and RTF files are saved as filtered HTML through Word automation, with the
 * primary header stored in an HTML comment. Excel files become plain text through OLE DB or an
 * HTML table through Excel automation, and PDF text comes from PDFFunctions. GetAttachedDocument
 * loads stored text from the media table. ActuallyMarkup, called directly or through BeginMarkup,
 * reads the header comment back, runs HTMLMarkup and writes the result to a file. HTMLMarkup keeps
 * its match and page counts in instance fields, so one instance should run one markup at a time.
 * StartWord and StartXMetal round-trip bytes through a temp file opened in an outside editor.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;

using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.IO;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.ImportExport
{
    public class ImportText
    {
        /// <summary>
        /// Set from DbfConnectionString by both GetAttachedDocument overloads before the directory
        /// lookup and the SystemOptions initialization.
        /// </summary>
        private string connection;
        /// <summary>
        /// A search word must be at least this long after trimming for foundString to try it.
        /// HTMLMarkup also needs a match length of at least this value, which filters out
        /// foundString's -1 for no match.
        /// </summary>
        private int minimumLength = 2;
        /// <summary>
        /// Counts highlighted matches during HTMLMarkup and is reset at its start. Each match gets
        /// the anchor name "wordnumberN", where N is the count before that match. After the scan it
        /// is decremented, so it holds the index of the last anchor, or -1 when nothing matched.
        /// </summary>
        private int occurances = 0;
        /// <summary>
        /// Compared with the stored text length in GetAttachedDocument. Documents longer than this
        /// return only their first 20000 characters as a preview.
        /// </summary>
        public int LargeDocumentSize = 40000;
        /// <summary>
        /// Written at the end of HTMLMarkup as the last page number and embedded in the leading
        /// comment of its result.
        /// </summary>
        private string HighPageNumber = "1";
        /// <summary>
        /// Written at the end of HTMLMarkup and embedded in the leading comment of its result. It
        /// holds one less than the number of matches, for example "2" for three matches.
        /// </summary>
        private string NumberOfOccurances = "0";
        /// <summary>
        /// Characters that may sit on either side of a match in isItDelimited. The test looks up a
        /// single character, so a lone carriage return or line feed counts as a delimiter, while
        /// letters and digits never do.
        /// </summary>
        private string Delimiters = " ;:{}~#$^_|\\/'.,-><$\"()[]& !?*" + Environment.NewLine;

        /// <summary>
        /// Matches the signature of ActuallyMarkup, so BeginMarkup can start it with BeginInvoke.
        /// </summary>
        protected delegate bool MarkupDelegate(string HtmlText, string[] Words, string footer, string FullTextFileName);

        /// <summary>
        /// Picks an extractor by the lower-cased extension: .doc, .docx and .rtf go through Word,
        /// .xls through OLE DB and .pdf through PDFFunctions. Every other extension, including
        /// .xlsx and .txt, returns an empty string.
        /// </summary>
        static public string GetRelatedText(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLower())
            {
                case ".doc": return GetWordText(fileName);
                case ".docx": return GetWordText(fileName);
                case ".rtf": return GetWordText(fileName);
                case ".xls": return GetExcelText(fileName);
                case ".pdf": return GetPdfText(fileName);
                default: return "";
            }
        }

        /// <summary>
        /// Opens the file in a hidden Word instance, reads its primary header text, saves the
        /// document as filtered HTML in the temp folder and quits Word. It then reads the HTML
        /// back, turns paragraphs into line breaks and tabs into non-breaking spaces, and inserts
        /// the header as a comment right after the body tag, where GetHeader looks for it.
        /// </summary>
        static public string GetWordText(string fileName)
        {
            object oFalse = false;
            object oVisible = false;
            object missing = System.Reflection.Missing.Value;

            object oFileName = fileName;
            // The lower-cased file name with .docx or .doc replaced by .html, for example
            // "Report.DOCX" becomes "report.html". ".docx" is replaced first, because replacing
            // ".doc" first would leave ".htmlx". An .rtf name keeps its extension.
            object tempFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(fileName).ToLower().Replace(".docx", ".html").Replace(".doc", ".html"));
            // Removes a leftover file of the same name from an earlier run.
            if (File.Exists((string)tempFileName)) File.Delete((string)tempFileName);
            object oSaveChanges = false;
            object oFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatFilteredHTML;

            Microsoft.Office.Interop.Word.Application oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = false;

            string header = "";
            // By position, the third argument is ReadOnly, set to false, and the twelfth is
            // Visible, also false.
            Microsoft.Office.Interop.Word.Document doc = oWord.Documents.Open(ref oFileName, ref missing, ref oFalse, ref missing, ref missing
                                                            , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing
                                                            , ref oVisible, ref missing, ref missing, ref missing, ref missing);
            // Any failure while reading the header, for example when there is none, is swallowed
            // and leaves header as an empty string.
            try
            {
                doc.Activate();
                // Print layout is set first, then the view moves into the primary header story.
                // Selecting from 0 to StoryLength takes the whole story's text.
                doc.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                doc.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                doc.ActiveWindow.Selection.Start = 0;
                doc.ActiveWindow.Selection.End = doc.ActiveWindow.Selection.StoryLength;
                header = doc.ActiveWindow.Selection.Text;
                doc.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryFooter;
                doc.ActiveWindow.Selection.Start = 0;
                doc.ActiveWindow.Selection.End = doc.ActiveWindow.Selection.StoryLength;
                string footer = doc.ActiveWindow.Selection.Text;
            }
            catch (Exception ex) { }
            doc.SaveAs(ref tempFileName, ref oFormat
                                                            , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing
                                                            , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing
                                                            , ref missing, ref missing);
            // Closes the document and quits Word with SaveChanges false, so the view changes made
            // above are not saved into the source file.
            doc.Close(ref missing, ref missing, ref missing);
            oWord.Quit(ref oSaveChanges, ref missing, ref missing);

            string HTMLsource = File.ReadAllText((string)tempFileName);
            // The position of the body tag is found before the replacements below and is used to
            // place the header comment.
            int bodyStart = HTMLsource.IndexOf("<body");
            try
            {// this stuff breaks up the text in a bad way.  I realize this is making it less HTML, but it appears more readable and breaks lines at the proper locations.
                // Tabs become &nbsp; and paragraphs become line breaks. HTMLMarkup counts "<br"
                // when paging, so these breaks also decide where pages fall.
                HTMLsource = HTMLsource.Replace("\t", "&nbsp;");
                HTMLsource = HTMLsource.Replace("<p>", "").Replace("</p>", "<br />");
                HTMLsource = HTMLsource.Replace("<p class=MsoPlainText>", "");
            }
            catch (Exception ex) { }
            // The header is placed right after the '>' that ends the opening body tag. HtmlEncode
            // turns '>' into "&gt;", so a header containing "-->" cannot end the comment early.
            // For example, a header of "A & B" is stored as "<!--HEADER: A &amp; B -->".
            int endHeader = -1;
            if (bodyStart > -1)
            {// this section add the header to the document text.
                endHeader = HTMLsource.IndexOf(">", bodyStart);
                if (endHeader > bodyStart)
                {
                    HTMLsource = HTMLsource.Substring(0, endHeader + 1) + "<!--HEADER: " + System.Net.WebUtility.HtmlEncode(header ?? string.Empty) + " -->" + HTMLsource.Substring(endHeader + 1);
                }
            }
            return HTMLsource;
        }

        /// <summary>
        /// Reads every table the Jet provider reports into a DataSet and joins all cell values with
        /// single spaces, sheet by sheet and row by row. HDR=Yes makes the first row the column
        /// names, so that row is not in the output, and IMEX=1 reads mixed columns as text. If the
        /// connection cannot open, the result is an empty string.
        /// </summary>
        static private string GetExcelText(string FileName)
        {
            OleDbConnection MyConnection;
            string[] WorkSheetNames;
            string stringExcelODBC, errors = "";
            DataSet DtSet = new DataSet();

            stringExcelODBC = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            MyConnection = new OleDbConnection(stringExcelODBC);
            try
            {
                MyConnection.Open();
            }
            catch (System.Exception ex) { return ""; }
            try
            {
                // GetWorkSheetNames opens its own connection from the same string. The names are
                // wrapped in brackets so the query accepts names that contain spaces or "$".
                WorkSheetNames = GetWorkSheetNames(MyConnection, stringExcelODBC);
                for (int i = 0; i < WorkSheetNames.Length; i++)
                {
                    OleDbDataAdapter MyCommand = new OleDbDataAdapter("SELECT * FROM [" + WorkSheetNames[i] + "]", MyConnection);
                    // Each sheet goes into a table named "Table0", "Table1" and so on. An
                    // exception stops loading the remaining sheets, but the tables already filled
                    // are still joined below.
                    MyCommand.Fill(DtSet, "Table" + i);
                }
            }
            catch (System.Exception ex) { errors = errors + ex.Message + "<br /><br />"; }
            finally
            {
                MyConnection.Close();
            }
 
            string ExcelText = "";
            foreach (DataTable dt in DtSet.Tables)
            {
                foreach (DataRow drW in dt.DefaultView.Table.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        ExcelText = ExcelText + drW[dc.ColumnName].ToString() + " ";
                    }
                }
            }
            return ExcelText;

        }

        /// <summary>
        /// Lists TABLE_NAME from the OLE DB table schema. The connection argument is replaced by a
        /// new one built from the string. If opening or reading fails, the initial two-element
        /// array of nulls is returned; the caller's query on it then throws and is caught there.
        /// </summary>
        private static String[] GetWorkSheetNames(System.Data.OleDb.OleDbConnection _conn, string _connectionstring)
        {
            _conn = new System.Data.OleDb.OleDbConnection(_connectionstring);
            String[] strSheetNames = new String[2];
            string errors = "";
            try
            {
                _conn.Open();
                DataTable schemaTable = _conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);


                // Copy the worksheet names from the OLE DB schema table


                strSheetNames =
                    new String[schemaTable.Rows.Count];


                for (int i = 0; i < schemaTable.Rows.Count; i++)


                {
                    strSheetNames[i] = (string)schemaTable.Rows[i]["TABLE_NAME"];


                }
            }
            catch (System.Exception ex) { errors = errors + ex.Message + "<br /><br />"; }
            finally
            {
                _conn.Close();
            }


            return strSheetNames;
        }

        /// <summary>
        /// Writes Media to a temp file, or a file holding just a space and a newline when Media is
        /// null, and opens it with its associated program through RunWord, waiting for that process
        /// to exit. It then reads the file back, retrying once a second while reading fails, and
        /// returns the bytes, or null after 1001 failed attempts.
        /// </summary>
        public byte[] StartWord(byte[] Media, String extension)
        {
            string tempPath = Path.GetTempPath();
            // Uses only the current millisecond, 0 to 999, so names can repeat between calls.
            string filename = "temp" + DateTime.Now.Millisecond.ToString() + extension;
            filename = System.IO.Path.Combine(tempPath, filename);
            if (Media == null)
            {
                System.IO.File.WriteAllText(filename, " " + Environment.NewLine);
            }
            else
            {
                FileStream MyFileStream = new FileStream(filename, FileMode.Create);
                try
                {
                    BinaryWriter MyWriter = new BinaryWriter(MyFileStream);
                    MyWriter.Write(Media);
                    MyFileStream.Close();
                }
                catch (Exception ex)
                {
                }
            }
            RunWord(filename, true);
            int iTries = 0;
            Byte[] newBuffer = null;
            try
            {
                do
                {
                    try
                    {
                        newBuffer = File.ReadAllBytes(filename);
                        break;
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(1000);
                        iTries++;
                    }
                } while (iTries <= 1000);
                // The loop ends with iTries at 1001 only when every read failed.
                if (iTries > 1000) newBuffer = null;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            return newBuffer;
        }

        /// <summary>
        /// Does the same as StartWord for an .xml file opened through RunXmetal: writes the bytes
        /// or a blank file, waits for the editor's process, then reads the file back with the same
        /// retry loop and a null result on exhaustion.
        /// </summary>
        public byte[] StartXMetal(byte[] Media)
        {
            string tempPath = Path.GetTempPath();
            string filename = "temp" + DateTime.Now.Millisecond.ToString() + ".xml";
            filename = System.IO.Path.Combine(tempPath, filename);
            if (Media == null)
            {
                System.IO.File.WriteAllText(filename, " " + Environment.NewLine);
            }
            else
            {
                FileStream MyFileStream = new FileStream(filename, FileMode.Create);
                try
                {
                    BinaryWriter MyWriter = new BinaryWriter(MyFileStream);
                    MyWriter.Write(Media);
                    MyFileStream.Close();
                }
                catch (Exception ex)
                {
                }
            }
            RunXmetal(filename, true);
            int iTries = 0;
            Byte[] newBuffer = null;
            try
            {
                do
                {
                    try
                    {
                        newBuffer = File.ReadAllBytes(filename);
                        break;
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(1000);
                        iTries++;
                    }
                } while (iTries <= 1000);
                if (iTries > 1000) newBuffer = null;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            return newBuffer;
        }

        /// <summary>
        /// An empty directory name returns a message string instead of document text. Otherwise the
        /// named data directory is looked up and the other overload does the work.
        /// </summary>
        public string GetAttachedDocument(string TableName, int RecordID, int SequenceNumber, string Directory, string FullTextFileName, string[] Words, string footer)
        {
            connection = SystemFramework.ConnectionStringTools.DbfConnectionString;
            if (Directory == string.Empty) return "Directory Name not specified.";
            DatabaseMetadata dbm = new DatabaseMetadata();
            dbm.ConnectionString = connection;
            DataDirectoryInfo ddi = dbm.GetDataDirectoryByName(Directory);
            return GetAttachedDocument(TableName, RecordID, SequenceNumber, ddi, FullTextFileName, Words, footer);
        }

        /// <summary>
        /// Returns the stored text version of the media row that matches record, sequence and
        /// table. Long texts are cut to a preview, XML originals are read from their stored bytes,
        /// and an empty string is returned when no row matches. SystemOptions and Customization are
        /// initialized here on first use.
        /// </summary>
        public string GetAttachedDocument(string TableName, int RecordID, int SequenceNumber, DataDirectoryInfo dataDirectoryInfo, string FullTextFileName, string[] Words, string footer)
        {
            connection = SystemFramework.ConnectionStringTools.DbfConnectionString;
            if (!SystemOptions.Initialized) SystemOptions.Initialize(connection);
            if (!Customization.Initialized) Customization.Initialize();
            MediaData media = new MediaData();
            media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];
            // mediaCheck refers to the same object as media. The table name has its quotes doubled
            // before it goes into the SQL text, and the two numbers are formatted as integers.
            MediaData mediaCheck = media;
            mediaCheck.LoadFromSql("select record_id, mediasequence, relatedtable, LEN(textVersion) 'lenfld' from media where record_id = "
                + RecordID.ToString() + " and mediasequence = " + SequenceNumber.ToString() + " and relatedtable = '" + (TableName ?? string.Empty).Replace("'", "''") + "'", null, CommandType.Text);
            // Stays -1 when no row matches or when the length cannot be converted, for example a
            // null text version. Either case skips the preview branch.
            int LengthOfDoc = -1;
            if (mediaCheck.DefaultView.Count > 0)
            {
                try
                {
                    LengthOfDoc = Convert.ToInt32(mediaCheck.DefaultView[0]["lenfld"]);
                }
                catch
                { }
            }

            media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];
            // A new MediaData replaces the one filled by LoadFromSql, so the dOOdads query below
            // starts from an empty object.
            media = new MediaData();
            media.ConnectionString = dataDirectoryInfo.ConnectionStrings[TableName];
            media.Query.AddResultColumn("record_id");
            media.Query.AddResultColumn("mediasequence");
            media.Query.AddResultColumn("relatedTable");
            media.Query.AddResultColumn("TextVersion");
            media.Query.AddResultColumn("originalPath");
            media.Query.AddResultColumn("id");
            // The three where parameters are joined with AND: record id, media sequence and
            // related table, each tested for equality.
            media.Where.Record_id.Value = RecordID;
            media.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            media.Where.Mediasequence.Value = SequenceNumber;
            media.Where.Mediasequence.Operator = WhereParameter.Operand.Equal;
            media.Where.Mediasequence.Conjuction = WhereParameter.Conj.And;
            media.Where.RelatedTable.Value = TableName;
            media.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
            media.Where.RelatedTable.Conjuction = WhereParameter.Conj.And;
            media.Query.Load();
            if (media.DefaultView.Count > 0)
            {
                // For example, a stored length of 50000 is above 40000, so "Preview" plus the
                // first 20000 characters and closing body and html tags are returned.
                if (LengthOfDoc > LargeDocumentSize) // only show 20,000 characters.
                {
                    return "Preview" + media.DefaultView[0]["TextVersion"].ToString().Substring(0, 20000) + "</div>    </body>    </html> ";
                }
                else
                {// the textVersion in the media table may not exist because it was too large, if so, get it from the original.
                    if (media.DefaultView[0]["originalPath"].ToString().ToLower().IndexOf(".xml") > -1)
                    {
                        // Reloading with the media column added repeats the same where conditions
                        // and also fetches the stored bytes. These are written to a temp file
                        // under the original file name, read as text, and the file is deleted.
                        media.Query.AddResultColumn("media");
                        media.Query.Load();
                        string fileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(media.DefaultView[0]["originalPath"].ToString()));
                        File.WriteAllBytes(fileName, (byte[])media.DefaultView[0]["media"]);
                        string text = File.ReadAllText(fileName);
                        File.Delete(fileName);
                        return text;
                    }
                    else
                    {
                        return media.DefaultView[0]["TextVersion"].ToString();
                    }
                }
            }
            else
            {
                return "";
            }   
        }

        /// <summary>
        /// Runs ActuallyMarkup on a thread-pool thread through the delegate's BeginInvoke. The
        /// caller gets the IAsyncResult, and the optional callback runs when the markup finishes.
        /// </summary>
        public IAsyncResult BeginMarkup(string HtmlText, string[] Words, string footer, string FullTextFileName, AsyncCallback callback, object asyncState)
        {
            MarkupDelegate outerDelegate = new MarkupDelegate(ActuallyMarkup);
            return outerDelegate.BeginInvoke(HtmlText, Words, footer, FullTextFileName, callback, asyncState);
        }

        protected void OnMarkupCompletion(IAsyncResult asyncResult)
        {
            AsyncResult result = (AsyncResult)asyncResult;
        }

        /// <summary>
        /// Gets the header from the comment that GetWordText stored and turns its line breaks into
        /// &lt;br /&gt; tags. It then marks up the HTML, writes it to FullTextFileName and renames
        /// that file with ".html" appended. File.Move throws if the .html file already exists.
        /// Progress goes to FullTextFileName plus ".status".
        /// </summary>
        public virtual bool ActuallyMarkup(string HtmlText, string[] Words, string footer, string FullTextFileName)
        {
            // Full newline pairs are replaced first, so "\r\n" becomes one break, and any lone
            // "\r" left over then becomes a break too.
            string header = GetHeader(HtmlText).Replace(Environment.NewLine, "<br />").Replace("\r", "<br />");
            header = "<font size=\"2\">" + header + "</font>";
            string statusFileName = FullTextFileName + ".status";
            string markup = HTMLMarkup(HtmlText, header, footer, Words, true, statusFileName);
            System.IO.File.WriteAllText(FullTextFileName, markup);
            System.IO.File.Move(FullTextFileName, FullTextFileName + ".html");
            return true;
        }

        /// <summary>
        /// Returns the text between "&lt;!--HEADER: " and the next "--&gt;", still HTML-encoded, or
        /// an empty string when the text is under 20 characters or has no such comment. 12 is the
        /// length of the opening marker. For example, "&lt;body&gt;&lt;!--HEADER: Title --&gt;"
        /// gives "Title " with its trailing space.
        /// </summary>
        string GetHeader(string HTMLText)
        {
            if (HTMLText.Length < 20) return "";
            int headerStart = HTMLText.IndexOf("<!--HEADER: ");
            if (headerStart < 0) return "";
            headerStart = headerStart + 12;
            int headerEnd = HTMLText.IndexOf("-->", headerStart);
            if (headerStart > -1 && headerEnd > -1 && headerEnd > headerStart)
            {
                return HTMLText.Substring(headerStart, headerEnd - headerStart);
            }
            return "";
        }



        /// <summary>
        /// Cuts out the body content and walks it one character at a time. It skips tags and
        /// entities, wraps each delimited search word in a red bold anchor, and every 38 "&lt;br"
        /// tags inserts a page number, the footer, a "&lt;!--PAGE:n--&gt;" placeholder and the
        /// header. It finishes with a final page marker, a leading comment holding page and match
        /// counts, and a NEXT/PREV script that jumps between the anchors.
        /// </summary>
        public string HTMLMarkup(string HTMLString, string header, string footer, string[] Words, bool updateStatus, string StatusFile)
        {
            HTMLString = HTMLString.Replace("style='page-break-before:always'", "");
            HTMLString = HTMLString.Replace("<p class=MsoNormal>&nbsp;<br />", "");
            string resultString = "";
            string BlueFont = "</a></font>";
            int BodyStart = HTMLString.IndexOf("<body");
            int BodyEnd = -1;
            if (BodyStart > -1)
            {
                // BodyStart lands just past the '>' of the opening body tag. BodyEnd is the '>' of
                // "</body>", so the closing tag is kept. For example, in "<html><body
                // x>Hi</body></html>", BodyStart is 14 and BodyEnd is 22, giving "Hi</body>".
                BodyStart = HTMLString.IndexOf(">", BodyStart) + 1;
                BodyEnd = HTMLString.IndexOf("</body") + 6;
                if (BodyStart == -1 || BodyEnd == -1)
                {
                    BodyStart = 0;
                    BodyEnd = HTMLString.Length - 1;
                }
            }
            else
            {
                // Without a body tag the whole string is marked up.
                BodyStart = 0;
                BodyEnd = HTMLString.Length - 1;
            }
            resultString = HTMLString.Substring(BodyStart, BodyEnd - BodyStart + 1);
            occurances = 0;
            bool TagFound = false, AMPFound = false;
            int checkNewPageIntervalCounter = 0;
            int PageNumber = 1;
            resultString = ("<font size=\"3\">") + header + resultString;
            int CheckStatusIntervalCounter = 0;
            for (int i = 0; i < resultString.Length; i++) // only checking for the string after it passes all the tags
            {
                if (resultString.Substring(i, 1) == Environment.NewLine) checkNewPageIntervalCounter++;
                if (i < resultString.Length - 3)
                {
                    // Only "<br" in any letter case advances the page counter, so paragraph breaks
                    // made by GetWordText decide where pages fall.
                    if (resultString.Substring(i, 3).ToLower() == "<br") checkNewPageIntervalCounter++;
                }
                // The 38th counted break starts a new page. The marker is inserted just before
                // that break, and i jumps past the inserted text so the breaks inside it are not
                // counted. For example, 80 breaks give markers at the 38th and 76th breaks plus
                // the final one, so HighPage is 3.
                if (checkNewPageIntervalCounter > 37)
                {
                    string newPagePlaceHolder = "<!--PAGE:" + PageNumber.ToString() + "-->";
                    string newPage = "<br/><font style=\"color: green\" size=\"2\"><br />Page " + PageNumber.ToString() + "<br /></font>";
                    resultString = resultString.Substring(0, i) + newPage + footer + newPagePlaceHolder + header + resultString.Substring(i);
                    i = i + newPage.Length + footer.Length + newPagePlaceHolder.Length + header.Length; // the footer, header and page number placeholder
                    checkNewPageIntervalCounter = 0;
                    PageNumber++;
                }
                if (StatusFile != string.Empty)
                {
                    // About every 5000 characters the status file is written with the percent done
                    // when it is absent, or deleted when it is present.
                    if (CheckStatusIntervalCounter > 5000)
                    {
                        CheckStatusIntervalCounter = 0;
                        if (File.Exists(StatusFile))
                        {
                            try { File.Delete(StatusFile); }
                            catch { }
                        }
                        else
                        {
                            // Integer division happens before the conversion to Decimal. For
                            // example, i = 2500 in 10000 characters gives 25. The length grows as
                            // markup is inserted, so the percent is against the current length.
                            Decimal Pct = (i * 100) / resultString.Length;
                            File.WriteAllText(StatusFile, Pct.ToString());
                        }
                    }
                }
                CheckStatusIntervalCounter++;
                // The text is padded with ten spaces so that Substring(i, 10) never runs past the
                // end. While inside an entity such as &nbsp;, no tag or word matching is done
                // until the ";" is reached.
                if (IsAMPHTMLCode((resultString + "          ").Substring(i, 10))) AMPFound = true;
                else
                {
                    if (AMPFound)
                    {
                        if (resultString.Substring(i, 1) == ";") AMPFound = false;
                    }
                    else
                    {
                        // A '<' starts a tag, and nothing is matched until the next '>'.
                        if (resultString.Substring(i, 1) == "<") TagFound = true;
                        else
                        {
                            if (TagFound)
                            {
                                if (resultString.Substring(i, 1) == ">") TagFound = false;
                            }
                            else
                            {
                                // Returns the length of a delimited match at i, or -1.
                                int foundStringLength = foundString(Words, resultString, i);
                                if (foundStringLength >= minimumLength)
                                {
                                    string YellowDocLink = "";
                                    string BlueFontLink = "<a name=\"wordnumber" + occurances.ToString() + "\" ><font style=\"font-weight: bold; color: red;\" >";
                                    // The match keeps its original case and is wrapped in an
                                    // anchor named wordnumberN and a red bold font. i then moves
                                    // past the inserted markup and the matched text.
                                    resultString = resultString.Substring(0, i) + BlueFontLink + YellowDocLink + resultString.Substring(i, foundStringLength) + BlueFont + resultString.Substring(i + foundStringLength);
                                    i = i + BlueFontLink.Length + YellowDocLink.Length + BlueFont.Length + foundStringLength;
                                    occurances++;
                                }
                            }
                        }
                    }

                }
            }
            string newPage1 = "<br/><font style=\"color: green\" size=\"2\"><br />Page " + PageNumber.ToString() + "<br /></font>";
            string newPagePlaceHolder1 = "<!--PAGE:" + PageNumber.ToString() + "-->";
            HighPageNumber = PageNumber.ToString();
            resultString = resultString + newPage1 + footer + newPagePlaceHolder1 + "</font>";
            // After this, occurances is the last anchor index, for example 2 after three matches.
            // The script's NEXT and PREV clamp x between 0 and this value and show an alert when
            // they hit either end.
            occurances--;
            NumberOfOccurances = occurances.ToString();
            string script = "<script language=javascript>var x=-1;var max = " + occurances.ToString() + ";function NEXT(){;x=x+1;if (x>max){x=max;alert('No occurances found');}window.location.hash='wordnumber'+x;return false; }function PREV(){x=x-1;if (x<0){x=0;alert('No occurances found');}window.location.hash='wordnumber'+x;return false; }</script>";
            string FullText = "";

            // The leading comment reads, for example, "<!--HighPage=3;NumberOfOccurances=2-->".
            // The tokens "zzzzz;;" and "yyyyy;;" are replaced with "table>" and "td>".
            resultString = "<!--HighPage=" + HighPageNumber + ";NumberOfOccurances=" + NumberOfOccurances + "-->" + script + Environment.NewLine + FullText + Environment.NewLine + resultString.Replace("zzzzz;;", "table>").Replace("yyyyy;;", "td>");
            try
            {
                if (StatusFile != string.Empty && File.Exists(StatusFile)) File.Delete(StatusFile);
            }
            catch { }
            return resultString;

        }


        /// <summary>
        /// True when the window starts with '&amp;' and contains a ';'. HTMLMarkup passes 10
        /// characters, so "&amp;nbsp;" counts, but an '&amp;' whose ';' is more than nine
        /// characters away does not.
        /// </summary>
        private bool IsAMPHTMLCode(string code)
        {
            if (code.Substring(0, 1) == "&")
            {
                if (code.IndexOf(';') > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries the words in order, ignoring case. The first word whose letters match at Position
        /// decides: its length is returned if it is delimited, otherwise -1 and later words are not
        /// tried. A match must end before the last character of the string.
        /// </summary>
        private int foundString(string[] Words, string HTMLString, int Position)
        {
            foreach (string word in Words)
            {
                if (word.Trim().Length >= minimumLength)
                    if (Position + word.Length < HTMLString.Length)
                        if (word.ToLower() == HTMLString.Substring(Position, word.Length).ToLower())
                        {
                            if (isItDelimited(HTMLString, Position, word.Length))
                            {
                                return word.Length;
                            }
                            else
                            {
                                return -1;
                            }
                        }
            }
            return -1;

        }


        /// <summary>
        /// True when the characters just before and just after the span are both in Delimiters. For
        /// example, in "the cat, sat" the span at 4 with length 3 is bounded by ' ' and ',', while
        /// "cat" inside "concat" is not. When the span reaches the end, a space is appended so
        /// there is a character to test after it.
        /// </summary>
        private bool isItDelimited(string fullString, int position, int length)
        {
            if (position == 0) fullString = " " + fullString; // make sure there it finds the previous character
            if (position + length >= fullString.Length) fullString = fullString + " "; // make sure it can find the next character
            int beginCheck = position - 1;
            int endCheck = position + length;
            if (Delimiters.IndexOf(fullString.Substring(beginCheck, 1)) > -1)
            {
                if (Delimiters.IndexOf(fullString.Substring(endCheck, 1)) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// .txt is included, but GetMediaText tests .txt first and reads such files directly.
        /// </summary>
        public static bool isWordFile(string filePath)
        {
            string extension = Path.GetExtension(filePath).ToLower();
            if (extension == ".doc") return true;
            if (extension == ".txt") return true;
            if (extension == ".rtf") return true;
            if (extension == ".docx") return true;
            return false;
        }

        public static bool isExcelFile(string filePath)
        {
            string extension = Path.GetExtension(filePath).ToLower();
            if (extension == ".xls") return true;
            if (extension == ".xlsx") return true;
            return false;
        }

        public static bool isPdfFile(string filePath)
        {
            string extension = Path.GetExtension(filePath).ToLower();
            if (extension == ".pdf") return true;
            return false;
        }

        /// <summary>
        /// Runs a program found relative to the application's base directory, without the shell,
        /// using that directory as the working directory and optionally waiting for it to exit.
        /// Every exception, such as a missing executable, is swallowed.
        /// </summary>
        public static void RunCommand(string FileName, String Parameters, bool Wait)
        {
            try
            {
                string fullName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
                System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                proc.WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
                proc.FileName = fullName;
                proc.Arguments = Parameters;
                proc.UseShellExecute = false;
                proc.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                proc.RedirectStandardOutput = false;
                System.Diagnostics.Process exed = System.Diagnostics.Process.Start(proc);
                if (Wait)
                    exed.WaitForExit();
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Parameters is the document path. Process.Start opens it with its associated program
        /// through the shell. If no new process is returned, the wait throws and is swallowed, so
        /// the method returns without waiting.
        /// </summary>
        public static void RunWord(String Parameters, bool Wait)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                proc.FileName = Parameters;
                System.Diagnostics.Process exed = System.Diagnostics.Process.Start(proc);
                if (Wait)
                    exed.WaitForExit();
            }
            catch (Exception ex) { }
        }

        public static void RunXmetal(String Parameters, bool Wait)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                // The path is wrapped in double quotes.
                proc.FileName = "\"" + Parameters + "\"";
                System.Diagnostics.Process exed = System.Diagnostics.Process.Start(proc);
                if (Wait)
                    exed.WaitForExit();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Drops everything from each '&lt;' to the next '&gt;' and turns newline pairs and
        /// "&amp;nbsp;" into spaces. For example, "&lt;b&gt;Hi&lt;/b&gt;&amp;nbsp;there" becomes
        /// "Hi there".
        /// </summary>
        public static string RemoveHTMLEncoding(string HTMLString)
        {
            string retString = "";
            bool inTag = false;
            for (int i = 0; i < HTMLString.Length; i++)
            {
                // Everything between "<" and ">" is dropped. Line breaks and &nbsp; become spaces.
                if (HTMLString.Substring(i, 1) == "<")
                {
                    inTag = true;
                }
                else
                {
                    if (!inTag) retString = retString + HTMLString.Substring(i, 1);
                    else
                    {
                        if (HTMLString.Substring(i, 1) == ">")
                        {
                            inTag = false;
                        }
                    }
                }
            }
            return retString.Replace(Environment.NewLine, " ").Replace("&nbsp;", " ");
        }

        public static string GetPdfText(string fileName)
        {
            return PDFFunctions.ExtractPDFText(fileName);
        }


        /// <summary>
        /// Writes the bytes to a temp file with the original extension, then extracts from it. .txt
        /// is read as is, .xml has its tags turned into spaces, Word types give Word's HTML and
        /// Excel types give an HTML table of the first sheet. Any other extension returns an empty
        /// string.
        /// </summary>
        static public string GetMediaText(byte[] Media, string FileName)
        {
            string tempPath = Path.GetTempPath();
            string filename = "temp" + DateTime.Now.Millisecond.ToString() + Path.GetExtension(FileName);
            filename = System.IO.Path.Combine(tempPath, filename);
            if (Path.GetExtension(FileName).ToLower() == ".txt")
            {
                System.IO.File.WriteAllBytes(filename, Media);
                return System.IO.File.ReadAllText(filename);
            }
            if (Path.GetExtension(FileName).ToLower() == ".xml")
            {
                System.IO.File.WriteAllBytes(filename, Media);
                string tempText = System.IO.File.ReadAllText(filename);
                return removeTags(tempText);
            }
            if (isWordFile(FileName) || isExcelFile(FileName))
            {
                FileStream MyFileStream = new FileStream(filename, FileMode.Create);

                try
                {
                    BinaryWriter MyWriter = new BinaryWriter(MyFileStream);
                    MyWriter.Write(Media);
                    MyFileStream.Close();
                }
                catch (Exception ex)
                {
                }
                if (isWordFile(FileName))
                {
                    String newText = GetWordText(filename);
                    return newText;
                }
                if (isExcelFile(FileName)) return GetExcelText2(filename);
                if (isPdfFile(filename)) return GetPdfText(filename);
            }
            return "";
        }

        /// <summary>
        /// Dispatches like the byte overload but reads the path in place, and .pdf files are also
        /// handled here through PDFFunctions.
        /// </summary>
        static public string GetMediaText(string filePath)
        {
            if (Path.GetExtension(filePath).ToLower() == ".txt")
            {
                return System.IO.File.ReadAllText(filePath);
            }
            if (Path.GetExtension(filePath).ToLower() == ".xml")
            {
                string tempText = System.IO.File.ReadAllText(filePath);
                return removeTags(tempText);
            }
            if (isWordFile(filePath))
            {
                String newText = GetWordText(filePath);
                return newText;
            }
            if (isExcelFile(filePath))
            {
                return GetExcelText2(filePath);
            }
            if (isPdfFile(filePath)) return GetPdfText(filePath);
            return "";
        }

        /// <summary>
        /// Reads the first worksheet's used range through Excel automation into an HTML table, one
        /// row per &lt;tr&gt; with each cell HTML-encoded and empty cells as &amp;nbsp;. To clean
        /// up, it notes the Excel processes running before creating the application, picks one
        /// whose Id was not in that list, and kills it after quitting.
        /// </summary>
        private static string GetExcelText2(string filePath)
        {
            Process[] exProcesses = Process.GetProcessesByName("EXCEL"); //before opening the excel file, keep a count of how many are running.
            //ExcelWorksheets CONNECT to EXCEL APPLICATION OR OPENS ONE IF IT NOT OPENED YET:
            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            //We want to kill the EXCEL which has just opened, instead of any EXCEL process that is already running, so let's record the Id of the newly opened EXCEL process...
            //GET THE PROCESS THAT IS STARTED NOW FOR EXCEL, WHICH IS SUPPOSED TO BE OUR CURRENT EXCEL INSTANCE BECAUSE EXCELApp IS OPENED AFTER THE FIRST COUNTING
            Process[] exProcessNEW = Process.GetProcessesByName("EXCEL");
            Process myExcelProcess = null;
            foreach (Process ex in exProcessNEW)
            {
                int ProcessId = ex.Id;
                bool isNew = false;
                for (int i = 0; i < exProcesses.Length; i++)
                {
                    // isNew is set when the Id was already in the earlier list, so the process
                    // kept below is one that was not.
                    if (ProcessId == exProcesses[i].Id)
                    {
                        isNew = true;
                        break;
                    }
                }
                if (!isNew)
                {
                    myExcelProcess = ex;
                    break;
                }
            }
            //It may be useful to give your Excel a RANDOM catpion, in case you are eventually going to launch MULTIPLE instances of EXCEL:
            excel.Caption = System.Guid.NewGuid().ToString().ToUpper();
            string caption = excel.Caption;
            string name = excel.Name;

            object optionalValue = System.Reflection.Missing.Value;

            // Opened read-only, so the file is not changed.
            Microsoft.Office.Interop.Excel.Workbook wrkbk = excel.Workbooks.Open(
                filePath,                   //object filename
                0,                          //object updateLinks,  //DEFAULT setting: 0
                true,                       //object readOnly
                5,                          //object format  //delimiter
                "",                         //object password
                "",                         //object writeResPassword
                true,                       //object ignoreReadOnlyRecommended
                Excel.XlPlatform.xlWindows, //object origin
                "\t",                       //object delimiter
                false,                      //object editable
                false,                      //object notify
                0,                          //object converter
                  true,                       //object addToMRU
                  true,                       //local
                  Excel.XlCorruptLoad.xlNormalLoad //object corruptLoad
            );

            Excel.Sheets oSheets = wrkbk.Worksheets;
            Excel.Worksheet oWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)oSheets[1];


            string returnWorkbook = "<table  border=\"1\">" + Environment.NewLine;

            Excel.Range oRng = oWorksheet.UsedRange;
            int intLastCol = oRng.Columns.Count;
            int intLastRow = oRng.Rows.Count;

            // ColumnAbsolute is nonzero and RowAbsolute is 0, giving an address like "$A1:$D20".
            // The text after ":$" is "D20", and the loop below cuts it at the first digit, leaving
            // the last column letter "D".
            string strAddress = oRng.get_Address(0, intLastCol, Excel.XlReferenceStyle.xlA1, null, null);
            strAddress = strAddress.Substring(strAddress.IndexOf(":$") + 2);
            for (int j = 0; j < strAddress.Length; j++)
            {
                try
                {
                    // Convert throws on a letter, so the loop continues until it reaches the first
                    // digit.
                    Convert.ToInt32(strAddress.Substring(j, 1));
                    strAddress = strAddress.Substring(0, j);
                    break;
                }
                catch
                {
                    continue;
                    // keep looking for the first numeric character.
                }
            }


            for (int row = 1; row <= intLastRow; row++)
            {
                returnWorkbook = returnWorkbook + "<tr>" + Environment.NewLine;

                Excel.Range oRngRow = oWorksheet.get_Range(@"A" + row.ToString(), strAddress + row.ToString());
                // Value2 of a one-row range is a 1-based two-dimensional array, read as (1, c).
                System.Array val = oRngRow.Cells.Value2 as Array;

                for (int c = 1; c <= intLastCol; c++)
                {
                    if (val.GetValue(1, c) == null)
                    {
                        returnWorkbook = returnWorkbook + Environment.NewLine + "<td>&nbsp;</td>";
                    }
                    else
                    {
                        returnWorkbook = returnWorkbook + Environment.NewLine + "<td>" + System.Net.WebUtility.HtmlEncode(val.GetValue(1, c).ToString()) + "</td>";

                    }
                }
                returnWorkbook = returnWorkbook + Environment.NewLine + "</tr>" + Environment.NewLine;
            }
            returnWorkbook = returnWorkbook + Environment.NewLine + "</table>" + Environment.NewLine;
            // The workbook closes without saving, Excel quits, the COM object is released and a
            // garbage collection runs before the process is killed.
            wrkbk.Close(false, optionalValue, optionalValue);
            excel.Quit();
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
            GC.Collect();

            //CLEAN UP EXCEL OBJECTS (VERY IMPORTANT)
            //Now you can kill the EXCEL which has just opened, giving you a much cleaner way to clean up garbage objects and avoid memory leaks :)
            if (myExcelProcess != null)
            {
                myExcelProcess.Kill();
            }
            return returnWorkbook;
        }

        /// <summary>
        /// Every tag is replaced by two spaces, one for its '&lt;' and one for its '&gt;', and the
        /// text between tags is kept. For example, "&lt;a&gt;x&lt;/a&gt;" becomes "  x  ".
        /// </summary>
        private static string removeTags(string xmlText)
        {
            System.Text.StringBuilder returnString = new System.Text.StringBuilder();
            string newXmlText = "";
            bool isInsideTag = false;
            for (int ii = 0; ii < xmlText.Length; ii++)
            {
                if (isInsideTag)
                {
                    if (xmlText.Substring(ii, 1) == ">")
                    {
                        isInsideTag = false;
                        returnString.Append(" ");
                    }
                }
                else
                {
                    if (xmlText.Substring(ii, 1) == "<")
                    {
                        isInsideTag = true;
                        returnString.Append(" ");
                    }
                    else
                    {

                        returnString.Append(xmlText.Substring(ii, 1));
                    }
                }
            }
            newXmlText = returnString.ToString();
            return newXmlText;
        }




        /// <summary>
        /// Finds files matching fileName exactly in the starting directory and files containing it
        /// anywhere in their names in every subdirectory. The paths are joined with ';' and split
        /// again. With no matches, the result is an array holding one empty string.
        /// </summary>
        public static string[] SearchForFileName(string startingDirectory, string fileName)
        {
            string allFiles = "";
            string[] targetDirectory = Directory.GetFiles(startingDirectory, fileName);
            
            foreach (string fil in targetDirectory)
            {
                allFiles = allFiles+fil+";";
            }
            DirSearch(startingDirectory, fileName, ref allFiles);

            if (allFiles.EndsWith(";")) allFiles = allFiles.Substring(0, allFiles.Length - 1);
            return allFiles.Split(new Char[] { ';' });
        }

        /// <summary>
        /// Searches depth first, appending "path;" for each match. An exception anywhere in the
        /// loop, such as denied access, ends the search at this level, including the sibling
        /// folders not yet visited.
        /// </summary>
        private static void DirSearch(string startingDirectory, string fileName, ref string foundPaths)
        {
            try
            {
                foreach (string subDir in Directory.GetDirectories(startingDirectory))
                {
                    string[] targetDirectory = Directory.GetFiles(subDir, "*" + fileName + "*");
                    
                    foreach (string fil in targetDirectory)
                    {
                        foundPaths = foundPaths + fil + ";";
                    }
                    DirSearch(subDir, fileName, ref foundPaths);
                }
            }
            catch
            {
                // no permissions, so no search.
            }
        }
    }
}
