/*
 * Reloads the AAT vocabulary into the term and relation tables when the server version's minor
 * number is below 18. Upgrade extracts AAT.xml from a password-protected AAT.zip in the lexicon
 * folder into a temp folder. It then runs three steps in order on shared static state: RemoveAat
 * strips AAT markings from existing terms and changes a class character from T to F in relations,
 * FindStartingTermId finds the first free term id, and AddAat parses Subject elements and writes
 * terms plus parent, alternate and related links. Nested types turn the XML into those strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Data;
using Alvavik.SystemFramework;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class AatUpdater:IUpgradableLexicon
    {
        #region class fields

        private const int DEFAULT_STARTING_TERM_ID = 491223;
        /// <summary>
        /// Static, so it carries over between Upgrade calls in one process: each new term takes
        /// this value, and AddEntry advances it, wrapping from 500000 back to 300000.
        /// </summary>
        private static int _currentIdNumber = DEFAULT_STARTING_TERM_ID;

        private const string ZIP_PASSWORD="<zip-password>";

        /// <summary>
        /// These fields are shared by the static steps. Upgrade assigns the two tables and the XML
        /// file before calling the steps, while the subject collections fill during AddAat and are
        /// never cleared.
        /// </summary>
        private static NetTerm _netTermTable;
        private static NetRelate _netRelateTable;
        /// <summary>
        /// Keyed by subject id; holds every parsed subject so that parents and related parents can
        /// be looked up by id.
        /// </summary>
        private static Dictionary<string, Subject> _subjects = new Dictionary<string, Subject>();
        /// <summary>
        /// Holds the same ids in sorted order, which fixes the order in which subjects are first
        /// tried in AddAat.
        /// </summary>
        private static SortedSet<string> _subjectIds = new SortedSet<string>();
        private static FileInfo _xmlFile;

        #endregion

        #region zip file support methods

        protected string exceptionMessage;
        protected string zipWarningMessage;
        StringBuilder zipExceptionMessages;

        protected void ProcessFile(object sender, ScanEventArgs e)
        {
        }

        protected void ProcessFileUnzip(object sender, ScanEventArgs e)
        {
        }

        protected void ProcessDirectory(object sender, DirectoryEventArgs e)
        {
        }

        protected void FileFailure(object sender, ScanFailureEventArgs e)
        {
            ExceptionManager.Publish(e.Exception);

            zipExceptionMessages.Append(Environment.NewLine + e.Exception.Message);
        }

        protected void DirectoryFailure(object sender, ScanFailureEventArgs e)
        {
            ExceptionManager.Publish(e.Exception);

            zipExceptionMessages.Append(Environment.NewLine + e.Exception.Message);
        }

        #endregion

        bool IUpgradableLexicon.Upgrade()
        {
            Version ver=SystemOptions.ProficioServerVersion;
            // Returns true at once for a minor number of 18 or more, e.g. x.20, leaving all data
            // unchanged.
            if (ver.Minor >= 18)
            {//we only need to fix 4.17 records
                return true;
            }

            //must unzip the file first
            DirectoryInfo lexiconDir = new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDER);
            // Falls back to the alternate lexicon folder when the primary one is missing; AAT.zip
            // is expected in whichever folder is used.
            if (!lexiconDir.Exists)
                lexiconDir=new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDERALT);
            FileInfo zipFilePath = new FileInfo(Path.Combine(lexiconDir.FullName,"AAT.zip"));

            ZipFile zipFile=new ZipFile(zipFilePath.FullName);
            zipFile.Password=ZIP_PASSWORD;

            // This is the extraction target under the system temp path; it is created if needed
            // and deleted with its contents at the end.
            DirectoryInfo tempDirectory = new DirectoryInfo(Path.GetTempPath()+"\\AAT_Lexicon");
            if (!tempDirectory.Exists)
            {
                tempDirectory.Create();
            }

            zipExceptionMessages = new StringBuilder();

            FastZip fastZip = new FastZip();
            string fileFilter = null;
            fastZip.Password = ZIP_PASSWORD;
            fastZip.CreateEmptyDirectories = true;

            // A null filter extracts every entry into the temp folder; the ZipFile object only
            // supplies the path and is closed afterwards.
            fastZip.ExtractZip(zipFile.Name, tempDirectory.FullName, fileFilter);
            zipFile.Close();

            // The archive must hold a file named AAT.xml at its top level.
            _xmlFile = new FileInfo(Path.Combine(tempDirectory.FullName, "AAT.xml"));

            _netTermTable = new NetTerm();
            _netTermTable.ConnectionString = ConnectionStringTools.DbfConnectionString;
            _netTermTable.InsertingAlvavikTerm = true;
            _netRelateTable = new NetRelate();
            _netRelateTable.ConnectionString = ConnectionStringTools.DbfConnectionString;

            // Order matters: old AAT markings are cleared first, free ids are probed after that,
            // and only then are new terms added from the free id onward.
            RemoveAat();
            FindStartingTermId();
            AddAat();

            try
            {
                // Cleanup failures are ignored, so a file left in the temp folder does not fail an
                // otherwise finished upgrade.
                tempDirectory.Delete(true);
            }
            catch
            {
            }
            return true;
        }

        private static void RemoveAat()
        {
            //Remove AAT from any records where AAT exists in the lexicon field of the scope_note
            _netTermTable.LoadAllOfLexicon("AAT");
            // Each row loaded as having AAT in its lexicon field is edited in memory, and all
            // changes are saved together afterwards.
            foreach (DataRow row in _netTermTable.DefaultView.Table.Rows)
            {
                string lexiconValue = row["lexicon"].ToString();
                lexiconValue = lexiconValue.Replace("AAT --", "");
                lexiconValue = lexiconValue.Replace("-- AAT", "");
                // The separator forms are removed first so a neighbouring marker goes with AAT,
                // e.g. "AAT -- X" becomes " X"; a value of just "AAT" becomes empty.
                lexiconValue = lexiconValue.Replace("AAT", "");
                row["lexicon"] = lexiconValue;
                // A term that was only in AAT loses its scope note, lexicon and cn values
                // together.
                if (string.IsNullOrEmpty(lexiconValue))
                {
                    row["scope_note"] = "";
                    row["lexicon"] = "";
                    row["cn"] = "";
                }
                // Any remaining DBNull in scope_note, cn or note is written back as an empty
                // string before the save.
                if (DBNull.Value.Equals(row["scope_note"]))
                    row["scope_note"] = "";
                if (DBNull.Value.Equals(row["cn"]))
                    row["cn"] = "";
                if (DBNull.Value.Equals(row["note"]))
                    row["note"] = "";
            }
            _netTermTable.Save();

            //Remove Rel_Equiv from any relationship records with class=T
            _netRelateTable.LoadAll();
            foreach (DataRow row in _netRelateTable.DefaultView.Table.Rows)
            {
                // The fourth character of the class code is the one changed here, e.g. "abcT"
                // becomes "abcF", and other rows stay unchanged; every class value must have at
                // least four characters.
                string classValue = row["class"].ToString();
                char[] chars = classValue.ToCharArray();
                if (chars[3]=='T')
                {
                    chars[3]='F';
                    row["class"] = new string(chars);
                }
            }
            _netRelateTable.Save();
        }

        private static void FindStartingTermId()
        {
            // Probes ids one at a time from the current value, e.g. if 491223 and 491224 are
            // taken, the first new term gets 491225.
            _netTermTable.LoadTermIdNoCheck(_currentIdNumber);
            while (_netTermTable.RowCount > 0)
            {
                _currentIdNumber++;
                _netTermTable.LoadTermIdNoCheck(_currentIdNumber);
            }
        }

        private static void AddAat()
        {
            Subject subject;

            //Record all subjects as objects
            try
            {
                // Each Subject element is read through its own subtree reader, so parsing one
                // subject cannot run past its end.
                using (XmlReader reader = XmlReader.Create(_xmlFile.FullName))
                {
                    while (reader.ReadToFollowing("Subject"))
                    {
                        using (XmlReader subjectReader = reader.ReadSubtree())
                        {
                            subjectReader.Read();
                            subject = new Subject(subjectReader);
                            // Dictionary.Add throws on a repeated subject id; like any parse
                            // error, this is swallowed by the catch below and ends reading with
                            // the subjects gathered so far.
                            _subjects.Add(subject.SubjectId, subject);
                            _subjectIds.Add(subject.SubjectId);
                        }
                    }
                }
            }
            catch
            {
            }


            // A top-level term for the thesaurus itself is created or matched before any subject
            // is added.
            int id = AddEntry("Art & Architecture Thesaurus", ".", "", "", "");

            //Add subjects.
            List<String> failedSubjects = new List<string>();

            foreach (string sId in _subjectIds)
            {
                subject = _subjects[sId];

                // Subject 300000000 is not written; it is given term id 400000 so that subjects
                // naming it as parent attach to that term.
                if (subject.SubjectId == "300000000")
                {
                    subject.ProficioTermId=400000;
                    continue;
                }
                    
                // Fails without writing anything when the parent has no term id yet; such subjects
                // are retried below.
                if (!AddSubject(subject))
                    failedSubjects.Add(subject.SubjectId);
            }

            List<string> movedToIndex = new List<String>();
            // Each pass retries every failed subject and drops the ones now added, so a child is
            // written once a parent added in an earlier pass has an id; the loop runs until every
            // subject has been added.
            while (failedSubjects.Count > 0)
            {
                movedToIndex = new List<String>();
                foreach (string sId in failedSubjects)
                {
                    if (AddSubject(_subjects[sId]))
                    {
                        movedToIndex.Add(sId);
                    }
                }
                // Removals wait until the pass ends because a List cannot change while it is being
                // enumerated.
                foreach(string sId in movedToIndex)
                {
                    failedSubjects.Remove(sId);
                }
            }

            //Add subject related record relations
            foreach (Subject subj in _subjects.Values)
            {
                // Related links need every subject's term id, so they are added only after all
                // subjects; an unresolved related parent aborts with an exception.
                if (!AddRelatedParent(subj))
                    throw new Exception("Unknown related parent: " + subj.SubjectId);
            }
        }

        static bool AddSubject(Subject subject)
        {
            // The parent must be among the parsed subjects, or the lookup throws
            // KeyNotFoundException.
            Subject parent = _subjects[subject.ParentId];
            int parentId = parent.ProficioTermId;
            // -1 is the constructor's marker for a subject that has no term yet.
            if (parentId == -1)
            {
                return false;
            }

            string notes = "";
            if (subject.DescriptiveNotes != null)
            {
                notes = subject.DescriptiveNotes.Text;
            }

            // FacetCode becomes the cn value and the English notes become the scope note; the
            // returned id may be an existing term's id when the text already exists.
            int subjectId = AddEntry(subject.PreferredTerm.Text, subject.FacetCode, "", notes, "");
            subject.ProficioTermId = subjectId;

            //Add subject
            _netRelateTable.AddParent(parentId, subjectId, 4);

            //Add nonpreferred terms and relate them to the parent
            int term_id;
            // Each non-preferred term becomes its own entry, linked as an alternate of the subject
            // and as another child of the same parent.
            foreach (Term term in subject.NonPreferredTerms)
            {
                term_id = AddEntry(term.Text, "", "", "", "");
                _netRelateTable.AddALT(term_id, subjectId, 4);
                _netRelateTable.AddParent(parentId, term_id, 4);

            }

            return true;
        }

        static bool AddRelatedParent(Subject subject)
        {
            Subject relatedParent;
            // Stops at the first related parent without a term id, leaving any links already added
            // for this subject in place.
            foreach (string parentId in subject.RelatedParents)
            {
                relatedParent = _subjects[parentId];
                if (relatedParent.ProficioTermId == -1)
                    return false;
                _netRelateTable.AddRelated(relatedParent.ProficioTermId, subject.ProficioTermId, 4);
            }
            return true;
        }

        /// <summary>
        /// Returns the term id for term. A new row gets the current counter value, while an
        /// existing row with the same text keeps its own id and has AAT merged into its fields.
        /// </summary>
        private static int AddEntry(string term, string cn, string source, string defAndNotes, string changes)
        {
            int id;

            id = _currentIdNumber;
            //Removing unnecessary quote characters
            term = RemoveQuotes(term);
            source = RemoveQuotes(source);
            defAndNotes = RemoveQuotes(defAndNotes);
            changes = RemoveQuotes(changes);
            // Looks up rows matching the term text; the row count below decides between insert and
            // merge.
            _netTermTable.LoadTermNoCheck(term);
            try
            {
                if (_netTermTable.DefaultView.Table.Rows.Count == 0)
                {
                    _netTermTable.AddNew();
                    _netTermTable.Term = term;
                    _netTermTable.Term_id = id;
                    _netTermTable.Addedby = "AATUpd";
                    _netTermTable.Addeddate = DateTime.Today;
                    _netTermTable.Lexicon = "AAT";
                    _netTermTable.Cn = cn;
                    if (!string.IsNullOrEmpty(defAndNotes))
                    {
                        _netTermTable.Scope_note = defAndNotes;
                    }
                    else
                    {
                        _netTermTable.Scope_note = "";
                    }
                    // The note is built only when source or changes exist, e.g. changes C and
                    // source S give "AAT: Changes: C Source: S".
                    if (!string.IsNullOrEmpty(source) || !string.IsNullOrEmpty(changes))
                    {
                        _netTermTable.Note = "AAT:";
                        if (!string.IsNullOrEmpty(changes))
                        {
                            _netTermTable.Note += " Changes: " + changes;
                        }
                        if (!string.IsNullOrEmpty(source))
                        {
                            _netTermTable.Note += " Source: " + source;
                        }
                    }
                    else
                    {
                        _netTermTable.Note = "";
                    }
                    _netTermTable.Appr_term = true;
                    _netTermTable.Record = Guid.NewGuid();
                    _netTermTable.Save();
                    // The counter moves only after a successful insert; reaching 500000 wraps it
                    // to 300000.
                    _currentIdNumber++;
                    if (_currentIdNumber >= 500000)
                    {
                        _currentIdNumber = 300000;
                    }
                }
                else
                {
                    // Update record

                    System.Data.DataRow drhk5 = _netTermTable.DefaultView.Table.Rows[0];
                    drhk5["term"] = (string)term;
                    // An existing term keeps its id, so relations point at the shared row rather
                    // than at a duplicate.
                    id = (int)drhk5["term_id"];
                    _netTermTable.Changedby = "AATUpd";
                    _netTermTable.Changeddate = DateTime.Today;
                    string existingLexiconValue = (string)drhk5["lexicon"];
                    if(!existingLexiconValue.Contains("AAT")) //ignore if loading more than once.
                    {
                        // Values are joined with " --" and no following space, e.g. lexicon "X"
                        // becomes "X --AAT", and cn "A" plus "B" becomes "A --B".
                        if (!string.IsNullOrEmpty(existingLexiconValue))
                            existingLexiconValue += " --";
                        drhk5["lexicon"] = existingLexiconValue + "AAT";
                        object cnTest = drhk5["cn"];
                        string cnTestStr = "";
                        if (!(cnTest is DBNull))
                            cnTestStr = (string)cnTest;
                        if (!String.IsNullOrEmpty(cnTestStr))
                        {
                            cnTestStr += " --";
                            drhk5["cn"] = cnTestStr + cn;
                        }
                        else
                        {
                            drhk5["cn"] = cn;
                        }
                        object tsn = drhk5["scope_note"];
                        string tsnStr = "";
                        if (!(tsn is DBNull))
                            tsnStr = (string)tsn;
                        string defAndNotesStr = "";
                        if (!string.IsNullOrEmpty(defAndNotes))
                        {
                            defAndNotesStr = defAndNotes;
                        }
                        // An existing scope note gets the AAT notes appended the same way; an
                        // empty one is replaced by them.
                        if (!String.IsNullOrEmpty(tsnStr))
                        {
                            drhk5["scope_note"] = tsnStr + " --" + defAndNotesStr;
                        }
                        else
                        {
                            drhk5["scope_note"] = defAndNotesStr;
                        }
                        _netTermTable.Save();
                    }
                }
                return id;
            }
            catch (Exception err)
            {
                // Errors are published and swallowed; the caller still receives id, so processing
                // continues with the next term.
                ExceptionManager.Publish(err);
                return id;
            }
        }

        /// <summary>
        /// A value that opens with a quote loses its first and last characters, then doubled quotes
        /// collapse to single ones, e.g. the input "a ""b""" with its quotes gives a "b".
        /// </summary>
        private static string RemoveQuotes(string entry)
        {
            string newEntry = entry;
            if (entry.StartsWith("\""))
            {
                newEntry = entry.Remove(0, 1);
                newEntry = newEntry.Remove(newEntry.Length - 1, 1);
            }
            newEntry = newEntry.Replace("\"\"", "\"");
            return newEntry;
        }

        public enum RecordType
        {
            Facet,
            Hierarchy,
            Guide,
            Concept
        }

        /// <summary>
        /// Holds one parsed Subject element: ids of its preferred parent and its non-preferred
        /// (related) parents, facet code, English notes and terms, plus the term id assigned while
        /// writing.
        /// </summary>
        public class Subject
        {
            TermsList _terms;
            RecordType _recordType;

            public Subject(XmlReader reader)
            {
                this.RelatedParents = new List<string>();
                // -1 marks that no term is assigned yet; AddSubject and AddRelatedParent test for
                // it.
                this.ProficioTermId = -1;

                // The subject id is taken from the first attribute of the Subject element.
                reader.MoveToFirstAttribute();
                this.SubjectId = reader.Value;
                while (reader.Read())
                {
                    string recordType;
                    switch (reader.Name)
                    {
                        case "Facet_Code":
                            this.FacetCode = reader.ReadElementContentAsString();
                            break;
                        // Any record type other than the four listed throws ArgumentException,
                        // which ends AddAat's parse loop.
                        case "Record_Type":
                            recordType = reader.ReadElementContentAsString();
                            switch (recordType)
                            {
                                case "Hierarchy Name":
                                    _recordType = RecordType.Hierarchy;
                                    break;
                                case "Concept":
                                    _recordType = RecordType.Concept;
                                    break;
                                case "Guide Term":
                                    _recordType = RecordType.Guide;
                                    break;
                                case "Facet":
                                    _recordType = RecordType.Facet;
                                    break;
                                default:
                                    throw new ArgumentException("unknown record type: " + recordType);
                            }
                            break;
                        case "Descriptive_Notes":
                            this.DescriptiveNotes = new DescriptiveNotes(reader);
                            break;
                        // A Preferred_Parent is required, and a later one overwrites an earlier
                        // one; Non-Preferred_Parent ids collect in RelatedParents.
                        case "Parent_Relationships":
                            using (XmlReader parentReader = reader.ReadSubtree())
                            {
                                while (parentReader.Read())
                                {
                                    if (parentReader.Name == "Preferred_Parent")
                                    {
                                        this.ParentId = GetParentId(parentReader);
                                    }
                                    else if (parentReader.Name == "Non-Preferred_Parent")
                                    {
                                        this.RelatedParents.Add(GetParentId(parentReader));
                                    }
                                }

                                if (String.IsNullOrEmpty(this.ParentId))
                                    throw new ArgumentException("No preferred parent", this.SubjectId);
                            }
                            break;
                        // Terms are read with the record type seen so far, so Record_Type must
                        // come before Terms in the XML to take effect; otherwise the enum default,
                        // Facet, is used.
                        case "Terms":
                            _terms = new TermsList(reader, _recordType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the first Parent_Subject_ID inside the given element, or an empty string
            /// when there is none.
            /// </summary>
            private static string GetParentId(XmlReader reader)
            {
                using (XmlReader parent = reader.ReadSubtree())
                {
                    while (parent.Read())
                    {
                        if (parent.Name == "Parent_Subject_ID")
                        {
                            return parent.ReadElementContentAsString();
                        }
                    }
                }
                return "";
            }


            public string SubjectId { get; private set; }

            public string ParentId { get; private set; }

            public List<string> RelatedParents { get; private set; }

            public int ProficioTermId { get; set; }

            public string FacetCode { get; private set; }

            public DescriptiveNotes DescriptiveNotes { get; private set; }

            /// <summary>
            /// Both term properties throw NullReferenceException for a subject that had no Terms
            /// element.
            /// </summary>
            public List<Term> NonPreferredTerms
            {
                get { return _terms.NonPreferredTerms; }
            }

            public Term PreferredTerm
            {
                get { return _terms.PreferredTerm; }
            }
        }

        public class DescriptiveNotes
        {
            public string Text { get; private set; }

            /// <summary>
            /// Collects only English notes, with the prefix added once, e.g. English notes A and B
            /// give "AAT Notation: A B "; with no English note, Text stays empty.
            /// </summary>
            public DescriptiveNotes(XmlReader reader)
            {
                string notatedText =  "";
                using (XmlReader notes = reader.ReadSubtree())
                {
                    notes.Read();
                    while (notes.ReadToFollowing("Descriptive_Note"))
                    {
                        using (XmlReader note = notes.ReadSubtree())
                        {
                            note.Read();
                            note.ReadToFollowing("Note_Text");
                            string noteText = note.ReadElementContentAsString();
                            // After ReadElementContentAsString the reader sits on the next node;
                            // if that node is not Note_Language, the reader skips ahead to it.
                            if (note.Name != "Note_Language")
                            {
                                note.ReadToFollowing("Note_Language");
                            }
                            string language = note.ReadElementContentAsString();
                            if (language == "English")
                            {
                                if (notatedText == "")
                                {
                                    notatedText = "AAT Notation: ";
                                }
                                notatedText += noteText + " ";
                            }
                        }
                    }
                }
                this.Text = notatedText;
            }
        }

        public class TermsList
        {
            public TermsList(XmlReader reader, RecordType recordType)
            {
                this.NonPreferredTerms = new List<Term>();
                using (XmlReader terms = reader.ReadSubtree())
                {
                    while (terms.Read())
                    {
                        if (terms.Name == "Preferred_Term" ||
                            terms.Name == "Non-Preferred_Term")
                        {
                            bool preferred = terms.Name == "Preferred_Term";
                            using (XmlReader term = terms.ReadSubtree())
                            {
                                term.ReadToFollowing("Term_Text");
                                string text = term.ReadElementContentAsString();
                                if (term.ReadToFollowing("Term_Languages"))
                                {
                                    using (XmlReader termLanguages = term.ReadSubtree())
                                    {
                                        while (termLanguages.ReadToFollowing("Term_Language"))
                                        {
                                            using (XmlReader termLanguage = termLanguages.ReadSubtree())
                                            {
                                                termLanguage.ReadToFollowing("Language");
                                                string language = termLanguage.ReadElementContentAsString();
                                                // A term is kept only for Term_Language entries
                                                // whose language contains English, with any
                                                // qualifier appended, e.g. "arches" with qualifier
                                                // "structural" gives "arches (structural)".
                                                if (language.Contains("English"))
                                                {
                                                    if (termLanguage.ReadToFollowing("Qualifier"))
                                                    {
                                                        text += " (" + termLanguage.ReadElementContentAsString() + ")";
                                                    }
                                                    // A later English preferred term replaces an earlier
                                                    // one; with none, PreferredTerm keeps the default
                                                    // Term, whose Text is null.
                                                    if (preferred)
                                                        this.PreferredTerm = new Term(text, recordType);
                                                    else
                                                        this.NonPreferredTerms.Add(new Term(text, recordType));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            public List<Term> NonPreferredTerms{get;private set;}

            public Term PreferredTerm{get;private set;}
        }

        public struct Term
        {
            public string Text;
            /// <summary>
            /// Every record type reaches the same break, so Text is the given text whatever the
            /// type.
            /// </summary>
            public Term(string text, RecordType recordType)
            {
                switch (recordType)
                {
                    case RecordType.Facet:
                    case RecordType.Hierarchy:
                    case RecordType.Guide:
                    case RecordType.Concept:
                    default:
                        break;
                }
                Text = text;
            }
        }
    }
}
