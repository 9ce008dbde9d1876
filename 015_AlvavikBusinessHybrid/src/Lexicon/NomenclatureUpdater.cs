/*
 * Imports a zipped, tab-separated nomenclature hierarchy into the term and relation tables as
 * lexicon NMX, using flag position 16. Upgrade extracts the data file to a temp folder and
 * registers the class. It then strips the older NM3 and NOM tags, clears flag 16 on every
 * relation, finds a free term ID and parses each extracted text file. Static state carries between
 * calls: the two table objects, the next ID to assign and the latest term ID for each column.
 * AddEntry inserts a term or merges NMX tags into a term with the same text, then links it to its
 * parent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using MyGeneration.dOOdads;
using ICSharpCode.SharpZipLib.Zip;
using Alvavik.SystemFramework;
using System.Data;
using System.Data.SqlClient;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class NomenclatureUpdater : IUpgradableLexicon
    {
        #region Constant

        /// <summary>
        /// Column indexes into a tab-split line. LEVEL1 to LEVEL6 are the hierarchy columns 0 to 5,
        /// followed by definition, source and changes in columns 6, 7 and 8.
        /// </summary>
        private const int LEVEL1 = 0;
        private const int LEVEL2 = 1;
        private const int LEVEL3 = 2;
        private const int LEVEL4 = 3;
        private const int LEVEL5 = 4;
        private const int LEVEL6 = 5;
        private const int SOURCE = 7;
        private const int DEF_AND_NOTE = 6;
        private const int CHANGES = 8;
        /// <summary>
        /// Password set on the archive before its entry is read.
        /// </summary>
        private const string ZIP_PASSWORD = "<zip-password>";

        #endregion

        #region Fields

        /// <summary>
        /// Slot k holds the ID of the term most recently added from column k, with slot 0 holding
        /// the current category. An entry found in column k is linked under slot k-1.
        /// </summary>
        private static readonly int[] _mostRecentParent = new int[6];
        private static NetTerm _netTermTable;
        private static NetRelate _netRelateTable;
        /// <summary>
        /// Next term_id to assign. It is incremented only when AddEntry inserts a new row.
        /// </summary>
        private static int _currentIdNumber;

        #endregion

        #region CONTRUCTORS

        public NomenclatureUpdater() { }

        #endregion

        #region IUpgradableLexicon Members

        bool IUpgradableLexicon.Upgrade()
        {
            DirectoryInfo lexicon = new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDER);
            // Uses the alternate data folder when the primary one does not exist.
            if (!lexicon.Exists) { lexicon = new DirectoryInfo(UpgradeInstalledLexicons.LEXICON_DATA_FOLDERALT); }

            ZipFile file = new ICSharpCode.SharpZipLib.Zip.ZipFile(Path.Combine(lexicon.FullName, "NOM4.zip"));
            file.Password = ZIP_PASSWORD;

            DirectoryInfo directory = new DirectoryInfo(Path.GetTempPath() + "\\NOM4_Lexicon");
            if (!directory.Exists) { directory.Create(); }

            string unzipFilePath = "NM4msdos.txt"; //must be unqualified here. the lexicon data file path is inside the zipped file

            var entry = file.GetEntry(unzipFilePath);
            using (var fileStream = File.Create(Path.Combine(directory.FullName, unzipFilePath)))
            {
                using (var stream = file.GetInputStream(entry))
                {
                    // The buffer is sized to the entry's uncompressed size. The loop still copies
                    // until Read returns 0, because a single Read may return fewer bytes.
                    var buffer = new byte[entry.Size];
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, read);
                    }
                    fileStream.Close();
                }
            }
            
            file.Close();


            // Registers class 16, the lexicon position that AddEntry uses for every relation it
            // adds.
            AddNmxClass();

            _netTermTable = new NetTerm();
            _netTermTable.ConnectionString = ConnectionStringTools.DbfConnectionString;
            _netTermTable.InsertingAlvavikTerm = true;
            _netRelateTable = new NetRelate();
            _netRelateTable.ConnectionString = ConnectionStringTools.DbfConnectionString;

            // Starting point for the ID search. FindStartingTermId moves it past any ID already in
            // use.
            _currentIdNumber = 606050;

            // Stripping the old tags first means a term tagged "AAT --NM3" becomes "AAT", and the
            // import then turns it into "AAT --NMX".
            RemoveOldNM();

            string nuke = "delete from net_term where term = 'Edged Weapons' and term_id > 500000";
            _netTermTable.LoadFromSqlNoExec(nuke, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            FindStartingTermId();
            // A parentId of -1 makes AddEntry add no relation, so this root term gets no parent
            // link.
            AddEntry("Nomenclature 4.0", "", "", "", -1);



            // Any exception while parsing or deleting the temp folder is swallowed, so the SQL
            // below still runs and Upgrade still returns true.
            try
            {
                foreach (FileInfo file1 in directory.GetFiles("*.txt"))
                {
                    ParseCategoryFile(file1);
                }

                try
                {
                    directory.Delete(true);
                }
                catch { }
            }
            catch { }
            

            
            // Deletes the terms that RemoveOldNM emptied and the import did not tag again.
            // AddEntry turns an empty lexicon into "NMX" when it meets the same term.
            nuke = "delete from net_term where lexicon = ''";
            _netTermTable.LoadFromSqlNoExec(nuke, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            // These statements rewrite separator runs in cn and lexicon across the whole table,
            // matched by text pattern rather than limited to NMX rows.
            nuke = "update net_term set cn = replace(cn,' -- -- --NMX', 'NMX') where (cn like '% -- -- --NMX%')";
            _netTermTable.LoadFromSqlNoExec(nuke, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            nuke = "update net_term set cn = replace(cn,' -- --', '') where (cn like '% -- --%')";
            _netTermTable.LoadFromSqlNoExec(nuke, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            nuke = "update net_term set lexicon = replace(lexicon,' --AAT', 'AAT') where (lexicon like '%--AAT%')";
            _netTermTable.LoadFromSqlNoExec(nuke, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            return true;
        }

        #endregion

        /// <summary>
        /// Strips the NM3 tag and then the NOM tag from the lexicon and cn columns of the terms
        /// loaded for each, saving after each pass. Last, it clears flag position 16 on every
        /// relation row.
        /// </summary>
        private static void RemoveOldNM()
        {
            _netTermTable.LoadAllOfLexicon("NM3");
            string tempNm;
            string tempCn;
            foreach (DataRow row in _netTermTable.DefaultView.Table.Rows)
            {
                tempNm = row["lexicon"].ToString();
                // Order matters: "NM3 --" and " --NM3" are removed together with their separator
                // before the bare tag. So "NM3 --AAT" and "AAT --NM3" both become "AAT", and "AAT
                // --NM3 --TGM" becomes "AAT --TGM".
                tempNm = tempNm.Replace("NM3 --", "");
                tempNm = tempNm.Replace(" --NM3", "");
                tempNm = tempNm.Replace("NM3", "");
                tempNm = tempNm.Replace(" -- --", " --");
                row["lexicon"] = tempNm;

                tempCn = row["cn"].ToString();
                tempCn = tempCn.Replace("NM3 --", "");
                tempCn = tempCn.Replace(" --NM3", "");
                tempCn = tempCn.Replace("NM3", "");
                row["cn"] = tempCn;
                
                // A term left with no lexicon has its scope note, lexicon and cn blanked. Upgrade
                // deletes such rows later unless the import tags them NMX.
                if (string.IsNullOrEmpty(tempNm))
                {
                    row["scope_note"] = "";
                    row["lexicon"] = "";
                    row["cn"] = "";
                }
                // Nulls in these three columns are replaced with empty strings in the rows written
                // back.
                if (DBNull.Value.Equals(row["scope_note"]))
                {
                    row["scope_note"] = "";
                }
                if (DBNull.Value.Equals(row["cn"]))
                {
                    row["cn"] = "";
                }
                if (DBNull.Value.Equals(row["note"]))
                {
                    row["note"] = "";
                }
            }
            _netTermTable.Save();

            // The same stripping is applied to the terms loaded for NOM.
            _netTermTable.LoadAllOfLexicon("NOM");
            string tempNOM;
            string tempNomCn;
            foreach (DataRow row in _netTermTable.DefaultView.Table.Rows)
            {
                tempNOM = row["lexicon"].ToString();
                tempNOM = tempNOM.Replace("NOM --", "");
                tempNOM = tempNOM.Replace(" --NOM", "");
                tempNOM = tempNOM.Replace("NOM", "");
                tempNOM = tempNOM.Replace(" -- --", " --");
                row["lexicon"] = tempNOM;

                tempNomCn = row["cn"].ToString();
                tempNomCn = tempNomCn.Replace("NOM --", "");
                tempNomCn = tempNomCn.Replace(" --NOM", "");
                tempNomCn = tempNomCn.Replace("NOM", "");
                row["cn"] = tempNomCn;
                
                if (string.IsNullOrEmpty(tempNOM))
                {
                    row["scope_note"] = "";
                    row["lexicon"] = "";
                    row["cn"] = "";
                }
                if (DBNull.Value.Equals(row["scope_note"]))
                {
                    row["scope_note"] = "";
                }
                if (DBNull.Value.Equals(row["cn"]))
                {
                    row["cn"] = "";
                }
                if (DBNull.Value.Equals(row["note"]))
                {
                    row["note"] = "";
                }
            }
            _netTermTable.Save();

            
            // Every relation row has index 15, the sixteenth flag, cleared whatever its other
            // flags are. A Class string shorter than 16 characters would throw here.
            _netRelateTable.LoadAll();
            String parents;
            char[] parentArray;
            foreach (DataRow row in _netRelateTable.DefaultView.Table.Rows)
            {
                parents = row["class"].ToString();
                parentArray = parents.ToCharArray();
                if (parentArray[15] == ('T'))
                {
                    parentArray[15] = 'F';
                    row["class"] = new string(parentArray);
                }
            }
            _netRelateTable.Save();
        }


        /// <summary>
        /// Advances _currentIdNumber until a lookup by that ID returns no row. It runs one query
        /// per ID tried.
        /// </summary>
        private static void FindStartingTermId()
        {
            _netTermTable.LoadTermIdNoCheck(_currentIdNumber);

            while (_netTermTable.RowCount > 0)
            {
                _currentIdNumber++;
                _netTermTable.LoadTermIdNoCheck(_currentIdNumber);
            }
        }

        /// <summary>
        /// Reuses the class row whose abbreviation is NM3 and rewrites it as NMX with ID 16 and top
        /// term ID 606050. A new row with the same values is added only when no such row exists.
        /// </summary>
        private static void AddNmxClass()
        {
            const string NMX = "NMX";
            const string NMX_NAME = "Nomenclature 4.0*";
            const int NO4_TOP_TERM_ID = 606050;

            NetClass netClass = new NetClass();
            netClass.ConnectionString = ConnectionStringTools.DbfConnectionString;
            netClass.LoadByAbbreviation("NM3");

            if (netClass.RowCount > 0)
            {
                netClass.Class_id = 16;
                netClass.Class_name = NMX_NAME;
                netClass.Ab = NMX;
                netClass.Locked = true;
                netClass.TopLevelTerm = "Nomenclature 4.0";
                netClass.TopLevelID = NO4_TOP_TERM_ID;
                netClass.Save();
                return;
            }

            netClass.AddNew();
            netClass.Class_id = 16;
            netClass.Class_name = NMX_NAME;
            netClass.Ab = NMX;
            netClass.Locked = true;
            netClass.TopLevelTerm = "Nomenclature 4.0";
            netClass.TopLevelID = NO4_TOP_TERM_ID;
            netClass.Save();
        }


        /// <summary>
        /// Skips the first line. The second line names the file's top category, which is linked
        /// under ID 606050 and stored in slot 0.
        /// </summary>
        private static void ParseCategoryFile(FileInfo categoryFile)
        {
            using (StreamReader reader = new StreamReader(categoryFile.FullName, Encoding.Default))
            {
                reader.ReadLine();
                string line1 = reader.ReadLine();

                string[] data = line1.Split('\t');
                string term = data[LEVEL1].ToUpper();
                // Drops everything through the colon plus the character after it. For "CATEGORY 1:
                // TOOLS", IndexOf gives 10, so Remove(0, 12) leaves "TOOLS".
                if (term.IndexOf(':') > -1)
                {
                    term = term.Remove(0, term.IndexOf(':') + 2);
                }

                // Reading indexes 6 to 8 needs at least nine fields. An exception here leaves this
                // method and is caught in Upgrade, which stops the loop over files.
                int parentId = AddEntry(term, data[SOURCE], data[DEF_AND_NOTE], data[CHANGES], 606050);
                _mostRecentParent[0] = parentId;

                while (!reader.EndOfStream)
                {
                    // A line that throws is skipped and reading goes on.
                    try
                    {
                        ParseEntry(reader.ReadLine());
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Places one line in the hierarchy by checking which of columns 0 to 5 are blank after
        /// leading spaces are trimmed.
        /// </summary>
        private static void ParseEntry(string entry)
        {
            try
            {
                string[] data = entry.Split('\t');

                // A Category 10 line with column 3 blank starts a new category and also fills
                // slots 1 and 2. Entries in columns 2 and 3 beneath it therefore link straight to
                // the category.
                if (entry.Contains("Category 10") && String.IsNullOrEmpty(data[3].TrimStart()))
                {
                    string term = data[LEVEL1].ToUpper();
                    term = term.Remove(0, term.IndexOf(":") + 2);
                    term = term.TrimStart();

                    int parentId = AddEntry(term, data[SOURCE], data[DEF_AND_NOTE], data[CHANGES], 606050);
                    _mostRecentParent[0] = parentId;

                    _mostRecentParent[1] = parentId;
                    _mostRecentParent[2] = parentId;
                    return;
                }
                else if (entry.IndexOf("Category") > -1 && String.IsNullOrEmpty(data[1].TrimStart()) && entry.IndexOf("Category 10") < 0)
                {
                    string term = data[LEVEL1].ToUpper();
                    term = term.Remove(0, term.IndexOf(":") + 2);
                    term = term.TrimStart();

                    int parentId = AddEntry(term, data[SOURCE], data[DEF_AND_NOTE], data[CHANGES], 606050);
                    _mostRecentParent[0] = parentId;
                    return;
                }

                string newEntry = "";
                int parent = 0;

                // The tests are not exclusive, and each match overwrites newEntry and parent, so
                // the last match wins. For example, with columns 0 and 1 filled and 2 and 3 blank,
                // newEntry is column 1 and parent is 1, linked under slot 0. If nothing matches,
                // parent stays 0, slot -1 throws and the catch skips the line.
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && String.IsNullOrEmpty(data[2].TrimStart()) && String.IsNullOrEmpty(data[3].TrimStart()))
                {
                    newEntry = data[1].TrimStart();
                    parent = 1;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && !String.IsNullOrEmpty(data[2].TrimStart()) && String.IsNullOrEmpty(data[3].TrimStart()))
                {
                    newEntry = data[2].TrimStart();
                    parent = 2;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && String.IsNullOrEmpty(data[2].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && String.IsNullOrEmpty(data[4].TrimStart()))
                {
                    newEntry = data[3].TrimStart();
                    parent = 3;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && String.IsNullOrEmpty(data[1].TrimStart()) && String.IsNullOrEmpty(data[2].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && String.IsNullOrEmpty(data[4].TrimStart()))
                {
                    newEntry = data[3].TrimStart();
                    parent = 3;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && String.IsNullOrEmpty(data[4].TrimStart()))
                {
                    newEntry = data[3].TrimStart();
                    parent = 3;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && !String.IsNullOrEmpty(data[4].TrimStart()) && String.IsNullOrEmpty(data[5].TrimStart()))
                {
                    newEntry = data[4].TrimStart();
                    parent = 4;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && String.IsNullOrEmpty(data[1].TrimStart()) && String.IsNullOrEmpty(data[2].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && !String.IsNullOrEmpty(data[4].TrimStart()) && String.IsNullOrEmpty(data[5].TrimStart()))
                {
                    newEntry = data[4].TrimStart();
                    parent = 4;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && !String.IsNullOrEmpty(data[1].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && !String.IsNullOrEmpty(data[4].TrimStart()) && !String.IsNullOrEmpty(data[5].TrimStart()))
                {
                    newEntry = data[5].TrimStart();
                    parent = 5;
                }
                if (!String.IsNullOrEmpty(data[0].TrimStart()) && String.IsNullOrEmpty(data[1].TrimStart()) && String.IsNullOrEmpty(data[2].TrimStart()) && !String.IsNullOrEmpty(data[3].TrimStart()) && !String.IsNullOrEmpty(data[4].TrimStart()) && !String.IsNullOrEmpty(data[5].TrimStart()))
                {
                    newEntry = data[5].TrimStart();
                    parent = 5;
                }

                int nextParent;
                // Lines with fewer than eight fields get a fixed source and changes text and use
                // column 6 as the definition. Longer lines read columns 6 to 8.
                if (data.Length < 8)
                {
                    nextParent = AddEntry(newEntry, "N3.0", data[6], "Edited Definition", _mostRecentParent[parent-1]);
                }
                else
                {
                    nextParent = AddEntry(newEntry, data[7], data[6], data[8], _mostRecentParent[parent-1]);
                }

                // The new term becomes the parent for every deeper level. For example, parent 2
                // sets slots 2 to 5, so a following line one column further right links under it.
                for (int i = parent; i <= 5; i++)
                {
                    _mostRecentParent[i] = nextParent;
                }
            }
            catch
            {
            }
        }

        
        
        

        /// <summary>
        /// Looks the term up by its text, so an existing match is merged rather than duplicated and
        /// the returned ID may be an old one. In both cases the term is then linked under parentId
        /// at flag 16, unless parentId is -1.
        /// </summary>
        private static int AddEntry(string term, string source, string defAndNotes, string changes, int parentId)
        {
            int term_id = _currentIdNumber;
            term = RemoveQuotes(term);
            source = RemoveQuotes(source);
            defAndNotes = RemoveQuotes(defAndNotes);
            changes = RemoveQuotes(changes);

            _netTermTable.LoadTermNoCheck(term);

            if (_netTermTable.DefaultView.Table.Rows.Count == 0)
            {
                DataRow row = _netTermTable.DefaultView.Table.NewRow();
                
                row["term"] = term;
                row["term_id"] = term_id;
                row["lexicon"] = "NMX";
                row["cn"] = "NMX";
                if (!string.IsNullOrEmpty(defAndNotes))
                {
                    row["scope_note"] = "NMX notation: " + defAndNotes;
                }
                else
                {
                    row["scope_note"] = "";
                }
                
                // The note reads "NMX notation:" followed by the changes and then the source, for
                // example " Changes: X Source: Y".
                if (!String.IsNullOrEmpty(source) || !String.IsNullOrEmpty(changes))
                {
                    row["note"] = "NMX notation:";
                    if (!String.IsNullOrEmpty(changes))
                    {
                        row["note"] += " Changes: " + changes;
                    }
                    if (!String.IsNullOrEmpty(source))
                    {
                        row["note"] += " Source: " + source;
                    }
                }
                else
                {
                    row["note"] = "";
                }
                
                row["addedby"] = "NMXUpd";
                row["addeddate"] = DateTime.Today;
                row["appr_term"] = true;
                row["record"] = System.Guid.NewGuid();
                _netTermTable.DefaultView.Table.Rows.Add(row);
                _netTermTable.Save();

                // The counter advances only after an insert, so merged terms use up no IDs.
                _currentIdNumber++;
            }
            else
            {
                DataRow row = _netTermTable.DefaultView.Table.Rows[0];
                row["term"] = term;
                term_id = (int)(row["term_id"]);
                string lexicon = (string)(row["lexicon"]);
                // A term already tagged NMX keeps its fields, and only the relation below is
                // added.
                if (!lexicon.Contains("NMX"))
                {
                    if (!String.IsNullOrEmpty(lexicon))
                    {
                        lexicon = lexicon + " --";
                    }
                    // For example, lexicon "AAT" becomes "AAT --NMX", and an empty lexicon becomes
                    // "NMX".
                    row["lexicon"] = lexicon + "NMX";
                    
                    string cn;
                    if ( DBNull.Value.Equals(row["cn"]) )
                    {
                        cn = "";
                    }
                    else
                    { 
                        cn = (string)(row["cn"]);
                    }
                    
                    if (!String.IsNullOrEmpty(cn))
                    {
                        cn = cn + " --";
                    }
                    row["cn"] = cn + "NMX";

                    // The new NMX scope text goes first. If an old scope note exists, a line break
                    // follows and then the old note, relabelled as NOM notation.
                    Object  scope = row["scope_note"];
                    string  currentScope = "";
                       
                    if (!(scope is DBNull))
                    {
                        currentScope = (string)(scope);
                    }

                    string newScope = "";
                    if (!string.IsNullOrEmpty(defAndNotes))
                    {
                        newScope = "NMX notation: " + defAndNotes;
                        if (!string.IsNullOrEmpty(currentScope))
                        {
                            newScope = newScope + Environment.NewLine;
                        }
                    }
                    
                    if (!string.IsNullOrEmpty(currentScope))
                    {
                        currentScope = "NOM notation: " + currentScope;
                    }

                    row["scope_note"] = newScope + (string)currentScope;

                    Object note = row["note"];
                    string currentNote = "";
                    string newNote = "";

                    if (!(note is DBNull))
                    {
                        currentNote = (string)(note);
                    }

                    // The NM4 note is appended after any existing note, with one space between the
                    // two.
                    if (!String.IsNullOrEmpty(source) || !String.IsNullOrEmpty(changes))
                    {
                        newNote = "NM4 notation:";
                        
                        if (!String.IsNullOrEmpty(changes))
                        {
                            newNote = newNote + " Changes: " + changes;
                             
                        }
                        if (!String.IsNullOrEmpty(source))
                        {
                            newNote = newNote + " Source: " + source;
                               
                        }

                        if (!String.IsNullOrEmpty(currentNote))
                        {
                            newNote = " " + newNote;
                        }
                    }
                    else
                    {
                        newNote = "";
                    }
                    row["note"] = currentNote + newNote;
                    row["addedby"] = "NMXUpd";
                    row["addeddate"] = DateTime.Today;
                    _netTermTable.Save();
                }
            }
                if (parentId != -1)
                {
                    // 16 is the class ID set in AddNmxClass, used here as the flag position in the
                    // relation's Class string.
                    _netRelateTable.AddParent(parentId, term_id, 16);
                }

            return term_id;
        }

        /// <summary>
        /// A leading quote is taken to have a closing one, so both the first and last characters
        /// are removed, and doubled quotes then collapse. For example, "8"" SAW" (outer quotes
        /// included) becomes 8" SAW.
        /// </summary>
        private static string RemoveQuotes(string entry)
        {
            string new_entry = entry;
            if (entry.StartsWith("\""))
            {
                new_entry = entry.Remove(0, 1);
                new_entry = new_entry.Remove(new_entry.Length - 1, 1);
            }
            new_entry = new_entry.Replace("\"\"", "\"");
            return new_entry;
        }
    }
}
