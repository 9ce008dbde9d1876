/*
 * Shows an attached document from a record with the search terms highlighted, and prepares chosen
 * page ranges for printing. The query string carries, separated by '+', a directory name, a
 * related table, a record id and a media sequence, followed by the session tail. Page_Load parses
 * these on first load, normalises the session's search words into Words and calls ReadMedia. When
 * the stored original path looks like a Word or text file and the session holds an FTP directory
 * and a Word automation command, ReadMedia copies the file, colours matching terms red through
 * Word automation and redirects to that command. Otherwise it fetches the document as HTML,
 * paginates it with Markup and keeps a print copy in the session, which Button5_Click later slices
 * by page list and passes to PrintRouter.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.Office;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Word;
using System.Runtime.InteropServices;
using Alvavik.SystemFramework;

namespace QuateNor
{
    public partial class DocumentViewer : System.Web.UI.Page
    {
        #region Variables
        /// <summary>
        /// Filled from the query string in Page_Load on the first load only; page fields are not
        /// kept across requests.
        /// </summary>
        private int recordID;
        private int mediaSeq;
        private string relatedTable;
        private string directoryName;
        private int wordNumber;
        private int occurances;
        /// <summary>
        /// Search terms split on single spaces, so it can hold empty entries; markWords rewrites
        /// entries in place.
        /// </summary>
        private string[] Words;
        private ArrayList WordsArray;
        private string connection;
        private string header;
        private string footer;
        private string WebServiceAddress;
        private string tablePrefix;
        private string tableSuffix;
        private bool isTable;
        /// <summary>
        /// Characters that may border a match in isItDelimited, including space and newline.
        /// </summary>
        private string Delimiters = " ;:{}~#$^_|\\/\'.,-><$\"()[]& !?*" + Environment.NewLine;
        /// <summary>
        /// Terms shorter than this are dropped by markWords and skipped by foundString.
        /// </summary>
        private int minimumLength = 2;
        private string tempdir = "";
        private string SessionID = "";

        /// <summary>
        /// Word interop state; the object fields below are passed by ref to Word methods whose
        /// optional parameters take object, and missing means Word's default.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document aDoc;//	the document
        private object iFileName;
        private Microsoft.Office.Interop.Word.Application WordApp;
        private object readOnly = true;
        private object notReadOnly = false;
        private object isVisible = false;
        private object missing = System.Reflection.Missing.Value;
        private object falseObj = false;
        private object trueObj = true;
        private object encoding = false;
        /// <summary>
        /// Passed as the Replace argument of Find.Execute in MarkWord so every match is replaced.
        /// </summary>
        private object replaceAll = WdReplace.wdReplaceAll;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Restores the session before anything reads it, and wraps any session footer in small
        /// font followed by two breaks, ready for ImportText and Markup in ReadMedia.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
                SQLSession.RestoreSession(ref SessionID, Session);
            if (Session["footer"] == null)
                footer = "";
            else
            {
                footer = Session["footer"].ToString();
                footer = "<font size=\"2\">" + footer + "</font><br /><br />";
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
                    SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
                if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
                    SQLSession.RestoreSession(ref SessionID, Session);
                RestartControl.Text = SessionID;
            }
            else
                SessionID = RestartControl.Text;
            // Temporary work folder under the server root; FullTextFileName is built inside it.
            tempdir = Path.Combine(global::Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, "TempWorkDirectory");
            
            if (!IsPostBack)
            {
                this.CurrentSequence.Text = "0";
                // For a query such as "Dir+Tbl+12+3+Session=abc", this gives directoryName "Dir",
                // relatedTable "Tbl", recordID 12 and mediaSeq 3; a missing or non-numeric id or
                // sequence becomes -1.
                string[] dir = Request.QueryString.ToString().Split('+');
                this.directoryName = dir[0];
                this.relatedTable = dir[1];
                try
                {
                    this.recordID = Convert.ToInt32(dir[2]);
                }
                catch
                {
                    this.recordID = -1;
                }
                try
                {
                    this.mediaSeq = Convert.ToInt32(dir[3]);
                }
                catch
                {
                    this.mediaSeq = -1;
                }
                this.SearchWords.Text = (string)Session["SearchWords"];
                // Related words are appended only when they contain something other than
                // semicolons.
                if ((Session["RelatedWords"] != null) && (Session["RelatedWords"].ToString().Replace(";", " ") != string.Empty))
                    this.SearchWords.Text = this.SearchWords.Text + " " + Session["RelatedWords"].ToString();
                // Cuts from one character before '="' through the next quote, so 'ab X="cd" ef'
                // becomes 'ab  ef'.
                if (this.SearchWords.Text.IndexOf("=\"") > -1)
                {
                    int q1 = this.SearchWords.Text.IndexOf("=\"") - 1;
                    int q2 = this.SearchWords.Text.IndexOf("\"", q1 + 3);
                    if (q2 > q1)
                        this.SearchWords.Text = this.SearchWords.Text.Substring(0, q1) + this.SearchWords.Text.Substring(q2 + 1);
                }
                // Uppercases and turns &, the space-surrounded words AND, OR, NOT and TO, commas
                // and periods into spaces; repeated spaces then give empty entries after Split.
                this.SearchWords.Text = this.SearchWords.Text.Replace("&", " ").ToUpper();
                this.SearchWords.Text = this.SearchWords.Text.Replace(" AND ", " ");
                this.SearchWords.Text = this.SearchWords.Text.Replace(" OR ", " ");
                this.SearchWords.Text = this.SearchWords.Text.Replace(" NOT ", " ");
                this.SearchWords.Text = this.SearchWords.Text.Replace(" TO ", " ");
                this.SearchWords.Text = this.SearchWords.Text.Replace(",", " ");
                this.SearchWords.Text = this.SearchWords.Text.Replace(".", " ");
                this.Words = this.SearchWords.Text.Split(' ');
                if (this.HTMLText.Text == string.Empty)
                    this.ReadMedia(false);
            }
            // Saves the session to SQL on every request, so values such as PrintPart are there
            // when a later request restores it.
            SQLSession.SaveSession(SessionID, Session);
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Impersonates the stored account, then either hands a highlighted Word copy to the
        /// automation command or renders paginated HTML into the page and the session.
        /// </summary>
        private void ReadMedia(bool getFull)
        {
            ImpersonationClass ic = new ImpersonationClass();
            // The first call stores the impersonation class's credentials in the session, and
            // later calls reuse them.
            if (Session["Login"] == null)
            {
                Session["Login"] = ic.LoginName;
                Session["Domain"] = ic.Domain;
                Session["PassWord"] = ic.PassWord;
            }
            ic.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());

            int LinesPerPage = 50;
            try
            {
                // Keeps 50 lines per page when the box is empty or not a number.
                LinesPerPage = Convert.ToInt32(this.LinesPerPage.Text);
            }
            catch
            {
            }
            global::Alvavik.BusinessHybrid.ImportExport.ImportText it = new global::Alvavik.BusinessHybrid.ImportExport.ImportText();
            string contents = "";
            // Temporary path made of the current year, month, day, hour, minute, second and
            // millisecond joined without separators; RFIFunctions.HTMLMarkup receives it.
            this.FullTextFileName.Text = tempdir + @"\tempdoc" + System.DateTime.Now.Year.ToString() + "" +
                System.DateTime.Now.Month.ToString() + "" +
                System.DateTime.Now.Day.ToString() + "" +
                System.DateTime.Now.Hour.ToString() + "" +
                System.DateTime.Now.Minute.ToString() + "" +
                System.DateTime.Now.Second.ToString() + "" +
                System.DateTime.Now.Millisecond.ToString();
            it.LargeDocumentSize = 2000000;

            if (isDocFile() && (Session["FTPDirectory"] != null) && (Session["WordAutomationCommand"] != null))
            {
                
                
                global::Alvavik.BusinessHybrid.MediaData dt = new global::Alvavik.BusinessHybrid.MediaData();
                global::Alvavik.BusinessHybrid.DataDirectoryInfo dd = (global::Alvavik.BusinessHybrid.DataDirectoryInfo)Session["DataDirectoryInfo"];
                dt.ConnectionString = dd.ConnectionStrings[this.relatedTable];
                dt.Where.Record_id.Value = this.recordID;
                dt.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                dt.Where.Mediasequence.Value = this.mediaSeq;
                dt.Where.Mediasequence.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                dt.Where.Mediasequence.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                // Same filter as isDocFile: record id, media sequence, and a LIKE pattern on
                // Properties in which [_] matches a literal underscore.
                dt.Where.Properties.Value = "% [_][_]n";
                dt.Where.Properties.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
                dt.Where.Properties.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                dt.Query.Load();
                if (dt.DefaultView.Count > 0)
                {
                    string ext = Path.GetExtension(dt.DefaultView[0]["originalPath"].ToString());
                    // A path without an extension defaults to ".doc", and an extension without a
                    // leading dot gets one.
                    if (ext == string.Empty)
                        ext = ".doc";
                    if (!ext.StartsWith("."))
                        ext = "." + ext;
                    String Destination = Session["FTPDirectory"].ToString();
                    // Only the file name from GetTempFileName, plus the extension, is used, so the
                    // copy is placed in the FTP directory.
                    string fileName = Path.Combine(Destination, Path.GetFileName(Path.GetTempFileName() + ext));
                    String filePath = dt.FilePath;
                    File.Copy(filePath, fileName, true);
                    markWords(fileName);
                    // Appends the file name, a '+', and the terms joined by '&' with double quotes
                    // turned into single quotes; terms "RIVER BOAT" give "...file+RIVER&BOAT".
                    string query = Session["WordAutomationCommand"] + fileName + "+" + SearchWords.Text.Replace(" ", "&").Replace("\"", "'");
                    
                    Response.Redirect(query);
                    return;
                }
            }


            contents = it.GetAttachedDocument(this.relatedTable, this.recordID, this.mediaSeq, this.directoryName, "", this.Words, footer);
            // An XML result is treated as MEP and converted to HTML unless Session["XMLType"]
            // names another type.
            if (contents.ToLower().IndexOf("<?xml ") > -1)
                if ((Session["XMLType"] == null) || (Session["XMLType"].ToString().ToLower() == "mep"))
                {
                    global::Alvavik.BusinessHybrid.ImportExport.RenderMEP mep = new global::Alvavik.BusinessHybrid.ImportExport.RenderMEP();
                    contents = mep.ConvertMEP2HTML(contents);
                }
            // This marker means the media is shown by DocumentLink instead, which receives the
            // same query string and session tail.
            if (contents == "Use Document Link")
            {
                Response.Redirect("DocumentLink.aspx?" + Request.QueryString.ToString() + SessionID);
            }
            // Strips the "Preview" prefix, and RFIFunctions additionally writes its own markup to
            // FullTextFileName.
            if ((contents.Length > 7) && (contents.Substring(0, 7) == "Preview"))
            {
                contents = contents.Substring(7);
                RFIFunctions rfi = new RFIFunctions();
                rfi.HTMLMarkup(this.relatedTable, this.recordID, this.mediaSeq, this.directoryName, this.FullTextFileName.Text, this.Words, footer, LinesPerPage);
            }
            
            // Content starting with "<table" in any case switches Markup to table mode, and the
            // header gets a TABLEFORMAT marker.
            if (contents.Length > 6)
            {
                if (contents.Substring(0, 6).ToLower() == "<table")
                    isTable = true;
            }
            tablePrefix = "<table width=\"100%\" style=\"margin: 2px\"><tr><td style=\"width: 100%\">";
            tableSuffix = "</td></tr></table>";
            // The header comes from the HEADER comment inside the content, with line breaks turned
            // into <br />.
            this.header = GetHeader(contents).Replace(Environment.NewLine, "<br />").Replace("\r", "<br />");
            this.header = "<font size=\"2\">" + this.header + "</font>";
            if(this.isTable)
                this.header = "<!--TABLEFORMAT-->" + this.header;
            Session["PrintHeader"] = header;
            ic.Unimpersonate();
            Markup markup = new Markup(LinesPerPage);
            // Renders twice: with header and footer for the screen, and without them for the print
            // copy kept in PrintPart.
            this.HTMLText.Text = markup.HTMLMarkup(contents, header, footer, Words, false, "", isTable);
            string newPrintPart = markup.HTMLMarkup(contents, "", "", Words, false, "", isTable);
            // Markup output starts with a comment such as "<!--:a=5;b=12-->", which gives
            // HighPageNumber 5 and NumberOfOccurances 12. IndexOf returns -1 when there is no
            // "-->", so pageIndex is 2, and the test below detects that case.
            int pageIndex = this.HTMLText.Text.IndexOf("-->") + 3;
            if (pageIndex > 2)
            {
                string pageInfo = this.HTMLText.Text.Substring(0, pageIndex).Replace("<!--:", "").Replace("-->", "");
                string[] splits = pageInfo.Split(';');
                string[] s1 = splits[0].Split('=');
                this.HighPageNumber.Text = s1[1];
                s1 = splits[1].Split('=');
                this.NumberOfOccurances.Text = s1[1];
            }
            else
            {
                // Without the page comment, both the page count and the occurrence count default
                // to 1.
                this.HighPageNumber.Text = "1";
                this.NumberOfOccurances.Text = "1";
            }
            this.HTMLText.Text = this.HTMLText.Text.Substring(pageIndex);
            this.FullTextPrefix.Text = this.tablePrefix + this.HTMLText.Text + this.tableSuffix;
            // The print rendering is wrapped in the same table markup; GetPage and Button5_Click
            // read it back.
            Session["PrintPart"] = this.tablePrefix + newPrintPart + this.tableSuffix;
            
        }
        /// <summary>
        /// Returns true when the first matching row's original path contains ".doc" or ".txt" in
        /// any case; ".docx" paths already match ".doc". Returns false when no row matches.
        /// </summary>
        private bool isDocFile()
        {
            
            global::Alvavik.BusinessHybrid.MediaData dt = new global::Alvavik.BusinessHybrid.MediaData();
            global::Alvavik.BusinessHybrid.DataDirectoryInfo dd = (global::Alvavik.BusinessHybrid.DataDirectoryInfo)Session["DataDirectoryInfo"];
            dt.ConnectionString = dd.ConnectionStrings[this.relatedTable];
            dt.Where.Record_id.Value = this.recordID;
            dt.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            dt.Where.Mediasequence.Value = this.mediaSeq;
            dt.Where.Mediasequence.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            dt.Where.Mediasequence.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            dt.Where.Properties.Value = "% [_][_]n";
            dt.Where.Properties.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            dt.Where.Properties.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            dt.Query.AddResultColumn("record_id");
            dt.Query.AddResultColumn("id");
            dt.Query.AddResultColumn("mediasequence");
            dt.Query.AddResultColumn("originalPath");
            dt.Query.Load();
            if (dt.DefaultView.Count > 0)
                if ((dt.DefaultView[0]["originalPath"].ToString().ToLower().IndexOf(".doc") > -1) || (dt.DefaultView[0]["originalPath"].ToString().ToLower().IndexOf(".txt") > -1)
                    || (dt.DefaultView[0]["originalPath"].ToString().ToLower().IndexOf(".docx") > -1))
                    return true;
            return false;
        }
        /// <summary>
        /// Opens the copy in a hidden Word instance, removes any protection, joins quoted phrases,
        /// drops short terms and colours each remaining term red. It then protects the document for
        /// reading only with a fixed password, saves it and quits Word.
        /// </summary>
        private void markWords(String wordFile)
        {
            WordApp = new Microsoft.Office.Interop.Word.Application();
            String Destination = Path.GetDirectoryName(wordFile);
            String logFilePath = Path.Combine(Destination, "log.txt");
            WordApp.Visible = false;
            iFileName = wordFile;
            
            try
            {
                aDoc = WordApp.Documents.Open(ref iFileName, ref missing,
                    ref notReadOnly, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref isVisible, ref missing, ref missing, ref missing, ref missing);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to activate the requested document." + Environment.NewLine + e.Message);
            }
            // A null document sends the user to StartError with a message.
            if (aDoc == null) 
                Response.Redirect("StartError.aspx?Unable to open the requested document");
            try 
            {
                aDoc.Activate();
            }
            catch (Exception e)
            {
                throw new Exception("Unable to open the requested document." + Environment.NewLine + e.Message);
            }
            if (aDoc.ProtectionType != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                aDoc.Unprotect(ref missing);
            aDoc.ActiveWindow.View.Type = WdViewType.wdPrintView;
            int n = 0;
            // A term starting with a quote absorbs the following terms up to the first one ending
            // with a quote, so ["\"OLD", "MILL\"", "RIVER"] becomes ["old mill", "", "river"];
            // with no closing quote only the quote is removed.
            for (n = 0; n < Words.Length; n++)
            {
                int m = -1;
                if (Words[n].StartsWith("\""))
                {
                    for (m = n + 1; m < Words.Length; m++)
                    {
                        if (Words[m].EndsWith("\""))
                            break;
                    }
                    if ((m > n) && (m < Words.Length))
                    {
                        string ws1 = Words[n];
                        for (int x = n + 1; x <= m; x++)
                        {
                            ws1 = ws1 + " " + Words[x];
                            Words[x] = "";
                        }
                        Words[n] = ws1;
                    }
                }
                Words[n] = Words[n].Replace("\"", "").ToLower();
            }
            // Blanks out terms shorter than minimumLength, counts the rest, and copies only those
            // into words2.
            int counter = 0;
            for (n = 0; n < Words.Length; n++)
            {
                if (Words[n].Length < minimumLength)
                    Words[n] = "";
                else
                    counter++;
            }
            string[] words2 = new string[counter];
            int count = 0;
            if (counter > 0)
                foreach (string word in Words)
                    if (word != string.Empty)
                    {
                        words2[count] = word;
                        count++;
                    }
            try
            {
                foreach (string s in words2)
                    if (s != string.Empty)
                        MarkWord(s);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to highlight search terms in the requested document." + Environment.NewLine + e.Message);
            }
            
            // Protection is applied after marking, because Find and Replace needs the document
            // unprotected; the protected state is what gets saved.
            object oPassword = "noprotect";
            try
            {
                aDoc.Protect(WdProtectionType.wdAllowOnlyReading, ref missing, ref oPassword, ref missing, ref missing);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to protect the requested document." + Environment.NewLine + e.Message);
            }
            try
            {
                aDoc.Save();
            }
            catch (Exception e)
            {
                throw new Exception("Unable to save the requested document." + Environment.NewLine + e.Message);
            }
            // Closes without saving again, since Save already ran, and quits the Word instance
            // created at the start of this method.
            aDoc.Close(ref falseObj , ref missing, ref missing);
            WordApp.Quit(ref falseObj, ref missing, ref missing);
        }

        /// <summary>
        /// Red-colours every occurrence with replace-all; "^&amp;" puts the found text back
        /// unchanged, so only its formatting changes. A single word is searched with a leading
        /// space so a match starts at a word boundary, and the space is coloured too. Execute has
        /// fifteen optional parameters, so it is called by reflection with an argument array.
        /// errorstring records the last step reached and is put in front of the rethrown message.
        /// </summary>
        private void MarkWord(string word)
        {
            string errorstring = "";
            try
            {
                errorstring = "a100";
                aDoc.ActiveWindow.Selection.Find.ClearFormatting();
                errorstring = "a101";
                if (word.IndexOf(" ") > -1)
                    aDoc.ActiveWindow.Selection.Find.Text = word;
                else
                    aDoc.ActiveWindow.Selection.Find.Text = " " + word;
                errorstring = "a102";
                aDoc.ActiveWindow.Selection.Find.MatchCase = false;
                errorstring = "a103";
                aDoc.ActiveWindow.Selection.Find.Replacement.ClearFormatting();
                errorstring = "a104";
                aDoc.ActiveWindow.Selection.Find.Replacement.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
                errorstring = "a105";
                aDoc.ActiveWindow.Selection.Find.Replacement.Text = "^&";
                errorstring = "a106";
                object[] args = new object[]{this.missing, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing,
				 this.missing, this.missing, this.replaceAll, this.missing, this.missing, this.missing, this.missing};
                aDoc.ActiveWindow.Selection.Find.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, aDoc.ActiveWindow.Selection.Find, args);
            }
            catch (Exception e)
            {
                throw new Exception(errorstring + " Error marking word: " + word + "." + Environment.NewLine + e.Message);
            }

        }


        
        /// <summary>
        /// Returns the text between "&lt;!--HEADER: " and the next "--&gt;"; when the marker is
        /// absent IndexOf gives -1, so start becomes 11 and fails the start &gt; 11 test. For
        /// example, "&lt;!--HEADER: Box 4--&gt;rest..." gives "Box 4", and inputs under 20
        /// characters give "".
        /// </summary>
        private string GetHeader(string HTMLText)
        {
            if (HTMLText.Length < 20)
                return "";
            int start = HTMLText.IndexOf("<!--HEADER: ") + 12;
            int end = HTMLText.IndexOf("-->", start);
            if ((start > 11) && (end > -1) && (end > start))
                return HTMLText.Substring(start, end - start);
            else
                return "";
        }
        /// <summary>
        /// Returns the length of the first term of at least minimumLength that matches the text at
        /// Position in any case and is bordered by delimiters. The first term that matches without
        /// delimiters returns -1 straight away, without trying later terms.
        /// </summary>
        private int foundString(string[] Words, string HTMLString, int Position)
        {
            foreach (string s in Words)
                if ((s.Trim().Length >= this.minimumLength) && (Position + s.Length < HTMLString.Length))
                    if (s.ToLower() == HTMLString.Substring(Position, s.Length).ToLower())
                        if (this.isItDelimited(HTMLString, Position, s.Length))
                            return s.Length;
                        else
                            return -1;
            return -1;
        }
        /// <summary>
        /// Checks that the characters just before and just after the span are in Delimiters; a
        /// space is appended when the span reaches the end so a following character exists.
        /// </summary>
        private bool isItDelimited(string fullString, int position, int length)
        {
            if (position == 0)
                fullString = " " + fullString;
            if (position + length >= fullString.Length)
                fullString = fullString + " ";
            int adjust = position - 1;
            int adjust1 = position + length;
            if ((this.Delimiters.IndexOf(fullString.Substring(adjust, 1)) > -1) && (this.Delimiters.IndexOf(fullString.Substring(adjust1, 1)) > -1))
                return true;
            return false;
        }
        /// <summary>
        /// True when the string starts with '&amp;' and contains a ';' anywhere; the string must
        /// not be empty.
        /// </summary>
        private bool IsAMPHTMLCode(string code) //check for &...;
        {
            if (code.Substring(0, 1) == "&")
                if (code.IndexOf(';') > -1)
                    return true;
            return false;
        }
        /// <summary>
        /// Page N runs from the marker "&lt;!--PAGE:N-1" (or from the start for page 1) up to
        /// "&lt;!--PAGE:N" in Session["PrintPart"], so page 3 spans from "&lt;!--PAGE:2" to
        /// "&lt;!--PAGE:3". Any missing marker or reversed order gives "".
        /// </summary>
        private string GetPage(int PageToGet)
        {
            if (PageToGet < 1)
                return "";
            int pageStart = -1;
            int pageEnd = -1;
            if (PageToGet == 1)
                pageStart = 0;
            else
            {
                int lookfor = PageToGet - 1;
                pageStart = Session["PrintPart"].ToString().IndexOf("<!--PAGE:" + lookfor.ToString());
                if (pageStart == -1)
                    return "";
            }
            pageEnd = Session["PrintPart"].ToString().IndexOf("<!--PAGE:" + PageToGet.ToString());
            if (pageEnd == -1)
                return "";
            if (pageEnd > pageStart)
                return Session["PrintPart"].ToString().Substring(pageStart, pageEnd - pageStart);
            return "";
        }
        /// <summary>
        /// Reads the first line of WebService.config in the application folder into the field and
        /// Session["WebService"]; nothing changes when the file is absent.
        /// </summary>
        private void GetWebAddress()
        {
            string s = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "WebService.config");
            if (File.Exists(s))
            {
                StreamReader sr = new StreamReader(s);
                this.WebServiceAddress = sr.ReadLine();
                Session["WebService"] = this.WebServiceAddress;
                sr.Close();
            }
        }
        /// <summary>
        /// Builds the print text from a list such as "1-3,5", putting the divider after each page.
        /// With 4 pages, "2-9,6,0" yields pages 2, 3 and 4, skips 6, and turns 0 into page 1; an
        /// empty list means all pages.
        /// </summary>
        protected void Button5_Click(object sender, EventArgs e)
        {
            string pageDivider = "<P CLASS=\"pagebreakhere\">"; //PAGEBREAKER
            int totalPages = -1;
            string newContents = "";
            try
            {
                totalPages = Convert.ToInt32(this.HighPageNumber.Text);
            }
            catch
            {
                totalPages = 1;
            }
            if (this.PageNumber.Text == string.Empty)
                PageNumber.Text = "1-" + totalPages.ToString();
            string[] pages = this.PageNumber.Text.Split(',');
            foreach (string s in pages)
                if (s.IndexOf("-") > -1)
                {
                    string[] splits = s.Split('-');
                    int pageStart = -1;
                    int pageEnd = -1;
                    try
                    {
                        pageStart = Convert.ToInt32(splits[0]);
                        if (pageStart > totalPages)
                            pageStart = totalPages;
                        pageEnd = Convert.ToInt32(splits[1]);
                        if (pageEnd > totalPages)
                            pageEnd = totalPages;
                    }
                    catch
                    {
                    }
                    // A range whose start cannot be parsed stops the whole list; an unparsable end
                    // leaves pageEnd at -1, so that range is skipped.
                    if (pageStart == -1)
                        break;
                    if (pageStart <= pageEnd)
                    {
                        for (int pageCount = pageStart; pageCount <= pageEnd; pageCount++)
                            newContents = newContents + this.GetPage(pageCount) + pageDivider;
                    }
                }
                else
                {
                    int pageToGet = 1;
                    try
                    {
                        // An unparsable single entry keeps the default of 1 and prints page 1.
                        pageToGet = Convert.ToInt32(s);
                    }
                    catch
                    {
                    }
                    if ((pageToGet > 0) && (pageToGet <= totalPages))
                        newContents = newContents + this.GetPage(pageToGet) + pageDivider;
                    else if (pageToGet < 1)
                        newContents = newContents + this.GetPage(1) + pageDivider;
                }
            // Drops everything through the first "</script>" (9 characters) when it appears after
            // index 1, then drops the trailing divider and anything from "</body" on.
            int jsCount = newContents.IndexOf("</script>");
            if (jsCount > 1)
                newContents = newContents.Substring(jsCount + 9);
            if (newContents.EndsWith(pageDivider))
                newContents = newContents.Substring(0, newContents.Length - pageDivider.Length);
            int endCount = newContents.ToLower().IndexOf("</body");
            if (endCount > -1)
                newContents = newContents.Substring(0, endCount);
            // Repeatedly removes the text from the first "accession:" in any case through the
            // first "_<br /><br />" (13 characters), while that marker lies after it.
            endCount = newContents.ToLower().IndexOf("accession:");
            int breakCount = newContents.IndexOf("_<br /><br />");
            while(breakCount > endCount)
            {
                newContents = newContents.Substring(0, endCount) + newContents.Substring(breakCount + 13);
                endCount = newContents.ToLower().IndexOf("accession:");
                breakCount = newContents.IndexOf("_<br /><br />");
            }
            // PrintRouter receives the result through the session, and the redirect carries the
            // session tail.
            Session["PrintContents"] = newContents;
            Response.Redirect("PrintRouter.aspx?" + SessionID);
        }
        #endregion
    }
}
