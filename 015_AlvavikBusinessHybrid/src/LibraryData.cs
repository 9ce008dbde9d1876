/*
 * Library catalogue entity built on _Library that adds query helpers and derived sort keys.
 * Setting CallNbrData, Title, Author or Location also fills Sortable1 to Sortable4. Call numbers
 * are split into elements padded to fixed widths; titles and authors lose punctuation and repeated
 * whitespace, and titles also lose a leading article. The interface members put where clauses on
 * Record_id or Callnbr before Query.Load. RelatedImageInfo and RelatedMediaInfo collect linked
 * image and media rows into one text, but only after DataDirectoryInfo is set.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class LibraryData : 
		_Library, 
		ITagKey, 
	    IFullTextSearchSupport, 
	    ICommonViewSupport, 
        IQuickEntrySupport,
        ICalculatedFieldSupport 
	{
        /// <summary>
        /// Alternatives in this pattern: 1–4 letters with digits and optional dots, a word followed
        /// by a 1–3 digit number, a dot-led run of letters and digits, any four-digit number, or a
        /// plain word.
        /// </summary>
        private const string callnbrPattern = "\\b\\.?[a-zA-Z]{1,4}\\s{0,1}\\.{0,1}\\d{1,3}\\.{0,1}\\d{0,4}\\b|\\b[a-zA-Z]{1,10}\\.{0,1}\\s\\d{1,3}\\b|\\.[a-zA-Z]{1,15}\\d{1,4}\\b|\\b\\d{4}\\b|\\b[a-zA-Z]{1,30}\\b";

	    /// <summary>
	    /// Must be set before RelatedImageInfo or RelatedMediaInfo return anything; its 'library'
	    /// connection string is used for media rows.
	    /// </summary>
	    public DataDirectoryInfo DataDirectoryInfo;
        /// <summary>
        /// Created on the first RelatedMediaInfo read and reused for later reads.
        /// </summary>
        private MediaData mediaData = null;


        public LibraryData()
        {
        }

        /// <summary>
        /// Callnbr is used as the readable key; a null key searches for the empty string. Returns
        /// the result of Query.Load.
        /// </summary>
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            this.Where.Callnbr.Value = (readablePrimaryKey == null) ? "" : readablePrimaryKey;
            this.Where.Callnbr.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }


        /// <summary>
        /// Limits rows to the given ids whose File_name appears as a non-empty image_key in the
        /// images table of the named database. The subquery text, with ImageDataBaseName
        /// concatenated in, is passed as the In value.
        /// </summary>
        public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
        {
            this.Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;

            this.Where.File_name.Value = "select image_key from " + ImageDataBaseName + "..images where image_key > ''";
            this.Where.File_name.Operator = WhereParameter.Operand.In;

            return this.Query.Load();
        }

        /// <summary>
        /// Raw value last assigned to CallNbrData, before line breaks are turned into spaces.
        /// </summary>
        private string callnbrdata;
        /// <summary>
        /// Static map for ToCalculatedFieldName, built on the first call and shared by every
        /// instance.
        /// </summary>
        private static System.Collections.Hashtable ht;

        /// <summary>
        /// The setter stores the call number on one line, with line breaks turned into spaces, and
        /// builds Sortable1 from the unflattened value. The getter splits it back into lines with
        /// FormatCallnbr. Example with | as a line break: 'QA76|.9' is stored as 'QA76 .9' and read
        /// back as 'QA|76|.9'.
        /// </summary>
        public string CallNbrData
        {
            get
            {
                return FormatCallnbr(s_Callnbr);
            }
            set
            {
                callnbrdata = value;
                s_Callnbr = value.Replace(Environment.NewLine, " ");
                this.s_Sortable1 = FormatSortable1(value);
            }
        }   
        /// <summary>
        /// Builds a fixed-width sort key from the elements of SplitCallnbrForSorting, each padded
        /// to 5 characters and never cut. The first element containing a digit is left-padded with
        /// zeros. For up to two later elements with letters before the first digit, the letters are
        /// space-padded and the rest zero-padded separately. Other digit elements are right-padded
        /// with zeros, and letter-only elements with spaces. For example, a later '5' becomes
        /// '50000'.
        /// </summary>
        public static string FormatSortable1(string callnbr)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            int lettersSeen = 0;
            foreach (string callElement in SplitCallnbrForSorting(callnbr))
            {
                int positionOfFirstDigit = RedString.GetPositionOfFirstDigit(callElement);
                int positionOfFirstLetter = RedString.GetPositionOfFirstLetter(callElement);
                if (positionOfFirstDigit != -1)
                {
                    if (first)
                    {
                        // Left-padding lets class numbers compare as text: '00076' sorts before
                        // '00123', while '76' would sort after '123'.
                        sb.Append(callElement.PadLeft(5, '0'));
                        first = false;
                    }
                    else if (positionOfFirstLetter != -1 && positionOfFirstLetter < positionOfFirstDigit && lettersSeen < 2)
                    {
                        sb.Append(callElement.Substring(0, positionOfFirstDigit).PadRight(5, ' '));
                        sb.Append(callElement.Substring(positionOfFirstDigit).PadRight(5, '0'));
                        lettersSeen++;
                    }
                    else
                    {
                        sb.Append(callElement.PadRight(5, '0'));
                    }
                }
                else sb.Append(callElement.PadRight(5, ' '));
            }

            return sb.ToString();


        }
        /// <summary>
        /// Collapses runs of spaces and turns each space into a line break. It then adds a break
        /// between leading letters and the first non-letter, and before the first '.' when no break
        /// precedes it. Trace with | as a break: 'QA76 .9' becomes 'QA76|.9', then 'QA|76|.9'. The
        /// dot already follows a break, so nothing more is added.
        /// </summary>
        public static string FormatCallnbr(string callnbr)
        {
            while (callnbr.Contains("  ")) callnbr = callnbr.Replace("  ", " ");

            callnbr = callnbr.Replace(" ", Environment.NewLine);


            for (int i = 0; i < callnbr.Length; i++)
            {
                if (!Char.IsLetter(callnbr[i]))
                {
                    // A call number that starts with a non-letter gets no break here.
                    if (i == 0) break;
                    // The length test comes first so Substring never reads past the end; a
                    // non-letter too close to the end gets no break.
                    if (callnbr.Length < i + Environment.NewLine.Length ||
                        callnbr.Substring(i, Environment.NewLine.Length) == Environment.NewLine) break;
                    callnbr = callnbr.Substring(0, i) + Environment.NewLine + callnbr.Substring(i);
                    break;
                }
            }


                int kludge = callnbr.IndexOf('.');
                // Requiring the dot past position 1 keeps the look-back Substring within the
                // string.
                if (1 < kludge)
                {

                    if (callnbr.Substring(kludge - Environment.NewLine.Length, Environment.NewLine.Length) != Environment.NewLine)
                    {
                        callnbr = callnbr.Substring(0, kludge) + Environment.NewLine + callnbr.Substring(kludge);
                    }
                }

                return callnbr;
        }
        /// <summary>
        /// Prepares a call number for FormatSortable1 and returns its elements. The number found by
        /// RedString.GetStringDecimalAsString gets '.00 ' after it when it has no dot, or '00 '
        /// after a dot not followed by a digit. Dots after the first become separators, and the
        /// FormatCallnbr break rules follow. Example, if the helper yields '76' from 'QA76 C5':
        /// 'QA76.00 C5', then elements QA, 76, .00, C5.
        /// </summary>
        public static string[] SplitCallnbrForSorting(string callnbr)
        {
            string s = RedString.GetStringDecimalAsString(callnbr, false);
            int index = s.IndexOf(".");
            // Position of the extracted number in the call number; -1 means it was not found, and
            // no padding is added.
            int elementIndex = callnbr.IndexOf(s);

            if (!RedString.Empty(s) && index == -1)
            {
                if (elementIndex != -1)
                {
                    callnbr =
                        callnbr.Substring(0, elementIndex + s.Length)
                        + ".00 " +
                        callnbr.Substring(elementIndex + s.Length);
                }
            }
            else if(!RedString.Empty(s) && index != -1 && callnbr.Length > elementIndex+index+1 && !Char.IsDigit(callnbr[elementIndex + index + 1]))
            {
                    callnbr =
                        callnbr.Substring(0, elementIndex + index + 1)
                        + "00 " +
                        callnbr.Substring(elementIndex + index + 1);
            }



            // Only the first dot stays a decimal point; later dots become element separators.
            int kludge = callnbr.IndexOf('.');
            if (kludge != -1)
            {
                callnbr = callnbr.Substring(0, kludge + 1) +
                    callnbr.Substring(kludge + 1).Replace(".", " ");
            }

            while (callnbr.Contains("  "))
                callnbr = callnbr.Replace("  ", " ");

            callnbr = callnbr.Replace(" ", Environment.NewLine);

            for (int i = 0; i < callnbr.Length; i++)
            {
                if (!Char.IsLetter(callnbr[i]))
                {
                    if (i == 0) break;
                    if (callnbr.Length < i + Environment.NewLine.Length ||
                        callnbr.Substring(i, Environment.NewLine.Length) == Environment.NewLine) break;

                    callnbr = callnbr.Substring(0, i) + Environment.NewLine + callnbr.Substring(i);
                        break;
                }
            }



            kludge = callnbr.IndexOf('.');
            if (1 < kludge)
            {
     
                if (callnbr.Substring(kludge - Environment.NewLine.Length, Environment.NewLine.Length) != Environment.NewLine)
                {
                    callnbr = callnbr.Substring(0, kludge) + Environment.NewLine + callnbr.Substring(kludge);
                }
            }

            // This test reuses the dot position found before any insert above. It covers call
            // numbers starting with a non-letter, which the loop skips: '1.5' becomes '1|.5'.
            if (kludge == 1)
            {
                callnbr = callnbr.Substring(0, 1) + Environment.NewLine + callnbr.Substring(1);
            }
            return RedString.Split(callnbr, Environment.NewLine);
        }

        #region ICalculatedFieldSupport Members
        /// <summary>
        /// Case-insensitive lookup from a calculated field name to its property name; unknown names
        /// give null.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldName)
        {
            if (ht == null)
            {
                ht = new System.Collections.Hashtable();
                ht["CallNbrData".ToLower()] = "CallNbrData";
                ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
                ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";
            }
            return (string)ht[calculatedFieldName.ToLower()];
        }
        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            // Only dataRow, this entity and fieldName are passed on to
            // EntityTools.GetCalculatedValue.
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        /// <summary>
        /// Reports Callnbr as the dependency for every field name.
        /// </summary>
        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            StringCollection retVal = new StringCollection();
            retVal.Add("Callnbr");
            return retVal;
        }
        #endregion ICalculatedFieldSupport Members

        public override string Title
	    {
	        get { return Getstring("Title"); }
	        set
	        {
	            Setstring("Title", value);
                // Each Title assignment also refreshes the title sort key.
                Sortable2 = FormatTitle(value);
	        }
	    }

        /// <summary>
        /// Deletes punctuation, applies NFKC normalisation, strips one leading article
        /// case-insensitively, then collapses whitespace and trims. Punctuation goes first, so
        /// 'The, End!' becomes 'The End' and then 'End'. A title starting with whitespace keeps its
        /// article, because the article patterns are anchored at the start and trimming comes last.
        /// </summary>
        public static string FormatTitle(string t)
        {
            string r = System.Text.RegularExpressions.Regex.Replace(
              t,
              punctuationList,
              "");
            string r1 = r.Normalize(System.Text.NormalizationForm.FormKC);
            string r2 = System.Text.RegularExpressions.Regex.Replace(
              r1,
              leadingArticlesList,
              "",
              System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            string r3 = System.Text.RegularExpressions.Regex.Replace(r2, @"\s+", " ").Trim();

           return r3;
        }

        public override string Author
        {
            get { return Getstring("Author"); }
            set
            {
                Setstring("Author", value);
                Sortable3 = FormatAuthor(value);
            }
        }

        /// <summary>
        /// Same steps as FormatTitle without the article removal, e.g. 'Smith, J.' becomes 'Smith
        /// J'.
        /// </summary>
        public static string FormatAuthor(string a)
        {
            string r = System.Text.RegularExpressions.Regex.Replace(
              a,
              punctuationList,
              "");
            string r1 = r.Normalize(System.Text.NormalizationForm.FormKC);
            string r3 = System.Text.RegularExpressions.Regex.Replace(r1, @"\s+", " ").Trim();

            return r3;
        }

        #region ICommonViewSupport Members
        public override string Location
        {
            get { return Getstring("Location"); }
            set
            {
                Setstring("Location", value);
                // Values over 50 characters are trimmed and cut to their first 50 for Sortable4.
                if (value.Length > 50)
                {
                    Sortable4 = value.Trim().Substring(0, 50);
                }
                else
                {
                    Sortable4 = value.Trim();
                }
            }
        }

        #endregion ICommonViewSupport Members


        #region ITagKey Members

        public string TagKeyField
        {
            get { return "Record_id"; }
        }

        /// <summary>
        /// Limits Record_id to the In list that TagSetRecords builds for the tag set; the explicit
        /// ITagKey overload below takes a ready-made list.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            this.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
        }

        void ITagKey.AddTagSetFilterToQuery(string inClause)
        {
            this.Where.Record_id.Value = inClause;
            this.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
        }

        #endregion

        #region IFullTextSearchSupport Members

        /// <summary>
        /// Loads the given record ids in ascending Record_id order.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            this.Where.Record_id.Value = RedString.GetInClause(reckeys);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
            this.Query.AddOrderBy("Record_id", WhereParameter.Dir.ASC); 
 
            return this.Query.Load();
        }

        /// <summary>
        /// Loads the next batch: up to totalRecords rows with Record_id greater than pk, in
        /// ascending order. Passing the last id of one batch continues the sweep. A pk that is not
        /// a boxed int, including null, returns false without loading, but Top stays set.
        /// </summary>
        bool IFullTextSearchSupport.GetRecordsForSweep(object pk, int totalRecords)
        {
            this.Query.Top = totalRecords;
            int reckey;
            try
            {
                reckey = (int)pk;
            }
            catch
            {
                return false;
            }
            this.Where.Record_id.Value = reckey;
            this.Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            this.Query.AddOrderBy("Record_id", WhereParameter.Dir.ASC); 


            return this.Query.Load();
        }

        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // Example: pk 100 gives '[Record_id] > 100 ORDER BY [Record_id] ASC'.
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "Record_id", pk);
        }

        #endregion

        #region IQuickEntrySupport Members

        /// <summary>
        /// Limits the loaded columns to these five, which quick entry displays.
        /// </summary>
        public void AddStandardResultColumns()
        {
            this.Query.AddResultColumn("Record_id");
            this.Query.AddResultColumn("Callnbr");
            this.Query.AddResultColumn("Title");
            this.Query.AddResultColumn("Author");
            this.Query.AddResultColumn("Abstract");
        }

        /// <summary>
        /// Each alternative is anchored at the start and needs whitespace after the article;
        /// FormatTitle applies it with IgnoreCase.
        /// </summary>
        private static string leadingArticlesList =
            "^a\\s|^al\\s|^an\\s|^ane\\s|^da\\s" +
            "|^das\\s|^de\\s|^dem\\s|^der\\s|^des\\s|^det\\s|^dei\\s" +
            "|^e\\s|^een\\s|^eene\\s|^egy\\s|^ei\\s|^ein\\s" +
            "|^eine\\s|^einem\\s|^einen\\s|^einer\\s|^eines\\s|^eit\\s" +
            "|^el\\s|^els\\s|^en\\s|^et\\s|^ett\\s" +
            "|^gl\\s|^gli\\s|^het\\s|^ho\\s|^hoi\\s" +
            "|^il\\s|^l'\\s|^la\\s|^las\\s|^le\\s" +
            "|^les\\s|^lo\\s|^los\\s|^n\\s|^os\\s" +
            "|^r\\s|^s\\s|^t\\s|^ta\\s|^tes\\s|^the\\s|^ton\\s" +
            "|^um\\s|^uma\\s|^un\\s|^una\\s|^une\\s|^uno\\s|^y\\s|^ye\\s|^yr\\s";
        /// <summary>
        /// Each alternative is one escaped punctuation character. Matches are deleted, not replaced
        /// by spaces, so 'rock-and-roll' becomes 'rockandroll'.
        /// </summary>
        private static string punctuationList =
            "~|`|!|@|#|\\$|%|\\^|&|\\*|\\(|\\)|_|\\-" + 
            "|\\+|\\=|\\{|\\}|\\||\\[|\\]|\\\\|:|;|\"|\\'|\\<|\\>|\\,|\\.|\\?|\\/";

        #endregion

        #region QuickEntry Additional Definitions

        /// <summary>
        /// Loads images keyed by this record's File_name. Returns 'NoImages' when there are none;
        /// otherwise returns subfields 2 and 3 of each image_desc, joined by spaces.
        /// </summary>
        public string RelatedImageInfo
        {
            get
            {
                if(DataDirectoryInfo == null)
                {
                    return string.Empty;
                }
                if(imagingData == null)
                {
                    imagingData = new ImagingData();
                }
                string returnValue = "";
                imagingData.LoadByImageKey(this.File_name);
                if(imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                else
                {
                    foreach(DataRow dataRow in imagingData.DefaultView.Table.Rows)
                    {
                        returnValue = returnValue +
                            FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 2) + 
                            " " +
                            FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 3) + 
                            " ";
                    }
                }
                return returnValue;
           }
        }
        private ImagingData imagingData = null;

        /// <summary>
        /// Loads media rows linked to table 'library' and this Record_id. Returns 'NoMedia' when
        /// there are none; otherwise returns caption, Description and HTML-decoded TextVersion of
        /// each row, joined by spaces.
        /// </summary>
        public string RelatedMediaInfo
        {
            get
            {
                if(DataDirectoryInfo == null)
                {
                    return string.Empty;
                }
                if(mediaData == null)
                {
                    mediaData = new MediaData();
                    mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["library"];
                }
                string returnValue = "";
                mediaData.Query.AddResultColumn("caption");
                mediaData.Query.AddResultColumn("Description");
                mediaData.Query.AddResultColumn("TextVersion");
                mediaData.Where.RelatedTable.Value = "library";
                mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
                mediaData.Where.Record_id.Value = this.Record_id;
                mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
                mediaData.Query.Load();
                if(mediaData.DefaultView.Count == 0)
                {
                    return "NoMedia";
                }
                else
                {
                    foreach(DataRow dataRow in mediaData.DefaultView.Table.Rows)
                    {
                        returnValue = returnValue + dataRow["caption"].ToString() + " ";
                        returnValue = returnValue + dataRow["Description"].ToString() + " ";
                        returnValue = returnValue + ImportExport.ImportText.RemoveHTMLEncoding(dataRow["TextVersion"].ToString()) + " ";
                    }
                }
                return returnValue;
            }

        }

        #endregion

        /// <summary>
        /// Builds ((searchColumn = text AND Callnbr &gt;= callNumber) OR tearOff op text), where
        /// tearOff is the parameter from EntityTools.GetTearOffParameter. Search text and call
        /// number are trimmed first.
        /// </summary>
        public void AddGreaterThanWhereClause(string searchColumn, string searchText, string callNumber)
        {
            bool hasCallNumber = false;
            this.Query.OpenParenthesis();
            this.Query.OpenParenthesis();

            WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(this, searchColumn);
            whereParameter.Value = searchText.Trim();
            whereParameter.Operator = WhereParameter.Operand.Equal;
            whereParameter.Conjuction = WhereParameter.Conj.And;

            whereParameter = this.Where.Callnbr;
            whereParameter.Value = callNumber.Trim();
            whereParameter.Operator = WhereParameter.Operand.GreaterThanOrEqual;
            // With a call number, the second branch uses a strict > so rows equal to the text are
            // bounded only by the call-number test; without one it uses >=.
            hasCallNumber = !RedString.Empty(callNumber);
            this.Query.CloseParenthesis();

            whereParameter = EntityTools.GetTearOffParameter(this, searchColumn);
            whereParameter.Value = searchText.Trim();
            if (hasCallNumber)
            {
                whereParameter.Operator = WhereParameter.Operand.GreaterThan;
            }
            else
            {
                whereParameter.Operator = WhereParameter.Operand.GreaterThanOrEqual;
            }
            whereParameter.Conjuction = WhereParameter.Conj.Or;
            this.Query.CloseParenthesis();
        }

    }
}
