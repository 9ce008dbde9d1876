/*
 * Imports legacy FoxPro table data into the destination database: lexicon terms and their
 * relations, lexicon classes, multimedia files, and a report of image files that no longer exist.
 * ApplyUserChangesToLexicon first calls GetClientLexicons, which maps each client lexicon
 * abbreviation to a destination class id and creates any missing class along with its top-level
 * term. It then merges or inserts each net_term row, recording old-to-new term ids in a cross
 * reference. After all terms are saved, it imports the relations through ImportNetRelateRecords
 * and writes the cross reference to a comma-separated file. ImportMultimedia reads such a file,
 * written for its master table, to attach media files to their new records. All methods share
 * FoxProFolderPath, destinationDirectoryInfo and a cached id for the "unassigned" term.
 */
namespace Alvavik.WinUIHybrid.UpgradeTools
{
	using System;
	using System.IO;
	using System.Data;
	using System.Drawing;
	using System.Resources;
	using System.Collections;
	using System.Security.Cryptography;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraSplashScreen;

	using MyGeneration.dOOdads;

	using Alvavik.WinUIControls;
	using Alvavik.UpgradeTables;
	using Alvavik.SystemFramework;
	using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Language;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.BusinessHybrid.Lexicon;

	/// <summary>
	/// Summary description for FoxProDataImportController.
	/// </summary>
	public partial class FoxProDataImportController
	{
        public bool ApplyUserChangesToLexicon(ArrayList upgradeMessages, ProgressInfo progress)
        {
            // The original text is kept so that each row's counter is appended to it fresh, rather
            // than piling up on the previous row's text.
            String originalDescription = progress.Description;

            //
            //  Get net_term records that are not in locked lexicons.
            //
            Hashtable lexiconNumberXref;
            // clientLexicons maps abbreviation to destination class id, and lexiconNumberXref maps
            // old class_id to destination class id. clientLexicons always has at least one entry,
            // because the "CLT" fallback applies when nothing is found.
            Hashtable clientLexicons = GetClientLexicons(out lexiconNumberXref);
            String[] abbrevsFound = new string[clientLexicons.Count];
            int cntr1 = 0;
            foreach (string key in clientLexicons.Keys)
                abbrevsFound[cntr1++] = key;

            // With exactly one client lexicon, its abbreviation replaces "COM" in every incoming
            // lexicon list; otherwise "CLT" does. Example: if only "ABC" was found, "COM --XYZ" is
            // read as "ABC --XYZ".
            String clientLexiconNumberString = ((abbrevsFound.Length == 1) ? abbrevsFound[0] : "CLT");

            // Maps each processed old term_id to its destination Term_id. Relation import uses it,
            // and it is saved to a file for later imports.
            Hashtable xref = new Hashtable();
            TableInterface tableInterface = new TableInterface(FoxProFolderPath, "net_term");

            DataTable dbfNetTerms;
            // Personal systems import only terms whose id is above 900049. Other systems import
            // every term whose lexicon list does not mention NOM, AAT or HCO.
            if (Customization.Instance.CustomizationType == CustomizationType.Personal)
            {
                dbfNetTerms = tableInterface.Select("SELECT * from net_term where term_id > 900049");
            }
            else
            {
                dbfNetTerms = tableInterface.Select(
                    "SELECT * from net_term where lexicon not like '%NOM%' and lexicon not like '%AAT%' and lexicon not like '%HCO%'");
            }

            NetTerm netTerm = new NetTerm();
            netTerm.ConnectionString = destinationDirectoryInfo.ConnectionString;
            int cntr = 0;
            int netTermId = -1;
            // With no selected rows, relation import and the xref file step are skipped entirely,
            // so an existing xref file is neither deleted nor rewritten.
            if (dbfNetTerms.DefaultView.Count > 0)
            {
                tableInterface = new TableInterface(FoxProFolderPath, "net_term");
                // A second, unfiltered read of all ids and terms. It is sorted by term_id so
                // FindTermId can use FindRows on the id, which also resolves relations to terms
                // excluded from this import.
                DataTable lookup = tableInterface.Select("SELECT term_id, term from net_term");
                lookup.DefaultView.Sort = "term_id";
                for (int cntr1a = 0; cntr1a < dbfNetTerms.DefaultView.Count; cntr1a++)
                {
                    cntr++;
                    progress.Description = originalDescription + Language.TranslateMessage(" - inserting [" + cntr.ToString() + "] of [" + dbfNetTerms.DefaultView.Count.ToString() + "]");
                    // Matches the destination term by its trimmed text. RowCount > 0 means the
                    // term already exists, and only its lexicon list and some fields are merged.
                    netTerm.LoadTermNoCheck(dbfNetTerms.DefaultView[cntr1a]["Term"].ToString().Trim());
                    if (netTerm.RowCount > 0)
                    {
                        if (Customization.Instance.CustomizationType != CustomizationType.Personal)
                        {
                            // The lexicon field is a " --" separated list. Each piece, after "COM"
                            // is replaced, is appended only if it is a client abbreviation and the
                            // stored list does not already contain it. Example: stored "ABC" and
                            // incoming "COM --XYZ" with only ABC as client: COM becomes ABC,
                            // already present; XYZ is not a client abbreviation, so it is skipped.
                            string[] newLexicons = RedString.Split(dbfNetTerms.DefaultView[cntr1a]["Lexicon"].ToString(),
                                " --");
                            foreach (string currentLexicon in newLexicons)
                            {
                                if (!RedString.Empty(currentLexicon) &&
                                    RedString.Contains(abbrevsFound, currentLexicon.Replace("COM", clientLexiconNumberString)) &&
                                    !netTerm.s_Lexicon.ToUpper().Contains(currentLexicon.Replace("COM", clientLexiconNumberString)))
                                {
                                    if (!RedString.Empty(netTerm.s_Lexicon))
                                    {
                                        netTerm.Lexicon = netTerm.s_Lexicon + " --" +
                                                          currentLexicon.Replace("COM", clientLexiconNumberString);
                                    }
                                    else
                                    {
                                        netTerm.Lexicon =
                                            currentLexicon.Replace("COM", clientLexiconNumberString);
                                    }
                                }
                            }
                        }
                        // Only for this system id are the note and references of an existing term
                        // overwritten from the old row; otherwise the destination values stay.
                        if (SystemOptions.Instance.ClientSystemID == 60)
                        {
                            netTerm.Note = dbfNetTerms.DefaultView[cntr1a]["Scope_note"].ToString().Trim();
                            netTerm.See_ref = dbfNetTerms.DefaultView[cntr1a]["See_ref"].ToString().Trim();
                            netTerm.See_also = dbfNetTerms.DefaultView[cntr1a]["See_also"].ToString().Trim();
                        }
                        netTerm.Save();
                        // Term_id is read after Save so that newly created rows also have their
                        // id.
                        netTermId = netTerm.Term_id;
                        xref[Convert.ToInt32(dbfNetTerms.DefaultView[cntr1a]["Term_id"])] = netTermId;
                    }
                    else
                    {
                        // A fresh object is used because the current one holds the lookup result.
                        // AddNew therefore starts a clean row, and later iterations load into this
                        // new instance.
                        netTerm = new NetTerm();
                        netTerm.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        netTerm.AddNew();
                        netTerm.Term = dbfNetTerms.DefaultView[cntr1a]["Term"].ToString().Trim();
                        if (SystemOptions.Instance.ClientSystemID == 60)
                        {
                            // For this system id the old scope note is stored in Note, otherwise
                            // in Scope_note.
                            netTerm.Note = dbfNetTerms.DefaultView[cntr1a]["Scope_note"].ToString().Trim();
                        }
                        else
                        {
                            netTerm.Scope_note = dbfNetTerms.DefaultView[cntr1a]["Scope_note"].ToString().Trim();
                        }
                        // Appr_term must hold a boolean in the old row for this direct cast to
                        // succeed.
                        netTerm.Appr_term = (bool)dbfNetTerms.DefaultView[cntr1a]["Appr_term"];
                        netTerm.See_ref = dbfNetTerms.DefaultView[cntr1a]["See_ref"].ToString().Trim();
                        netTerm.Cn = dbfNetTerms.DefaultView[cntr1a]["Cn"].ToString().Trim();
                        // Personal systems copy the lexicon list verbatim; other systems keep only
                        // client abbreviations, with "COM" substituted as above.
                        if (Customization.Instance.CustomizationType == CustomizationType.Personal)
                        {
                            netTerm.Lexicon = dbfNetTerms.DefaultView[cntr1a]["Lexicon"].ToString().Trim();
                        }
                        else
                        {
                            if (!RedString.Empty(dbfNetTerms.DefaultView[cntr1a]["Lexicon"].ToString()))
                            {
                                string[] newLexicons = RedString.Split(dbfNetTerms.DefaultView[cntr1a]["Lexicon"].ToString(),
                                    " --");
                                foreach (string currentLexicon in newLexicons)
                                {
                                    if (!RedString.Empty(currentLexicon) &&
                                        RedString.Contains(abbrevsFound, currentLexicon.Replace("COM", clientLexiconNumberString)) &&
                                        !netTerm.s_Lexicon.ToUpper().Contains(currentLexicon.Replace("COM", clientLexiconNumberString)))
                                    {
                                        if (!RedString.Empty(netTerm.s_Lexicon))
                                        {
                                            netTerm.Lexicon = netTerm.s_Lexicon + " --" +
                                                              currentLexicon.Replace("COM", clientLexiconNumberString);
                                        }
                                        else
                                        {
                                            netTerm.Lexicon =
                                                currentLexicon.Replace("COM", clientLexiconNumberString);
                                        }
                                    }
                                }
                            }
                            if (RedString.Empty(netTerm.s_Lexicon))
                            {
                                //the term would get unassigned from lexicons on save
                                //since no new terms should be unassigned we make it CLT
                                netTerm.Lexicon = clientLexiconNumberString;
                            }
                        }
                        netTerm.See_also = dbfNetTerms.DefaultView[cntr1a]["See_also"].ToString().Trim();
                        // New rows are stamped with "RED" and today's date with the time stripped.
                        netTerm.Addedby = "RED";
                        netTerm.Addeddate = System.DateTime.Now.Date;
                        netTerm.Changedby = "RED";
                        netTerm.Changeddate = System.DateTime.Now.Date;
                        netTerm.Save();
                        netTermId = netTerm.Term_id;
                        xref[Convert.ToInt32(dbfNetTerms.DefaultView[cntr1a]["Term_id"])] = netTermId;
                    }
                }
                // Relations run only after every term is saved so xref holds new ids for as many
                // ends as possible. A relation between two imported terms is met once from each
                // end, and the second visit finds the saved row and only merges its class.
                foreach (int oldTermId in xref.Keys)
                {
                    ImportNetRelateRecords(oldTermId, xref, lookup, upgradeMessages, progress, clientLexicons, lexiconNumberXref);
                }
                // The file is deleted and rewritten so it holds only this run's mapping. It is
                // written only if VerifyDirectory returns true.
                string xrefFilePath = GetXrefFilePath("net_term");
                if (File.Exists(xrefFilePath))
                {
                    File.Delete(xrefFilePath);
                }
                if (FileIO.VerifyDirectory(xrefFilePath))
                {
                    FileIO.ToCommaSeparatedFile(xref, xrefFilePath);
                }
            }
            // The count includes both merged and newly inserted terms.
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Info,
                "Imported " + cntr.ToString() + " lexicon terms"));
            return true;
        }

	    /// <summary>
        /// Gets the client lexicons.
        /// </summary>
        /// <param name="lexiconNumberXref">Cross reference of old class ids to new class ids.</param>
        /// <returns>
        /// Returns a hashtable of client lexicon abbreviations and their class ids
        /// </returns>
        private Hashtable GetClientLexicons(out Hashtable lexiconNumberXref)
        {
            // Keys are abbreviations and values are destination class ids; every old class that
            // passes the filters gets an entry in both maps.
            Hashtable retval = new Hashtable();
            lexiconNumberXref = new Hashtable();
            TableInterface tableInterface = new TableInterface(FoxProFolderPath, "netclass");
            DataTable lookup = tableInterface.Select("SELECT * from netclass");
            NetClass netClass = new NetClass();
            netClass.ConnectionString = destinationDirectoryInfo.ConnectionString;
            if (lookup.DefaultView.Count > 0)
            {
                // Fetched lazily from GetNextClassId only for the first missing class, then
                // incremented locally. Example: if it returns 20, the first new class gets 20 and
                // the second 21, with no further query.
                int nextUnassignedClassId = -1;
                for (int cntr1 = 0; cntr1 < lookup.DefaultView.Count; cntr1++)
                {
                    string abbreviation = lookup.DefaultView[cntr1]["ab"].ToString().Trim();
                    if (!RedString.Empty(abbreviation))
                    {
                        // Empty abbreviations and the built-in NOM, AAT, HCO and COM are never
                        // treated as client lexicons.
                        if (!RedString.Contains(new string[]
                        {
                            "NOM", "AAT", "HCO", "COM"
                        }, abbreviation))
                        {
                            // An existing destination class with the same abbreviation is reused,
                            // and both maps point at its Class_id.
                            netClass.LoadByAbbreviation(abbreviation);
                            if (netClass.RowCount > 0)
                            {
                                retval[abbreviation] = netClass.Class_id;
                                lexiconNumberXref[Convert.ToInt32(lookup.DefaultView[cntr1]["class_id"])] =
                                    netClass.Class_id;
                            }
                            else
                            {
                                string className = lookup.DefaultView[cntr1]["class_name"].ToString().Trim();
                                if (nextUnassignedClassId == -1)
                                {
                                    nextUnassignedClassId = NetClass.GetNextClassId();
                                }
                                retval[abbreviation] = nextUnassignedClassId;
                                lexiconNumberXref[Convert.ToInt32(lookup.DefaultView[cntr1]["class_id"])] =
                                    nextUnassignedClassId;
                                // A new object is needed because the current one holds the failed
                                // lookup. Later iterations load into this instance.
                                netClass = new NetClass();
                                netClass.ConnectionString = destinationDirectoryInfo.ConnectionString;
                                netClass.AddNew();
                                netClass.Class_id = nextUnassignedClassId++;
                                netClass.Ab = abbreviation;
                                netClass.Class_name = className;
                                netClass.Locked = false;
                                int topLevelId;
                                string topLevelTerm;
                                // The top-level term is created or updated before Save so its id
                                // and text are stored on the new class.
                                GetTopLevelInfo(className, abbreviation, out topLevelId, out topLevelTerm);
                                netClass.TopLevelID = topLevelId;
                                netClass.TopLevelTerm = topLevelTerm;
                                netClass.Save();
                                //
                                //  New lexicons will only be part of non-personal systems, where lexicons are mandatory.
                                //  Therefore, if the lexicon had no terms before you should still be in a lexicon.
                                //
                                RelateUnassignedToTopLevelId(netClass.Class_id, abbreviation, topLevelId);
                            }
                        }
                    }
                }
            }
            // With no client lexicons, "CLT" maps to 3. lexiconNumberXref stays empty in that
            // case, so the old-class overload falls back to 3 too.
            if (retval.Count == 0)
                retval["CLT"] = 3;
            return retval;
        }

        /// <summary>
        /// Makes the "unassigned" term list the new abbreviation and, for class ids up to 16, gives
        /// it the new lexicon's top-level term as parent. It does nothing if no "unassigned" term
        /// exists.
        /// </summary>
        private void RelateUnassignedToTopLevelId(int classId, string abbreviation, int topLevelId)
        {
            NetTerm netTerm = new NetTerm();
            netTerm.LoadTerm("unassigned");
            if (netTerm.RowCount > 0)
            {
                //
                //  Make sure the unassigned term has the given abbreviation listed.
                //
                if (!netTerm.s_Lexicon.ToUpper().Contains(abbreviation.ToUpper()))
                {
                    netTerm.s_Lexicon = netTerm.s_Lexicon + " --" + abbreviation;
                    netTerm.Save();
                }
                //
                //  If the class id is too large then it is not suppose to be in any of the
                //  lexicons that were setup in visual.
                //
                if (classId > 16)
                    return;
                NetRelate netRelate = new NetRelate();
                netRelate.ConnectionString = destinationDirectoryInfo.ConnectionString;
                // AddParent receives the top-level term id, the unassigned term id and the class
                // in that order.
                netRelate.AddParent(topLevelId, netTerm.Term_id, classId);
            }
        }

        private void GetTopLevelInfo(String className, String abbreviation, out int topLevelId, out String topLevelTerm)
        {
            // Appends " Lexicon" unless the name already contains it, case-insensitively. Example:
            // "Tools" becomes "Tools Lexicon", while "Tool Lexicon" is kept.
            topLevelTerm = (className.ToLower().Contains(" lexicon")) ? className : className.Trim() + " Lexicon";
            NetTerm netTerm = new NetTerm();
            netTerm.LoadTerm(topLevelTerm);
            // A missing top-level term is created as an approved term whose Cn is the
            // abbreviation.
            if (netTerm.RowCount == 0)
            {
                netTerm.AddNew();
                netTerm.Term = topLevelTerm;
                netTerm.Appr_term = true;
                netTerm.Cn = abbreviation;
            }
            // A case-sensitive substring check; the abbreviation is appended with the " --"
            // separator unless the list is empty.
            if (!netTerm.s_Lexicon.Contains(abbreviation))
            {
                if (RedString.Empty(netTerm.s_Lexicon))
                {
                    netTerm.Lexicon = abbreviation;
                }
                else
                {
                    netTerm.Lexicon = netTerm.Lexicon + " --" + abbreviation;
                }
            }
            netTerm.Save();
            topLevelId = netTerm.Term_id;
        }

        /// <summary>
        /// The id is cached in a static field shared by all instances once the term is found. While
        /// the term is missing the value stays -1 and the lookup is repeated on every access.
        /// </summary>
        public static int UnassignedNetTermId
        {
            get
            {
                if (unassignedNetTermId == -1)
                {
                    NetTerm nt = new NetTerm();
                    nt.LoadTerm("unassigned");
                    if (nt.RowCount > 0)
                    {
                        unassignedNetTermId = nt.Term_id;
                    }
                }
                return unassignedNetTermId;
            }
        }

        /// <summary>
        /// Copies every old netrelat row in which the given old term is either end, then makes sure
        /// a newly imported term has at least one parent.
        /// </summary>
        private void ImportNetRelateRecords(int oldTermId, Hashtable xref, DataTable termLookupData, ArrayList upgradeMessages, ProgressInfo progress,
                Hashtable clientLexicons, Hashtable lexiconNumberXref)
        {
            // Receives the lexicon list from FindTermId. Only the value set by the lookup near the
            // end of this method feeds the unassigned-parent class.
            string lexiconDetailsDummy = string.Empty;
            bool parent = false;
            TableInterface tableInterface = new TableInterface(FoxProFolderPath, "netrelat");
            DataTable dbfRelate = tableInterface.Select(
                "SELECT * from netrelat where term1 = " + oldTermId.ToString() + " or term2= " + oldTermId.ToString());
            NetRelate netRelate = new NetRelate();
            netRelate.ConnectionString = destinationDirectoryInfo.ConnectionString;
            for (int cntr = 0; cntr < dbfRelate.DefaultView.Count; cntr++)
            {
                int term1 = Convert.ToInt32(dbfRelate.DefaultView[cntr]["Term1"]);
                int term2 = Convert.ToInt32(dbfRelate.DefaultView[cntr]["Term2"]);
                // Each end is resolved through xref first and otherwise by name via FindTermId. If
                // either end resolves to -1, the row is skipped, and FindTermId has already logged
                // a warning.
                int term1Id = (xref[term1] is int) ? (int)xref[term1] : FindTermId(term1, termLookupData, upgradeMessages, out lexiconDetailsDummy);
                int term2Id = (xref[term2] is int) ? (int)xref[term2] : FindTermId(term2, termLookupData, upgradeMessages, out lexiconDetailsDummy);
                if ((term1Id != -1) && (term2Id != -1))
                {
                    // A relation "P" with this term as term2 means it already has a parent, so the
                    // unassigned parent below is not added. Only rows with both ends resolved
                    // count.
                    if ((term2 == oldTermId) &&
                        (dbfRelate.DefaultView[cntr]["Relation"].ToString().Trim() == "P"))
                    {
                        parent = true;
                    }
                    // The key is (term1, term2, relation). An existing row has its class merged
                    // with the translated old class numbers; a new row starts from sixteen F
                    // characters before the merge.
                    netRelate.LoadByPrimaryKey(term1Id, term2Id,
                        dbfRelate.DefaultView[cntr]["Relation"].ToString().Trim());
                    if (netRelate.RowCount == 1)
                    {
                        netRelate.Class = NetRelate.UpdateClass(netRelate.s_Class,
                            GetClientLexiconNumbers(dbfRelate.DefaultView[cntr]["Class"].ToString().Trim(), lexiconNumberXref));
                        netRelate.Save();
                    }
                    else
                    {
                        netRelate = new NetRelate();
                        netRelate.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        netRelate.AddNew();
                        netRelate.Term1 = term1Id;
                        netRelate.Term2 = term2Id;
                        netRelate.Relation = dbfRelate.DefaultView[cntr]["Relation"].ToString().Trim();
                        netRelate.Class = NetRelate.UpdateClass("FFFFFFFFFFFFFFFF",
                            GetClientLexiconNumbers(dbfRelate.DefaultView[cntr]["Class"].ToString().Trim(), lexiconNumberXref));
                        netRelate.Save();
                    }
                }
            }
            // Applies only to terms imported in this run that found no parent, and only when the
            // "unassigned" term exists.
            if ((!parent) && (UnassignedNetTermId != -1) && (xref[oldTermId] is int))
            {
                // Reloads the term by name so lexiconDetailsDummy holds its current destination
                // lexicon list, which selects the class numbers below.
                int actualTerm1 = FindTermId(oldTermId, termLookupData, upgradeMessages, out lexiconDetailsDummy);
                //
                //	a net_term record must have a parent entry, so make unassigned the parent
                //	of a term if no other parent is found
                //
                netRelate = new NetRelate();
                netRelate.ConnectionString = destinationDirectoryInfo.ConnectionString;
                // Reuses an existing unassigned-parent row if there is one. In both cases its
                // class is merged with the client lexicons found in the term's list.
                netRelate.LoadByPrimaryKey(UnassignedNetTermId, (int)xref[oldTermId], "P");
                if (netRelate.RowCount == 0)
                {
                    netRelate = new NetRelate();
                    netRelate.ConnectionString = destinationDirectoryInfo.ConnectionString;
                    netRelate.AddNew();
                    netRelate.Term1 = UnassignedNetTermId;
                    netRelate.Term2 = (int)xref[oldTermId];
                    netRelate.Relation = "P";
                    netRelate.Class = "FFFFFFFFFFFFFFFF";
                }
                netRelate.Class = NetRelate.UpdateClass(netRelate.s_Class,
                    GetClientLexiconNumbers(clientLexicons, lexiconDetailsDummy));

                netRelate.Save();
            }
        }

        /// <summary>
        /// Returns the class id of each client abbreviation that occurs as a substring of the list.
        /// Example: clients {ABC:20, XYZ:21} and list "ABC --NOM" give [20]. With no match, a
        /// single client's id or else 3 is returned.
        /// </summary>
        private int[] GetClientLexiconNumbers(Hashtable clientLexicons, String lexiconAbbreviations)
        {
            ArrayList result = new ArrayList();
            foreach (String abbrev in clientLexicons.Keys)
            {
                if (lexiconAbbreviations.Contains(abbrev))
                    result.Add((int)clientLexicons[abbrev]);
            }
            //
            //  If we do not have any lexicons then below the term will go to the class name
            //  top level lexicon or the CLT top level lexicon.
            //
            if (result.Count == 0)
            {
                if (clientLexicons.Count == 1)
                {
                    foreach (int value in clientLexicons.Values)
                        result.Add(value);
                }
                else
                {
                    result.Add(3);
                }
            }
            return (int[])result.ToArray(typeof(int));
        }

        /// <summary>
        /// The old class is a positional string in which a "T" at 1-based position n marks old
        /// class n. Example: "FTFFT" with xref {2:20, 4:21} gives [20], since position 4 is "F".
        /// </summary>
        private int[] GetClientLexiconNumbers(string oldNetRelateClass, Hashtable lexiconNumberXref)
        {
            ArrayList result = new ArrayList();
            foreach (int nbr in lexiconNumberXref.Keys)
            {
                // The length check keeps Substring from running past the end of a short class
                // string; classes beyond its end count as unset.
                if ((oldNetRelateClass.Length >= nbr) &&
                    (oldNetRelateClass.Substring(nbr - 1, 1) == "T"))
                {
                    result.Add((int)lexiconNumberXref[nbr]);
                }
            }
            //
            //  If we do not have any lexicons then below the term will go to the class name
            //  top level lexicon or the CLT top level lexicon.
            //
            if (result.Count == 0)
            {
                // The fallback matches the other overload. An empty map, as after the "CLT"
                // fallback, always yields [3].
                if (lexiconNumberXref.Count == 1)
                {
                    foreach (int value in lexiconNumberXref.Values)
                        result.Add(value);
                }
                else
                {
                    result.Add(3);
                }
            }
            return (int[])result.ToArray(typeof(int));
        }

        /// <summary>
        /// Turns an old term id into a destination Term_id by way of the term text. It returns -1
        /// with a warning when either step finds nothing, and the lexicon list is left empty in
        /// that case.
        /// </summary>
        private int FindTermId(int oldTerm1, DataTable termLookupData, ArrayList upgradeMessages, out String lexicons)
        {
            lexicons = "";
            // FindRows searches on the term_id sort set when the lookup table was built; without
            // that sort it could not find by id.
            DataRowView[] rows = termLookupData.DefaultView.FindRows(oldTerm1);
            if (rows.Length == 0)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                        "No visual net_term record found with term_id of " + oldTerm1.ToString()));
                return -1;
            }
            NetTerm netTerm = new NetTerm();
            netTerm.ConnectionString = destinationDirectoryInfo.ConnectionString;
            // Only the first matching old row is used, and its term text is matched after
            // trimming.
            netTerm.LoadTerm(rows[0]["Term"].ToString().Trim());
            if (netTerm.RowCount == 0)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                        "No net_term record found for term '" + rows[0]["Term"].ToString().Trim() + "'"));
                return -1;
            }
            lexicons = netTerm.s_Lexicon;
            return netTerm.Term_id;
        }

        /// <summary>
        /// Attaches files from a temporary folder to destination records. It uses the cmedia table
        /// for old record ids and the xref file that an earlier import of masterTableName wrote. It
        /// returns true on every path, including a missing folder.
        /// </summary>
        public bool ImportMultimedia(ArrayList upgradeMessages, ProgressInfo progress,
            string masterTableName, string temporaryMultimediaPath)
        {
            string originalDescription = progress.Description;
            int cntr = 0;
            if (Directory.Exists(temporaryMultimediaPath))
            {
                #region Insert multimedia
                Hashtable photoXref = new Hashtable();
                DirectoryInfo directoryInfo = new DirectoryInfo(temporaryMultimediaPath);
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo fileInfo in files)
                {
                    // Only names starting with a digit and containing "_" are used, and the text
                    // before the first underscore is the old record id. Example: "123_photo.jpg"
                    // maps 123 to its full path. The text before the underscore must be all digits
                    // or the conversion throws, and a later file with the same id replaces an
                    // earlier one.
                    if ((fileInfo.Name.Length > 0) && Char.IsDigit(fileInfo.Name, 0))
                    {
                        int nbr = fileInfo.Name.IndexOf("_");
                        if (nbr != -1)
                        {
                            photoXref[Convert.ToInt32(fileInfo.Name.Substring(0, nbr))] = fileInfo.FullName;
                        }
                    }
                }
                Hashtable xref = new Hashtable();
                // Old-to-new record ids for the master table. The lookups below accept only int
                // values, so any entry not held as an int counts as missing.
                FileIO.FromCommaSeparatedFile(xref, GetXrefFilePath(masterTableName));
                DataTable cmedia;
                try
                {
                    TableInterface tableInterface = new TableInterface(temporaryMultimediaPath, "cmedia");
                    cmedia = tableInterface.SelectAll();
                }
                catch (Exception ex)
                {
                    // If cmedia cannot be read, a warning and a zero count are logged and the
                    // method still reports success.
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                        "Failure due to exception: " + ex.Message));
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Info, "Imported 0 multimedia files"));
                    return true;
                }
                MediaData media = new MediaData();
                media.ConnectionString = destinationDirectoryInfo.ConnectionString;
                int nbrMediaRecords = 0;
                if (cmedia.DefaultView.Count > 0)
                {
                    //
                    //	build directory of old file to image name
                    //
                    Hashtable imageFileDirectory = new Hashtable();
                    for (int cntr1 = 0; cntr1 < cmedia.DefaultView.Count; cntr1++)
                    {
                        // nbrMediaRecords counts every row for progress, while cntr counts only
                        // files actually saved.
                        nbrMediaRecords++;
                        progress.Description = originalDescription + Language.TranslateMessage(" - inserting [" + nbrMediaRecords.ToString() + "] of [" + cmedia.DefaultView.Count.ToString() + "]");
                        int oldRecordId = Convert.ToInt32(cmedia.DefaultView[cntr1]["record_id"]);
                        int recordId = (xref[oldRecordId] is int) ? (int)xref[oldRecordId] : -1;
                        if (recordId == -1)
                        {
                            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                                "Could not find visual record_id " + oldRecordId.ToString() + " to associate multimedia file to"));
                            continue;
                        }
                        if (photoXref[oldRecordId] == null)
                        {
                            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                                GetKeyRecordInfo(masterTableName, destinationDirectoryInfo.ConnectionString, recordId) + " - Could not import multimedia"));
                            continue;
                        }
                        string mediaFilePath = photoXref[oldRecordId].ToString();
                        // The thumbnail is the file's associated shell icon, converted to a bitmap
                        // and stored as JPEG bytes.
                        System.Drawing.Icon icon = Icon.ExtractAssociatedIcon(mediaFilePath);
                        Bitmap bitmap = icon.ToBitmap();

                        string properties = string.Empty;
                        // Metadata is optional: any failure leaves properties empty, and the file
                        // is still imported.
                        try
                        {
                            Alvavik.WinUIControls.GetFileMetadata gfm =
                                new Alvavik.WinUIControls.GetFileMetadata(photoXref[oldRecordId].ToString());
                            properties = gfm.Properties;
                        }
                        catch { }
                        // A per-record sequence: the first file for a record gets 0 and each
                        // further one adds 1. Example: two rows for record 7 give 0 and then 1.
                        imageFileDirectory[recordId] = imageFileDirectory[recordId] is int ? 1 + (int)imageFileDirectory[recordId] : 0;

                        media = new MediaData();
                        media.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        media.AddNewMediaFile(masterTableName, recordId,
                            photoXref[oldRecordId].ToString(), Path.GetFileName(photoXref[oldRecordId].ToString()),
                            "", BmpToBytes(bitmap), (int)imageFileDirectory[recordId], properties);
                        media.Save();
                        cntr++;
                    }
                }
                #endregion
            }
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Info, "Imported " + cntr.ToString() + " multimedia files"));
            return true;
        }

        /// <summary>
        /// Imports nothing; it warns how many rows the old media table holds. It returns false only
        /// when the FoxPro folder does not exist.
        /// </summary>
        public bool WarnAboutDbfMultimedia(ArrayList upgradeMessages, ProgressInfo progress)
        {
            if (Directory.Exists(FoxProFolderPath))
            {
                TableInterface tableInterface = new TableInterface(FoxProFolderPath, "media");
                DataTable media = tableInterface.SelectAll();
                if (media.DefaultView.Count > 0)
                {
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning,
                        media.DefaultView.Count.ToString() + " multimedia files could not be imported because the records they were attached to could not be determined"));
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Encodes the bitmap as JPEG in memory and returns the stream's internal buffer array.
        /// </summary>
        private byte[] BmpToBytes(Bitmap bmp)
		{
			MemoryStream ms = new MemoryStream();
			bmp.Save( ms, System.Drawing.Imaging.ImageFormat.Jpeg );
			byte[] bmpBytes = ms.GetBuffer();
			ms.Close();
			return bmpBytes;
		}

        /// <summary>
        /// Populates image files not found.
        /// </summary>
        /// <param name="globalPath">The global path.</param>
        /// <param name="table">The table.</param>
        /// <returns>
        /// Returns true.
        /// </returns>
        public bool PopulateImageFilesNotFound(string globalPath, DataTable table)
        {
            TableInterface tableInterface = new TableInterface(globalPath, "images");
            DataTable images = tableInterface.SelectAll();
            if (images.DefaultView.Count > 0)
            {
                images.DefaultView.Sort = "image_key, image_seq";
                for (int cntr = 0; cntr < images.DefaultView.Count; cntr++)
                {
                    //Database restore data may show up as image keys, so check if the key starts with "zzz" 
                    //if it does we should skip checking..
                    //
                    if (images.DefaultView[cntr]["Image_key"].ToString() == string.Empty) continue;
                    if (!images.DefaultView[cntr]["Image_key"].ToString().StartsWith("zzz", StringComparison.Ordinal))
                    {
                        string imagePath = images.DefaultView[cntr]["Image_desc"].ToString();
                        string imageKey = images.DefaultView[cntr]["Image_key"].ToString();
                        try
                        {
                            // Image_desc holds a path that may be followed by " __" and more text,
                            // which is cut off. Example: "..\pics\a.jpg __caption" becomes
                            // "..\pics\a.jpg".
                            int endOfFile = imagePath.IndexOf(" __");
                            if (endOfFile == -1) endOfFile = imagePath.Length;
                            string cleanFile = imagePath.Substring(0, endOfFile);
                            int lastSlash = cleanFile.LastIndexOf("\\");
                            string tmpDirectory = string.Empty;
                            if (lastSlash != -1) tmpDirectory = cleanFile.Substring(0, lastSlash).Trim();
                            // Only paths beginning with "..\" are resolved against globalPath.
                            // Example: with globalPath "C:\data\global", "..\pics\a.jpg" becomes
                            // "C:\data\pics\a.jpg". Other relative paths are checked against the
                            // current directory.
                            if (tmpDirectory.IndexOf("..\\") == 0)
                            {
                                tmpDirectory = Path.Combine(globalPath, tmpDirectory);
                                tmpDirectory = System.IO.Path.GetFullPath(tmpDirectory);
                                cleanFile = Path.Combine(globalPath, cleanFile);
                                cleanFile = System.IO.Path.GetFullPath(cleanFile);
                            }
                            if (!File.Exists(cleanFile))
                            {
                                table.Rows.Add(new object[]{
                            cleanFile,
                            imageKey,
                            0,
                            0});
                            }
                        }
                        catch (Exception ex)
                        {
                            // A path that cannot be processed is still reported, with the raw
                            // description and the error message in the key column.
                            table.Rows.Add(new object[]{
                            imagePath,
                            "error: " + ex.Message,
                            0,
                            0});

                        }
                    }
                }
            }
            return true;
        }
	}
}
