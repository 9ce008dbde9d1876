/*
 * Static helpers that turn one object DataRow into citation-style report text. SacPart is the
 * core: Sacprt picks the first non-blank of cat_nam, categ_1, categ_12, type, categ_9 and categ_4
 * and calls the matching builder (AUTHOR, EXANN1, ANNOUN1, CATALOG1, EXCAT1 or PERIOD). fixprt
 * flattens the result to one line, and SacPart then appends more fields. ZalsazaAppraisalReport1
 * and SacArch put a number in front of SacPart's text. SacReport formats appraisal rows loaded
 * from the supplemental table. SacArch keeps state in two static fields, so every numbered run
 * must start with Counter at 0.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    class ZalsazaSpecialFunctions
    {
        // The SacPart function
        public static int lastRecordID;
        public static string lastReturnString;
        /// <summary>
        /// Builds one flat line: the Sacprt text, then translator, categ_8, name, manuf_dte,
        /// categ_4 and material, each added only when it has non-blank text.
        /// </summary>
        public static string SacPart(DataRow OneObjectsRow)
        {
            // Uses the same precedence as Sacprt's dispatch. Its only use here is to stop categ_4
            // being appended again when PERIOD already printed it.
            String PartName = "";
            if (OneObjectsRow["cat_nam"].ToString().Trim() != String.Empty)
            {
                PartName = "BOOK";
            }
            else if (OneObjectsRow["categ_1"].ToString().Trim() != String.Empty)
            {
                PartName = "EXHB";
            }
            else if (OneObjectsRow["categ_12"].ToString().Trim() != String.Empty)
            {
                PartName = "ANNO";
            }
            else if (OneObjectsRow["type"].ToString().Trim() != String.Empty)
            {
                PartName = "CATA";
            }
            else if (OneObjectsRow["categ_9"].ToString().Trim() != String.Empty)
            {
                PartName = "EXCA";
            }
            else if (OneObjectsRow["categ_4"].ToString().Trim() != String.Empty)
            {
                PartName = "PERI";
            }
            // fixprt turns the builder's multi-line output into one line. For example, "Smith.
            // Title. " plus a newline becomes "Smith. Title.  " before the extra fields are added.
            string temp = fixprt(Sacprt(OneObjectsRow));
            if (OneObjectsRow["maker"].ToString().Trim() != String.Empty)
            {
                temp = temp + " [Translator: " + OneObjectsRow["maker"].ToString().Trim() + "].";
            }
            if (OneObjectsRow["categ_8"].ToString().Trim() != String.Empty)
            {
                // Inside categ_8, " --" separators become "; ". For example, "Paris --London"
                // becomes "Paris; London".
                temp = temp + " " + OneObjectsRow["categ_8"].ToString().Trim().Replace(" --", "; ");
            }
            if (OneObjectsRow["name"].ToString().Trim() != String.Empty)
            {
                temp = temp + " " + OneObjectsRow["name"].ToString().Trim() + ".";
            }
            if (OneObjectsRow["manuf_dte"].ToString().Trim() != String.Empty)
            {
                temp = temp + " " + OneObjectsRow["manuf_dte"].ToString().Trim() + ".";
            }
            // Example: a row whose only category text is categ_4 "Art Weekly" gets PartName
            // "PERI". "Art Weekly" then appears once, from PERIOD, and not a second time here.
            if (PartName != "PERI")
            {
                if (OneObjectsRow["categ_4"].ToString().Trim() != String.Empty)
                {
                    temp = temp + " " + OneObjectsRow["categ_4"].ToString().Trim() + ".";
                }
            }
            if (OneObjectsRow["material"].ToString().Trim() != String.Empty)
            {
                temp = temp + " " + OneObjectsRow["material"].ToString().Trim() + ".";
            }
            // Removes any "--" still left after the earlier " --" replacements. For example,
            // "1990--1995" becomes "19901995".
            return temp.Replace("--","");
        }

        // The Sacprt function  Author and description
        public static string Sacprt(DataRow OneObjectsRow)
        {
            String PrintString = "";
            if (OneObjectsRow["cat_nam"].ToString().Trim() != String.Empty)
            {
                PrintString = AUTHOR(OneObjectsRow);
            }
            else
                if (OneObjectsRow["categ_1"].ToString().Trim() != String.Empty)
                {
                    PrintString = EXANN1(OneObjectsRow);
                }
                else
                {
                    if (OneObjectsRow["categ_12"].ToString().Trim() != String.Empty)
                    {
                        PrintString = ANNOUN1(OneObjectsRow);
                    }
                    else
                    {
                        if (OneObjectsRow["type"].ToString().Trim() != String.Empty)
                        {
                            PrintString = CATALOG1(OneObjectsRow);
                        }
                        else
                        {
                            if (OneObjectsRow["categ_9"].ToString().Trim() != String.Empty)
                            {
                                PrintString = EXCAT1(OneObjectsRow);
                            }
                            else
                            {
                                if (OneObjectsRow["categ_4"].ToString().Trim() != String.Empty)
                                {
                                    PrintString = PERIOD(OneObjectsRow);
                                }
                            }
                        }
                    }
                }
            // When no tested column has text, or the builder returns "", the result is five spaces
            // instead of an empty string.
            if (PrintString == String.Empty)
            {
                PrintString = "     ";
            }
            return PrintString;
        }

        /// <summary>
        /// Produces "artist[ (user2)]. " followed by the cat_nam text after its "{...}" code and ".
        /// ", ending with a newline. The artist part is omitted when artist is blank.
        /// </summary>
        private static string AUTHOR(DataRow OneObjectsRow)
        {
            string sinitials;
            int iLong;
            int ij;
            int ik;
            string scombined;
            string scat_nam;
            string soutput;
            scat_nam = OneObjectsRow["cat_nam"].ToString().Trim();
            scombined = OneObjectsRow["artist"].ToString().Trim();
            iLong = -1;
            if (OneObjectsRow["artist"].ToString().Trim() != String.Empty)
            {
                if (OneObjectsRow["user2"].ToString().Trim() == String.Empty)
                {
                    scombined = scombined + ". ";
                }
                else
                {
                    // In user2, both " --" and "; " become ", ". For example, "Paris --France;
                    // Europe" becomes "(Paris, France, Europe)".
                    scombined = scombined + " (" + OneObjectsRow["user2"].ToString().Trim().Replace(" --", ", ").Replace("; ", ", ") + "). ";
                }
            }

            // set long string counter to length of scat_nam (category name)
            iLong = scat_nam.Length;
            // An empty category name gives "", which Sacprt turns into five spaces.
            if (iLong == 0) return "";

            // look for curly brackets {}
            ij = scat_nam.IndexOf("{");
            ik = scat_nam.IndexOf("}");
            if (ij > -1 && ik > -1)
            {
                // characters exist between brackets
                if (ik + 2 > scat_nam.Length) scat_nam = scat_nam + "  ";
                // Takes the text starting two characters after "}", skipping the brace and one
                // separator. For example, "{ABC} Title" gives "Title".
                sinitials = scat_nam.Substring(ik + 2).Trim();
                iLong = sinitials.Length;
            }
            else
            {
                // no code letters in cat_nam
                sinitials = scat_nam;
                iLong = sinitials.Length;
            }
            scombined = scombined + sinitials + ". ";
            soutput = addToPrint(scombined);
            return soutput;
        }
        /// <summary>
        /// Every builder ends its text with a newline. SacPart's fixprt later turns that newline
        /// into a space.
        /// </summary>
        private static string addToPrint(string printString)
        {
            return printString + Environment.NewLine;
        }

        /// <summary>
        /// Announcement text built from categ_1: an author part, then either the fixed label or the
        /// categ_1 text followed by ": Exhibition Announcement.", then cat_nam. Raw, untrimmed
        /// column values are used throughout.
        /// </summary>
        private static string EXANN1(DataRow OneObjectsRow)
        {
            int ij;
            int ik;
            string ss;
            string scombined;
            string s2m;
            string soutput;
            int iLong;
            int imultsig;
            string scat_nam;
            string scategfull;
            string s7m;
            string sco1;
            sco1 = ": Exhibition Announcement.";
            s2m = "Exhibition Announcement.";
            ss = "";
            scombined = OneObjectsRow["artist"].ToString();
            s7m = OneObjectsRow["user2"].ToString();
            scategfull = OneObjectsRow["categ_1"].ToString();
            scat_nam = OneObjectsRow["cat_nam"].ToString();
            // Starts from cat_nam. When this runs through Sacprt, cat_nam is blank, so the author
            // part is usually the only real start.
            soutput = scat_nam;
            iLong = soutput.Length;
            if (scombined.Trim() != String.Empty)
            {
                soutput = scombined.Trim();
                if (s7m.Trim() == String.Empty)
                {
                    soutput = soutput + ". ";
                }
                else
                {
                    soutput = soutput + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + "). ";
                }
            }
            // The values are untrimmed, so when both artist and user2 begin with two spaces the
            // author part is dropped entirely.
            if (scombined.StartsWith("  ") && s7m.StartsWith("  "))
            {
                soutput = "";
            }
            else
            {
                iLong = soutput.Length;
            }
            // A categ_1 value starting with "Y " uses only the fixed label. Any other value is
            // printed in front of ": Exhibition Announcement.".
            if (scategfull.StartsWith("Y "))
            {
                soutput = soutput + s2m + " ";
                iLong = soutput.Length;
                if (iLong > 99)
                {
                }
            }
            else
            {
                ij = scategfull.IndexOf("{");
                ik = scategfull.IndexOf("}");
                if (ij > -1 && ik > -1)
                {
                    // The added space keeps the Substring in range when "}" is the final
                    // character. For example, "{X} Spring Show" gives "Spring Show: Exhibition
                    // Announcement. ".
                    ss = (scategfull + " ").Substring(ik + 2);
                    soutput = soutput + ss.TrimEnd() + sco1 + " ";
                }
                else
                {
                    soutput = soutput + scategfull.TrimEnd() + sco1 + " ";
                }
                iLong = soutput.Length;
            }
            // categ_1 is non-blank whenever Sacprt calls this method, so this branch always runs
            // on that path and adds the trimmed cat_nam plus a space.
            imultsig = scategfull.TrimEnd().Length;
            if (imultsig != 0)
            {
                soutput = soutput + scat_nam.TrimEnd() + " ";
                iLong = soutput.Length;
            }
            return addToPrint(soutput);
        }
        /// <summary>
        /// Same layout as EXANN1 but driven by categ_12 with the "Announcement" labels. Values are
        /// TrimEnd'd first, so the leading-space test below still sees leading spaces.
        /// </summary>
        private static string ANNOUN1(DataRow OneObjectsRow)
        {
            int ij;
            int ik;
            string ss;
            string scombined;
            string s2m;
            string soutput;
            int iLong;
            int imultsig;
            string scat_nam;
            string scategfull;
            string s7m;
            string sco1;
            sco1 = ": Announcement.";
            s2m = "Announcement.";
            ss = "";
            scombined = OneObjectsRow["artist"].ToString().TrimEnd();
            s7m = OneObjectsRow["user2"].ToString().TrimEnd();
            scategfull = OneObjectsRow["categ_12"].ToString().TrimEnd();
            scat_nam = OneObjectsRow["cat_nam"].ToString().TrimEnd();
            soutput = scombined;
            iLong = -soutput.Length;
            if (scombined.Trim() != String.Empty)
            {
                if (s7m.Trim() == String.Empty)
                {
                    soutput = soutput + ". ";
                }
                else
                {
                    soutput = soutput + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + "). ";
                }
            }
            if (scombined.StartsWith("  ") && s7m.StartsWith("  "))
            {
                soutput = "";
            }
            else
            {
                iLong = soutput.Length;
            }

            if (scategfull.StartsWith("Y "))
            {
                soutput = soutput + s2m + " ";
                iLong = soutput.Length;
                if (iLong > 99) { }
            }
            else
            {
                ij = scategfull.IndexOf("{");
                ik = scategfull.IndexOf("}");
                if (ij > -1 && ik > -1)
                {
                    // No padding here, unlike EXANN1. For example, "{X} Fall Notice" gives "Fall
                    // Notice: Announcement. ".
                    ss = scategfull.Substring(ik + 2);
                    soutput = soutput + ss.TrimEnd() + sco1 + " ";
                }
                else
                {
                    soutput = soutput + scategfull + sco1 + " ";
                }
                iLong = soutput.Length;
            }

            imultsig = scat_nam.Length;
            if (imultsig != 0)
            {
                soutput = soutput + scat_nam + " ";
                iLong = soutput.Length;
            }
            return addToPrint(soutput);
        }
        /// <summary>
        /// Same layout driven by the type column with the "Catalogue" labels. There is no brace
        /// handling here, but fixprt removes any "{...}" span from the combined text later in
        /// SacPart.
        /// </summary>
        private static string CATALOG1(DataRow OneObjectsRow)
        {
            string scombined;
            string s2m;
            string soutput;
            int iLong;
            int imultsig;
            string scat_nam;
            string scategfull;
            string s7m;
            string sco1;
            sco1 = ": Catalogue.";
            s2m = "Catalogue.";
            scombined = OneObjectsRow["artist"].ToString().TrimEnd();
            s7m = OneObjectsRow["user2"].ToString().TrimEnd();
            scategfull = OneObjectsRow["type"].ToString().TrimEnd();
            scat_nam = OneObjectsRow["cat_nam"].ToString().TrimEnd();
            soutput = scombined;
            iLong = soutput.Length;
            if (scombined.Trim() != String.Empty)
            {
                if (s7m.Trim() == String.Empty)
                {
                    soutput = soutput + ". ";
                }
                else
                {
                    soutput = soutput + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + "). ";
                }
            }
            if (scombined.StartsWith("  ") && s7m.StartsWith("  "))
            {
                soutput = "";
            }
            else
            {
                iLong = soutput.Length;
            }

            if (scategfull.StartsWith("Y "))
            {
                soutput = soutput + s2m + " ";
                iLong = soutput.Length;
                if (iLong > 99) { }
            }
            else
            {
                soutput = soutput + scategfull + sco1 + " ";
                iLong = soutput.Length;
            }

            imultsig = scat_nam.Length;
            if (imultsig != 0)
            {
                soutput = soutput + scat_nam + " ";
                iLong = soutput.Length;
            }
            return addToPrint(soutput);
        }
        /// <summary>
        /// Same layout driven by categ_9 with the "Exhibition Catalogue" labels, plus an optional
        /// curator clause from categ_13.
        /// </summary>
        private static string EXCAT1(DataRow OneObjectsRow)
        {
            int ij;
            int ik;
            string ss;
            string scombined;
            string s2m;
            string soutput;
            int iLong;
            int imultsig;
            string scat_nam;
            string scategfull;
            string s7m;
            string sco1;
            int page2;
            sco1 = ": Exhibition Catalogue.";
            s2m = "Exhibition Catalogue.";
            ss = "";
            scombined = OneObjectsRow["artist"].ToString().TrimEnd();
            s7m = OneObjectsRow["user2"].ToString().TrimEnd();
            scategfull = OneObjectsRow["categ_9"].ToString().TrimEnd();
            scat_nam = OneObjectsRow["cat_nam"].ToString().TrimEnd();
            soutput = scombined;
            page2 = -1;
            iLong = soutput.Length;
            if (scombined.Trim() != String.Empty)
            {
                if (s7m.Trim() == String.Empty)
                {
                    soutput = soutput + ". ";
                }
                else
                {
                    soutput = soutput + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + "). ";
                }
            }
            if (scombined.StartsWith("  ") && s7m.StartsWith("  "))
            {
                soutput = "";
            }
            else
            {
                iLong = soutput.Length;
            }
            // The trailing space lets a value of exactly "Y" match the "Y " prefix, since "Y"
            // becomes "Y ".
            string scatege = scategfull + " ";

            if (scatege.StartsWith("Y "))
            {
                soutput = soutput + s2m + " ";
                iLong = soutput.Length;
                if (iLong > 99)
                {
                    page2 = 1;
                }
                else
                {
                    page2 = 0;
                }
            }
            else
            {
                ij = scategfull.IndexOf("{");
                ik = scategfull.IndexOf("}");
                if (ij > -1 & ik > -1)
                {
                    ss = (scategfull).Substring(ik + 2);
                    soutput = soutput + ss.TrimEnd() + sco1 + " ";
                }
                else
                {
                    soutput = soutput + scategfull + sco1 + " ";
                }
                iLong = soutput.Length;
                if (iLong > 99)
                {
                    page2 = 1;
                }
                else
                {
                    page2 = 0;
                }
            }

            imultsig = scat_nam.Length;
            if (imultsig != 0)
            {
                soutput = soutput + scat_nam + " ";
                iLong = soutput.Length;
            }

            // categ_13 is not trimmed, so text made only of spaces still adds the clause. For
            // example, categ_13 "X" with a blank artist and user2 "Y" gives "Curator: X/Y. ".
            if (OneObjectsRow["categ_13"].ToString() != String.Empty)
            {
                soutput = soutput + "Curator: " + OneObjectsRow["categ_13"].ToString();
                if (scombined == String.Empty && s7m != String.Empty)
                {
                    soutput = soutput + "/" + s7m;
                }
                soutput = soutput + ". ";
            }

            return addToPrint(soutput);
        }

        /// <summary>
        /// Periodical text: categ_4 title, an optional "Series:" site, volume and issue parts from
        /// user8 and user9, then a bracketed part built from categ_5, categ_7 and user2.
        /// </summary>
        private static string PERIOD(DataRow OneObjectsRow)
        {
            string s1;
            string s1s;
            string s1f;
            string s1m1;
            string s1p;
            string s1v;
            string s7m;
            string s8m;
            string s9m;
            string s4;
            string s5;
            string s7;
            string s;
            string sw;
            int iLong;
            s1 = "";
            s1s = "";
            s1f = "Series:";
            s1m1 = "Vol.";
            s1p = OneObjectsRow["artist"].ToString().TrimEnd();
            s7m = OneObjectsRow["user2"].ToString().TrimEnd();
            s8m = OneObjectsRow["user8"].ToString().TrimEnd();
            s9m = OneObjectsRow["user9"].ToString().TrimEnd();
            s4 = OneObjectsRow["categ_4"].ToString().TrimEnd();
            s5 = OneObjectsRow["categ_5"].ToString().TrimEnd();
            s7 = OneObjectsRow["categ_7"].ToString().TrimEnd();
            s = OneObjectsRow["cat_nam"].ToString().TrimEnd();
            sw = OneObjectsRow["site"].ToString().TrimEnd();
            s1v = "";
            iLong = s1v.Length;
            int i7 = s7.Length;
            int i5 = s5.Length;
            int i8 = s8m.Replace(" --", ", ").Length;
            int i9 = s9m.Length;
            // With both categ_5 and categ_7 set, the result is "[categ_5: categ_7]. ". When user2
            // does not start with two spaces, a "(user2)" is inserted after categ_5.
            if (i5 > 0 && i7 > 0)
            {
                s1s = "[" + s5;
                if (s7m.StartsWith("  "))
                {
                    s1s = s1s + ": " + s7 + "]. ";
                }
                else
                {
                    s1s = s1s + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + "): ";
                    s1s = s1s + s7 + "]. ";
                }
            }
            if (i5 > 0 && i7 == 0)
            {
                s1s = "[" + s5;
                if (s7m.StartsWith("  "))
                {
                    s1s = s1s + "] ";
                }
                else
                {
                    s1s = s1s + " (" + s7m.Replace(" --", ", ").Replace("; ", ", ") + ")]. ";
                }
            }
            // With only categ_7 set, the result is "[categ_7].". When neither categ_5 nor categ_7
            // is set, s1s stays "" and adds nothing.
            if (i5 == 0 && i7 > 0)
            {
                s1s = "[" + s7 + "].";
            }
            s1 = s4 + ". ";
            if (sw.Length > 0)
            {
                s1 = s1 + s1f + sw + ". ";
            }
            // Example: user8 "3" and user9 "Spring" add "Vol.3. Spring. ". Only user9 adds
            // "Spring. ", and only user8 adds "Vol.3. ".
            if (i8 > 0 && i9 > 0)
            {
                s1 = s1 + s1m1 + s8m.Replace(" --", ", ") + ". " + s9m + ". ";
            }
            if (i8 == 0 && i9 > 0)
            {
                s1 = s1 + s9m + ". ";
            }
            if (i8 > 0 && i9 == 0)
            {
                s1 = s1 + s1m1 + s8m.Replace(" --", ", ") + ". ";
            }
            s1v = s1;
            iLong = s1v.Length;
            i8 = s1v.Length + s1s.Length;
            // All three branches and the final return append s1s the same way. Since s1s is ""
            // when no branch applies, the output is always s1 plus s1s plus a newline.
            if (i5 > 0 && i7 > 0)
            {
                s1v = s1v + s1s;
                iLong = s1v.Length;
                return addToPrint(s1v);
            }
            if (i5 > 0 && i7 == 0)
            {
                s1v = s1v + s1s;
                iLong = s1v.Length;
                return addToPrint(s1v);
            }
            if (i5 == 0 && i7 > 0)
            {
                s1v = s1v + s1s;
                iLong = s1v.Length;
                return addToPrint(s1v);
            }
            return addToPrint(s1v);
        }
        /// <summary>
        /// Example: record_id 42 gives "42)" followed directly by the SacPart line and any SacSign
        /// text.
        /// </summary>
        public static string ZalsazaAppraisalReport1(DataRow oneObjectsRow)
        {
            string answer = oneObjectsRow["record_id"].ToString() + ")" + SacPart(oneObjectsRow) + SacSign(oneObjectsRow);
            return answer;

        }
        public static string ZalsazaAppraisalReport2(DataRow oneObjectsRow, DataDirectoryInfo dataDictionaryInfo)
        {
            string answer = SacReport(oneObjectsRow,dataDictionaryInfo);
            return answer;
        }

        // The fixprt Function
        private static string fixprt(string stringToFix)
        {
            stringToFix = stringToFix.Replace(Environment.NewLine, " ");
            stringToFix = stringToFix.Replace(" --", "; ");

            int baseCharacterIndex = stringToFix.IndexOf("{");
            int subCharacterIndex = stringToFix.IndexOf("}");
            while (baseCharacterIndex > -1 && subCharacterIndex > -1)
            {
                if (baseCharacterIndex > 0)
                {
                    if (subCharacterIndex - 1 < stringToFix.Length)
                    {
                        stringToFix = stringToFix.Substring(0, baseCharacterIndex) + stringToFix.Substring(subCharacterIndex + 1);
                    }
                    else
                    {
                        stringToFix = stringToFix.Substring(0, baseCharacterIndex);
                    }
                }
                else
                {
                    if (subCharacterIndex - 1 < stringToFix.Length)
                    {
                        stringToFix = stringToFix.Substring(subCharacterIndex + 1);
                    }
                    else
                    {
                        stringToFix = "";
                    }
                }
                baseCharacterIndex = stringToFix.IndexOf("{");
                subCharacterIndex = stringToFix.IndexOf("}");
            }
            return stringToFix;
        }

        /// <summary>
        /// Returns "" when neither user4 nor master has text. Otherwise each present part starts
        /// with a space, such as " Signature: X".
        /// </summary>
        public static string SacSign(DataRow oneObjectsRow)
        {
            string SacSignStr;

            //' Add the Signed by and letter copies
            SacSignStr = "";
            if (oneObjectsRow["user4"].ToString().TrimEnd() != String.Empty)
            {
                SacSignStr = SacSignStr + " Signature: " + oneObjectsRow["user4"].ToString().TrimEnd();
            }
            if (oneObjectsRow["master"].ToString().TrimEnd() != String.Empty)
            {
                SacSignStr = SacSignStr + " #Letter Copies: " + oneObjectsRow["master"].ToString().TrimEnd();
            }
            return SacSignStr;
        }

        /// <summary>
        /// Returns a fixed-width appraisal table for the object, or "" when it has no supplemental
        /// rows of type number 8.
        /// </summary>
        public static string SacReport(DataRow oneObjectsRow,DataDirectoryInfo dataDirectoryInfo)
        {

            string SacReportStr = "";
            string ColumnNames = "Appraisal            Appraiser           Amount      Total  Appr Date" +
                Environment.NewLine;
            string LineChar = "-------------------- --------------- ---------- ---------- ---------- " +
                Environment.NewLine;

            // record_id must hold an int, because the direct cast fails on any other boxed type.
            int objectRecordID = (int)oneObjectsRow["record_id"];
            SupplementalDataBase supplemental =
                SupplementalDataFactory.Create(EntityTableNames.supplemental, dataDirectoryInfo);
            // The load below uses the "multrel" connection string from the data directory.
            supplemental.ConnectionString = dataDirectoryInfo.ConnectionStrings["multrel"];
            supplemental.LoadByIdAndTypeNbr(objectRecordID,8);

            if (supplemental.DefaultView.Count > 0)
            {
                foreach (DataRow row in supplemental.DefaultView.Table.Rows)
                {
                    // Column widths follow the header line: 21, 16, 10, 11 and 11 characters. Text
                    // columns are padded on the right and numbers and dates on the left. Longer
                    // values are not cut, so they push later columns to the right.
                    SacReportStr += row["cat_fld1"].ToString().PadRight(21, ' ');
                    SacReportStr += row["cat_fld3"].ToString().PadRight(16, ' ');
                    SacReportStr += row["num_fld1"].ToString().PadLeft(10, ' ');
                    // Rows whose cat_fld1 contains "purchase" in any letter case get a computed
                    // total instead of num_fld2.
                    if (row["cat_fld1"].ToString().ToLower().Contains("purchase"))
                    {
                        decimal purchasePrice = 0.0M;
                        
                        try
                        {
                            // cat_fld2 text that cannot be converted leaves the purchase price at
                            // 0.
                            purchasePrice = Convert.ToDecimal(row["cat_fld2"].ToString());
                        }
                        catch { }

                        // Example: cur_value 100, cat_fld2 "25" and count 2 give 100 + 25 × 2 =
                        // 150, printed as "150.00" with "n2" formatting.
                        decimal totalValue = (decimal) oneObjectsRow["cur_value"] + purchasePrice *
                                             ((decimal) oneObjectsRow["count"]);
                        SacReportStr += totalValue.ToString("n2").PadLeft(11, ' ');
                    }
                    else
                    {
                        SacReportStr += row["num_fld2"].ToString().PadLeft(11, ' ');
                    }
                    try
                    {
                        // If dte_fld1 is not a DateTime, such as DBNull, the cast throws and the
                        // date column is simply left out for that row.
                        SacReportStr += ((DateTime)row["dte_fld1"]).ToShortDateString().PadLeft(11, ' ');
                    }
                    catch
                    {
                    }

                    // A non-blank mult_desc goes on its own line under the row.
                    if (row["mult_desc"].ToString().Trim() != String.Empty)
                    {
                        SacReportStr = SacReportStr + Environment.NewLine + row["mult_desc"].ToString().Trim();
                    }
                    SacReportStr += Environment.NewLine;
                }
                return ColumnNames + LineChar + SacReportStr;
            }
            return "";
        }

        // Function SacArch
        public static string SacArch(DataRow oneObjectsRow, ref int Counter) //Numbered inventory
        {
            string SacArchStr;
            // Counter 0 marks the start of a run and clears the shared cache. Without it, a new
            // run could return the previous run's last text.
            if (Counter == 0)
            {
                lastRecordID = -1;
                lastReturnString = "";
            }
            // Consecutive calls with the same record_id return the cached text without advancing
            // Counter. For example, ids 5, 5, 7 starting at 0 give "1) …" twice, then "2) …".
            if ((int)oneObjectsRow["record_id"] == lastRecordID)
            {
                return lastReturnString;
            }
            Counter = Counter + 1;
            lastRecordID = (int)oneObjectsRow["record_id"];
            SacArchStr = Counter + ") " + SacPart(oneObjectsRow);
            if (oneObjectsRow["categ_3"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + System.Environment.NewLine + oneObjectsRow["categ_3"].ToString().Trim().Replace(" --", ", ") + ".";
            }
            if (oneObjectsRow["categ_19"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " " + oneObjectsRow["categ_19"].ToString().Trim() + " cm";
            }
            if (oneObjectsRow["weight"].ToString().Trim() != String.Empty)
            {
                // Weight text gets double spaces collapsed and "X" lowered. For example, "10  X
                // 12" becomes " [10 x 12 in].".
                SacArchStr = SacArchStr + " [" + oneObjectsRow["weight"].ToString().Trim().Replace("  ", " ").Replace("X", "x") + " in].";
            }
            if (oneObjectsRow["csi_num"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " " + oneObjectsRow["csi_num"].ToString().Trim() + "pp.";
            }
            if (oneObjectsRow["user3"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " Illustrations: " + oneObjectsRow["user3"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["region"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " Copies: " + oneObjectsRow["region"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["master"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " Copy #: " + oneObjectsRow["master"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["phase"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " # Artists Proofs: " + oneObjectsRow["phase"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["parts"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + " Proof #: " + oneObjectsRow["parts"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["origin"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Language: " + oneObjectsRow["origin"].ToString().Trim().Replace(" --", ", ") + ".";
            }
            if (oneObjectsRow["user4"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Signed by: " + oneObjectsRow["user4"].ToString().Trim().Replace(" --", ", ") + ".";
            }
            if (oneObjectsRow["categ_2"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Inscribed: " + oneObjectsRow["categ_2"].ToString().Trim() + ".";
            }
            if (oneObjectsRow["user5"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Contributors: " + oneObjectsRow["user5"].ToString().Trim().Replace(" --", ", ") + ".";
            }
            if (oneObjectsRow["class"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Classification: " + oneObjectsRow["class"].ToString().Trim().Replace(" --", ", ") + ".";
            }
            if (oneObjectsRow["intr_mem"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + "Annotation: " + oneObjectsRow["intr_mem"].ToString().Trim();
            }
            // count must hold a decimal, because of the direct cast. Only positive counts add the
            // duplicates line.
            if ((decimal)oneObjectsRow["count"] > 0)
            {
                SacArchStr = SacArchStr + System.Environment.NewLine + "# Duplicates: " + oneObjectsRow["count"].ToString() + ".";
            }
            if (oneObjectsRow["categ_10"].ToString().Trim() != String.Empty)
            {
                SacArchStr = SacArchStr + System.Environment.NewLine + "# Images: " + oneObjectsRow["categ_10"].ToString().Trim() + ".";
            }
            // Caches the exact returned text so a repeated record_id gets an identical entry.
            lastReturnString = SacArchStr + System.Environment.NewLine;
            return SacArchStr + System.Environment.NewLine;
        }
    }
}
