/*
 * Highlights search words in an HTML document and splits it into numbered pages for display.
 * HTMLMarkup normalizes the query words, trims the HTML to its body, then walks the text character
 * by character. During that walk it skips tags and character entities, wraps each delimited match
 * in a numbered anchor, inserts page markers when the count of <br tags passes linesPerPage, and
 * periodically writes progress to a status file. ActuallyMarkup feeds it a header taken from an
 * HTML comment and saves the result, and BeginMarkup runs that work through a delegate. The scan
 * keeps its working text and counters in instance fields, so one instance handles one document at
 * a time.
 */
using System;
using System.IO;

namespace QuateNor
{
    public class Markup
    {
        /// <summary>
        /// Matches the signature of ActuallyMarkup so BeginMarkup can run it asynchronously.
        /// </summary>
        protected delegate bool MarkupDelegate(string HtmlText, string[] Words, string footer, string FullTextFileName);

        #region Private Variables

        /// <summary>
        /// Filled from Delimiters at the start of each HTMLMarkup call, and used by nextDelmiter to
        /// find the end of a non-matching word.
        /// </summary>
        private char[] DelimitersArray;
        private int occurances = 0;
        /// <summary>
        /// Working copy of the document during HTMLMarkup. foundString, isItDelimited and
        /// IsAMPHTMLCode all read it, and isItDelimited may pad it.
        /// </summary>
        private string returnString = "";
        private int minimumLength = 2;
        public int LargeDocumentSize = 40000;

        /// <summary>
        /// Number of &lt;br tags allowed on a page before a page marker is inserted; the
        /// one-argument constructor sets it.
        /// </summary>
        private int linesPerPage = 50;
        private string HighPageNumber = "1";
        private string NumberOfOccurances = "0";
        // the string for delimiters
        private string Delimiters = " ;:{}~#$^_|\\/'.,-><$\"()[]& !?*" + Environment.NewLine;
        #endregion

        #region Public

        public Markup()
        {
        }

        public Markup(int LinesPerPage)
        {
            linesPerPage = LinesPerPage;
        }

        /// <summary>
        /// Invokes ActuallyMarkup through the delegate's BeginInvoke, so it runs on a thread-pool
        /// thread and callback receives the IAsyncResult when it finishes.
        /// </summary>
        public IAsyncResult BeginMarkup(string HtmlText, string[] Words, string footer, string FullTextFileName, AsyncCallback callback, object asyncState)
        {
            MarkupDelegate del = new MarkupDelegate(this.ActuallyMarkup);
            return del.BeginInvoke(HtmlText, Words, footer, FullTextFileName, callback, asyncState);
        }

        protected void OnMarkupCompletion(IAsyncResult asyncResult)
        {
            System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;

        }

        public virtual bool ActuallyMarkup(string HtmlText, string[] Words, string footer, string FullTextFileName)
        {
            // do the mark up here
            string header = GetHeader(HtmlText);
            // Header line breaks become <br /> tags, which HTMLMarkup counts and subtracts from
            // the first page's line count.
            header = header.Replace(Environment.NewLine, "<br />");
            header = header.Replace("\r", "<br />");
            header = "<font size=\"2\">" + header + "</font>";
            // HTMLMarkup writes progress to FullTextFileName plus ".status" while it runs, and
            // removes that file at the end.
            string StatusFile = FullTextFileName + ".status";
            string Updated = this.HTMLMarkup(HtmlText, header, footer, Words, true, StatusFile, false);
            // The result is written under the bare name and only then renamed with an .html
            // suffix, so the .html file appears only once complete. File.Move throws if that
            // target already exists.
            System.IO.File.WriteAllText(FullTextFileName, Updated);
            System.IO.File.Move(FullTextFileName, FullTextFileName + ".html");
            return true;
        }
        /// <summary>
        /// Returns the text between "&lt;!--HEADER: " (12 characters) and the next "--&gt;"; for
        /// "&lt;!--HEADER: Annual report--&gt;" that is "Annual report". Input under 20 characters,
        /// or input without the marker, gives an empty string.
        /// </summary>
        private string GetHeader(string HTMLText)
        {
            if (HTMLText.Length < 20) return "";
            int start = HTMLText.IndexOf("<!--HEADER: ");
            if (start == -1) return "";
            start += 12;
            int end = HTMLText.IndexOf("-->", start);
            if (start > -1 && end > -1 && end > start)
            {
                return HTMLText.Substring(start, end - start);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the marked-up HTML and, as a side effect, rewrites the caller's Words array in
        /// place. The Words entries are first joined, lowercased and filtered. The body is then
        /// scanned once, with returnString growing as anchors and page markers are inserted, and
        /// index is moved past inserted text so it is not rescanned.
        /// </summary>
        public string HTMLMarkup(string HTMLString, string header, string footer, string[] Words, bool updateStatus, string StatusFile, bool isTable)
        {
            bool doUpdate = false;
            if (StatusFile != String.Empty)
            {
                doUpdate = true;
            }
            DelimitersArray = Delimiters.ToCharArray();

            string TempString = HTMLString.ToLower();

            int i = 0;
            for (i = 0; i < Words.Length; i++)
            {
                // Joins a quoted phrase split across entries: ["\"red", "barn\"", "farm"] becomes
                // ["red barn", "", "farm"]. If no later entry ends with a quote, no join happens
                // and only the quotes are stripped.
                if (Words[i].StartsWith("\""))
                {
                    int j = i + 1;
                    for (; j < Words.Length; j++)
                    {
                        if (Words[j].EndsWith("\""))
                        {
                            break;
                        }
                    }
                    // found end so build phrase
                    if (j > i && j < Words.Length)
                    {
                        string tstring = Words[i];
                        for (int k = i + 1; k <= j; k++)
                        {
                            tstring += " " + Words[k];
                            Words[k] = "";
                        }
                        Words[i] = tstring;
                    }
                }
                // Remove extra double quotes
                Words[i] = Words[i].Replace("\"", "");
                Words[i] = Words[i].ToLower();
            }

            // Clean up array to short or non existant words
            int NumWords = 0;
            // Entries shorter than minimumLength, or absent from the lowercased HTML as plain
            // substrings, are blanked. The survivors keep their order in NewWords, and that order
            // decides which word wins when two match at the same spot.
            for (i = 0; i < Words.Length; i++)
            {
                if (Words[i].Length < minimumLength || TempString.IndexOf(Words[i].ToLower()) == -1)
                {
                    Words[i] = "";
                }
                else
                {
                    NumWords++;
                }
            }
            // build new array
            string[] NewWords = new string[NumWords];
            int p = 0;
            if (NumWords > 0)
            {
                foreach (string WordString in Words)
                {
                    if (WordString != String.Empty)
                    {
                        NewWords[p] = WordString;
                        p++;
                    }
                }
            }

            HTMLString = HTMLString.Replace("style='page-break-before:always'", "");
            HTMLString = HTMLString.Replace("<p class=MsoNormal>&nbsp;<br />", "");
            HTMLString = HTMLString.Replace("<h1>", "");
            HTMLString = HTMLString.Replace("</h1>", "");

            // Removes each paragraph that holds only a &nbsp; span. The search restarts from the
            // start each time, because the string shrinks.
            int x = HTMLString.ToLower().IndexOf(">&nbsp;</span></p>");
            int p2 = -1;
            while (x > -1)
            {
                p2 = HTMLString.ToLower().LastIndexOf("<p", x);
                if (p2 > -1)
                    HTMLString = HTMLString.Substring(0, p2) + HTMLString.Substring(x + 19);
                else
                    break;
                x = HTMLString.ToLower().IndexOf(">&nbsp;</span></p>");

            }
            x = HTMLString.ToLower().IndexOf(">&nbsp;</span><br />");
            while (x > -1)
            {
                // Keeps ">&nbsp;</span" (14 characters) and drops the following "><br />"
                // remainder, up to offset 20.
                HTMLString = HTMLString.Substring(0, x + 14) + HTMLString.Substring(x + 20);
                x = HTMLString.ToLower().IndexOf(">&nbsp;</span><br />");

            }
            HTMLString = HTMLString.Replace("<br />" + Environment.NewLine + Environment.NewLine + "</div>", "</div>");
            HTMLString = HTMLString.Replace("<p class=MsoFootnoteText>", "");

            returnString = "";

            string endofFootNote = "</a></font>";

            // Keeps everything from the character after the <body ...> tag through the '>' of
            // "</body>", because end points just past "</body" and the substring includes end.
            // Without "<body", the whole string is kept.
            int start = HTMLString.IndexOf("<body");
            int end = -1;
            if (start > -1)
            {
                start = HTMLString.IndexOf(">", start) + 1;
                end = HTMLString.IndexOf("</body") + 6;
                if (start == -1 || end == -1)
                {
                    start = 0;
                    end = HTMLString.Length - 1;
                }
            }
            else
            {
                start = 0;
                end = HTMLString.Length - 1;
            }
            returnString = HTMLString.Substring(start, end - start + 1);
            // Counts matches from zero; each match's current count becomes its anchor number.
            occurances = 0;

            int lineCount = 0;
            // Starts the line count below zero by the header's <br tags plus two, so the header
            // does not use up first-page lines. A header with 3 breaks starts the count at -5.
            int oldCount = global::Alvavik.SystemFramework.RedString.GetOccurs(header, "<br");
            lineCount = lineCount - oldCount;
            lineCount -= 2;

            int pageNumber = 1;

            // Replaces the Unicode replacement character with &nbsp;.
            string pagefooter = Convert.ToString((char)65533);
            returnString = returnString.Replace(pagefooter, "&nbsp;");
            returnString = "<font size=\"3\">" + header + returnString;
            // Header and footer are cleared after the header is placed once at the top, so each
            // later page marker carries only a <br/> and the page comment.
            header = "";
            footer = "";
            int OtherUpdate = 0;
            bool addTR = false;
            for (int index = 0; index < returnString.Length; index++)
            {
                string thisChar = returnString.Substring(index, 1);

                //CODE TO ADD PAGE BREAKS TO DOCUMENTS
                if (thisChar == "<" || thisChar == Environment.NewLine.Substring(0, 1))
                {
                    if (index < returnString.Length - 3 && returnString.Substring(index, 3).ToLower() == "<br") lineCount++;
                    if (lineCount > linesPerPage)
                    {
                        // In table mode, only addTR is set here, and the page row is added at the
                        // next "</tr>".
                        if (isTable)
                        {
                            addTR = true;
                        }
                        else
                        {
                            string PageNum = "<!--PAGE:" + pageNumber.ToString() + "-->";
                            string breakP = "<br/>";
                            // Inserts "<br/><!--PAGE:n-->" before the current character and moves
                            // index past it. Index then sits on the same '<' again, so the tag
                            // skip below still starts from there.
                            returnString = returnString.Substring(0, index) + breakP + footer + PageNum + header + returnString.Substring(index);
                            index += breakP.Length + footer.Length + PageNum.Length + header.Length;
                            lineCount = 0;
                            pageNumber++;
                        }
                    }
                }
                // Roughly every 20000 characters, a percentage is computed with integer
                // arithmetic; for example, index 30000 of 120000 gives 25. A pass that finds the
                // status file already present deletes it instead of writing.
                if (doUpdate && OtherUpdate > 20000)
                {
                    OtherUpdate = 0;
                    decimal percent = index * 100 / returnString.Length;
                    if (File.Exists(StatusFile))
                    {
                        try{
                            File.Delete(StatusFile);
                        }catch{}
                    }
                    else
                    {
                        File.WriteAllText(StatusFile, percent.ToString());
                    }
                }
                OtherUpdate++;

                // END CODE TO ADD PAGE BREAKS TO DOCUMENTS

                if (thisChar == "&")
                {
                    // Skips an entity such as &amp; when a ';' follows within 10 characters, so
                    // its letters are not matched as words.
                    int HTMLEnd = IsAMPHTMLCode(index);
                    if (HTMLEnd > -1)
                    {

                        //one of our amp special characters - so just skip over it
                        index = HTMLEnd;
                        continue;
                    }
                }



                // Go find HTML tags - this is so the search text isn't found inside tags

                if (thisChar == "<")
                {
                    // Adds a full-width row holding the page comment after the closing </tr>; the
                    // extra 10 is the length of the closing "</td></tr>".
                    if (isTable && addTR != false && returnString.Substring(index, 5) == "</tr>")
                    {
                        int indx = returnString.IndexOf(">", index) + 1;
                        string PageNum = "<!--PAGE:" + pageNumber.ToString() + "-->";
                        string breakP = "<tr><td colspan=\"5\">";
                        returnString = returnString.Substring(0, indx) + breakP + footer + PageNum + header + "</td></tr>" + returnString.Substring(indx);
                        index = indx + breakP.Length + footer.Length + PageNum.Length + header.Length + 10;
                        lineCount = 0;
                        pageNumber++;
                        addTR = false;
                       
                    }
                    else
                    {
                        // Jumps to the tag's closing '>' so text inside a tag is skipped by the
                        // word search.
                        index = returnString.IndexOf(">", index);
                      
                    }
                }
                else if (Char.IsLetterOrDigit(thisChar, 0) && !(thisChar == String.Empty))
                {
                    // A miss moves index to just before the next delimiter, skipping the rest of
                    // the current word. With no delimiter left, index becomes negative and the
                    // scan ends.
                    int WordLength = foundString(NewWords, index);
                    if (WordLength == -1)
                    {
                        index = nextDelmiter(index + 1) - 1;
                        if (index < 0) break;
                    }
                    else
                    {
                        if (WordLength >= minimumLength)
                        {

                            string anchor = "";
                            // Wraps the match in an anchor named wordnumberN, with N counting from
                            // zero; the NEXT and PREV script functions jump to these anchors
                            // through the URL hash.
                            string yellowHigh = "<a name=\"wordnumber" + occurances.ToString() + "\" ><font style=\"font-weight: bold; color: red;\" >";
                            returnString = returnString.Substring(0, index) + yellowHigh + anchor + returnString.Substring(index, WordLength) + endofFootNote + returnString.Substring(index + WordLength);
                            index += yellowHigh.Length + anchor.Length + endofFootNote.Length + WordLength;
                            occurances++;
                        }
                    }
                }
            }

            // end of doc add page info

            string breakP2 = "<br/>";
            string PageNum2 = "<!--PAGE:" + pageNumber.ToString() + "-->";
            HighPageNumber = pageNumber.ToString();
            returnString = returnString + breakP2 + footer + PageNum2 + "</font>";
            // After the decrement, occurances is the number of the last anchor, or -1 when nothing
            // matched, and the script uses it as max.
            occurances--;
            NumberOfOccurances = occurances.ToString();
            string JScript = "<script language=javascript>var x=-1;var max = "
                + occurances.ToString()
                + ";function NEXT(){;x=x+1;if (x>max){x=max;alert('No occurances found');}window.location.hash='wordnumber'+x;return false; }function PREV(){x=x-1;if (x<0){x=0;alert('No occurances found');}window.location.hash='wordnumber'+x;return false; }</script>";

            string TableCSS = "";

            // Prepends a comment carrying the highest page number and the last anchor number,
            // followed by the navigation script.
            returnString = "<!--HighPage=" + HighPageNumber + ";NumberOfOccurances=" + NumberOfOccurances + "-->" + JScript + Environment.NewLine + TableCSS + Environment.NewLine + returnString.Replace("zzzzz;;","table>").Replace("yyyyy;;","td>");
            try
            {
                // Removes any remaining status file, so its absence marks completion.
                if (StatusFile != String.Empty && File.Exists(StatusFile))
                {
                    File.Delete(StatusFile);
                }
            }
            catch { }
            return returnString;
        }

        #endregion

        #region Private Functions
        // add to skip amp; escaped HTML characters
        private int IsAMPHTMLCode(int position)
        {
            // returns -1 if not a 'safe' escaped HTML character - otherwise returns the posistion of the ;
            // to avoid going in endless loop
            int newposition = returnString.IndexOf(';', position);
            //is this a bounded escaped HTML character - only allow up to 10 characters to skip - much faster
            if (newposition > -1 && (newposition - position) < 11)
            {
                // For "&amp;" at position p, the ';' is at p+4, so p+4 is returned and the scan
                // resumes after it. An '&' whose next ';' is 11 or more characters away returns
                // -1.
                return newposition;
            }
            return -1;
        }
        /// <summary>
        /// Compares each word with up to 100 lowercased characters from Position, and returns the
        /// length of the first word that matches and is delimited on both sides. With words ["red",
        /// "red barn"] and text "red barn", "red" is returned because it comes first. A word longer
        /// than the remaining text throws inside the loop, which ends the search with -1.
        /// </summary>
        private int foundString(string[] Words, int Position)
        {
            string check = "";
            try
            {
                check = returnString.Substring(Position, 100).ToLower();
            }
            catch
            {
                check = returnString.Substring(Position).ToLower();
            }

            foreach (string WordString in Words)
            {
                try
                {
                    if (WordString == check.Substring(0, WordString.Length))
                    {
                        if (isItDelimited(Position, WordString.Length))
                        {
                            return WordString.Length;
                        }
                    }
                }
                catch
                {
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 when no delimiter follows position.
        /// </summary>
        private int nextDelmiter(int position)
        {
            return returnString.IndexOfAny(DelimitersArray, position);
        }

        /// <summary>
        /// Returns true when the characters on both sides of the span are delimiters. Because
        /// '&lt;', '&gt;', '&amp;' and ';' are delimiters, "b&gt;red&lt;" accepts "red". A span
        /// reaching the end gets a space appended to returnString so the character after it exists.
        /// </summary>
        private bool isItDelimited(int position, int length)
        {
            if (position == 0)
            {
                returnString = " " + returnString;
            }
            if (position + length >= returnString.Length)
            {
                returnString = returnString + " ";
            }

            int BeforeChar = position - 1;
            int AfterChar = position + length;

            if (Delimiters.IndexOf(returnString.Substring(BeforeChar, 1)) > -1
                && Delimiters.IndexOf(returnString.Substring(AfterChar, 1)) > -1)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
