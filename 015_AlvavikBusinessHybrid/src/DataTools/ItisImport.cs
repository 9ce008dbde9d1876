/*
 * Converts ITIS taxonomy material for SQL Server and builds taxon names from it. GetItisTablenames
 * loads a list of tablenames from XML, and CreateItisTableScript needs that list to cut each
 * table's CREATE block out of an ITIS SQL file and rewrite it as T-SQL; any problems are reported
 * through ItisScriptMessage. A set of stored-procedure lookups returns taxon rows, hierarchies and
 * vernacular names, and these lookups swallow errors, returning null or an empty string instead.
 * The name builders pass names around in a tagged format of slots separated by " __", with
 * trailing empty slots removed by FMcleanup. CreateSciName writes that format and FormatSciName
 * reads it back into display text, while ImportExcelData bulk-copies a worksheet into a table.
 */
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Alvavik.BusinessHybrid.DataTools
{
    /// <summary>
    /// Keeps the script-building state between calls: the tablename list, the generated script and
    /// its message buffer. The name builders and the database lookups use no instance fields.
    /// </summary>
    public class ItisImport
    {
        /// <summary>
        /// Set only by GetItisTablenames to the first table of the XML file. Column 0 holds the
        /// tablename that CreateItisTableScript searches for.
        /// </summary>
        private DataTable itisTablenames;
        private string itisTableCreationScript;
        /// <summary>
        /// Maps column 0 to column 1 of each row read by GetItisTablenames. It is never cleared, so
        /// entries build up across calls.
        /// </summary>
        protected System.Collections.Hashtable itisNamesAndData = new System.Collections.Hashtable();
        /// <summary>
        /// Emptied at the start of each CreateItisTableScript call. It then receives the reason for
        /// an early exit, or one line per table whose CREATE statement was not found.
        /// </summary>
        StringBuilder itisScriptMessage = new StringBuilder();
        StringBuilder itisImportMessage = new StringBuilder();

        #region constructor

        public ItisImport()
        {}

        #endregion constructor

        #region {public base properties]

        public DataTable ItisTablenames
        {
            get { return itisTablenames; }
        }
        public string ItisTableCreationScript
        {
            get { return itisTableCreationScript; }
        }
        public string ItisScriptMessage
        {
            get { return itisScriptMessage.ToString(); }
        }
        public string ItisImportMessage
        {
            get { return itisImportMessage.ToString(); }
        }

        #endregion [public base properties]

        #region [methods]

        /// <summary>
        /// Returns true when the XML yields at least one table, even if that table has no rows.
        /// </summary>
        public bool GetItisTablenames(string itisTablesPathname)
        {
            bool completedOK = false;
            System.Data.DataSet itisTablesDataSet = new System.Data.DataSet();
            try
            {
                // Any read or parse error is swallowed here. The dataset then has no tables,
                // itisTablenames keeps its previous value, and the method returns false.
                itisTablesDataSet.ReadXml(itisTablesPathname);
            }
            catch {}
            if (itisTablesDataSet.Tables.Count > 0)
            {
                itisTablenames = itisTablesDataSet.Tables[0];
                for (int i = 0; i < itisTablesDataSet.Tables[0].Rows.Count; i++)
                {
                    DataRow row = itisTablesDataSet.Tables[0].Rows[i];
                    // Hashtable.Add throws ArgumentException when a tablename is already present,
                    // whether it is repeated in the file or was loaded by an earlier call. Such an
                    // exception is not caught here.
                    itisNamesAndData.Add(row[0], row[1]);// tablename is the key
                }
                completedOK = true;
            }
            return completedOK;
        }

        /// <summary>
        /// Needs GetItisTablenames to have filled itisTablenames first, otherwise it stops with a
        /// message. The result is stored in ItisTableCreationScript, not returned. Tables that
        /// cannot be found are reported in ItisScriptMessage and skipped, so a partial script can
        /// still come back with true.
        /// </summary>
        public bool CreateItisTableScript(string itisSqlPathname)
        {
            itisScriptMessage.Length = 0;
            if (itisTablenames == null)
            {
                itisScriptMessage.Append("List of ITIS tablenames not found.");
                return false;
            }
            // "^^^^" and "~~~~" are placeholders. Each template below has them replaced per table
            // by the lowercased tablename and by the primary key column.
            string replaceString = "^^^^";//tablename goes here in file
            string szHeadGo = Environment.NewLine + "/*   TABLE   " + replaceString + " */" + Environment.NewLine + Environment.NewLine;
            // Drops any existing user table of that name before it is created, so the script can
            // run against a database that already holds the table.
            string szInitTable = "IF  EXISTS (SELECT * FROM sys.objects  WHERE object_id = OBJECT_ID(N'[dbo].[" + replaceString + "]') AND type in (N'U'))" + Environment.NewLine +
                "    DROP TABLE [dbo].[" + replaceString + "]" + Environment.NewLine + Environment.NewLine;
            // The GO separators mean the script has to be run by a tool that splits batches, such
            // as sqlcmd or Management Studio. A single ADO.NET command does not accept GO.
            string szTableHead = @"SET ANSI_NULLS ON" + Environment.NewLine + "GO" + Environment.NewLine + "SET QUOTED_IDENTIFIER ON" +
                Environment.NewLine + "GO" + Environment.NewLine + "SET ANSI_PADDING ON" + Environment.NewLine + "GO" + Environment.NewLine +
                "CREATE TABLE [dbo].[" + replaceString + "]" + Environment.NewLine;
            string primary = "~~~~"; //primary key fieldname goes here in file
            string szPrimeKey = "CONSTRAINT [PK_" + replaceString + "] PRIMARY KEY CLUSTERED ( [" + primary + "] ASC ) WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]";
            string[] sqlLines = null;
            try
            {//relative path of execute directory
                // A missing or unreadable file is swallowed here, which leaves sqlLines null and
                // triggers the message below.
                sqlLines = System.IO.File.ReadAllLines(itisSqlPathname);
            }
            catch { }
            if (sqlLines == null)
            {
                itisScriptMessage.Append("Unable to read ITIS sql file: " + itisSqlPathname);
                return false;}
            // The header carries the current local time, so two runs never produce identical text.
            StringBuilder createScript = new StringBuilder("/* ITIS Table creation script " + DateTime.Now.ToString() + " */");
            createScript.Append(Environment.NewLine);
            // i = outer loop counts tablenames
            for (int i = 0; i < ItisTablenames.Rows.Count; i++)
            {
                DataRow tableRow = ItisTablenames.Rows[i];
                // This cast throws InvalidCastException if column 0 holds DBNull or a non-string
                // value.
                string strTableName = (string)tableRow[0];//e.s. "taxonomic_units"
                string tablename = strTableName.ToLower().Trim();
                int startFileIndex = -1;
                for (int x = 0; x < sqlLines.Length; x++)
                {
                    // Both tests are case-insensitive substring checks, and the first matching
                    // line wins. A short tablename can therefore match a longer one: "taxon" would
                    // match "create table taxonomic_units".
                    if (sqlLines[x].ToLower().Contains("create") && sqlLines[x].ToLower().Contains(tablename))
                    {
                        createScript.Append(szHeadGo.Replace(replaceString, tablename));
                        createScript.Append(szInitTable.Replace(replaceString, tablename));
                        createScript.Append(szTableHead.Replace(replaceString, tablename));
                        startFileIndex = x;//beginning file contents for this table
                        break;
                    }
                }
                // A missing table adds a message line and the loop moves on to the next tablename.
                // Nothing is written to the script for that table.
                if (startFileIndex == -1){
                    itisScriptMessage.Append("Table " + tablename + " not found in ITIS script." + Environment.NewLine);
                    continue;}
                // TABLE CONTENT INNER LOOP: write table content with szReplaceString line replacement
                while (startFileIndex < sqlLines.Length - 1)
                {
                    // Copies each line after the CREATE line until a cleaned line equals ");" or
                    // the file ends. If the CREATE line is the file's last line, nothing is
                    // copied.
                    startFileIndex++;
                    // Each line is lowercased and trimmed before the type swaps. A swap needs a
                    // space on both sides of the type, so "tsn serial not null," becomes "tsn int
                    // not null," but a line ending in "date," keeps "date".
                    string szLine = sqlLines[startFileIndex].ToLower().Trim();
                    // correct ITIS & MSSQL data diffs
                    szLine = szLine.Replace(" serial ", " int ").Replace(" integer ", " int ").Replace(" date ", " datetime ").Replace(" year to second ", " ");
                    // Only lines containing "constraint" are rewritten. A primary key becomes the
                    // MSSQL clause, unique constraints are dropped, and column constraints are cut
                    // off while any trailing comma is kept.
                    if (szLine.IndexOf("constraint") > -1 )
                    {
                        if (szLine.IndexOf("primary key") > -1)
                        {// foreign keys & primary keys, per MSSQL format
                            // The key column is the text between the first "(" and the next ")".
                            // For example, "primary key (tsn) constraint pk_x" gives "tsn", which
                            // is then placed in the CONSTRAINT [PK_tablename] clause.
                            string keyname = szLine.Substring(szLine.IndexOf("(") + 1);
                            keyname = keyname.Substring(0, keyname.IndexOf(")")).Trim();
                            szLine = szPrimeKey.Replace(primary, keyname).Replace(replaceString, tablename); // cleanup szPrimeKey
                        }
                        else if (szLine.IndexOf("unique") > -1) { szLine = string.Empty; }// to last primary key line
                        else if (szLine.EndsWith(","))
                        {// "boolean constraint nn set(252),"
                            // For example, "name_usage varchar(12) not null constraint c1 check
                            // (...)," becomes "name_usage varchar(12) not null ,".
                            szLine = szLine.Substring(0, szLine.IndexOf("constraint")) + ",";
                        }
                        else { szLine = szLine.Substring(0, szLine.IndexOf("constraint"));}// field with set IN (...) constraint
                    }

                    // ??bit limitations ?? constraint not accepted ne_field_data "varchar(30,32000) extent size 16 ... "
                    Regex regexMatcher = new Regex(@"\bvarchar\(\d+\,\d+\)");
                    // Only the first varchar(n,m) on a line is changed, and it keeps n:
                    // "varchar(30,32000)" becomes "varchar(30)".
                    string varcharMatched = regexMatcher.Match(szLine).Value;
                    if (varcharMatched.Length > 0)
                    {
                        szLine = szLine.Replace(varcharMatched, varcharMatched.Substring(0, varcharMatched.IndexOf(",")) + ")");
                    }
                    // Emitted lines are indented by six spaces. Lines emptied above, such as
                    // unique constraints, are left out.
                    if (szLine.Length > 0) { createScript.Append("      " + szLine + Environment.NewLine); }
                    // The closing ");" is written before the loop stops, so the table definition
                    // ends in the script.
                    if (szLine == ");")
                    { break; }// next tablename of for loop
                }//while table range
            }
            itisTableCreationScript = createScript.ToString();
            // The header line always makes the builder non-empty, so this returns true whenever
            // the SQL file was read. Missing tables show up only in ItisScriptMessage.
            return (createScript.Length > 0);
        }
        /// <summary>
        /// Runs proc_Get_TaxonHierarchy for one tsn and returns the first result table. It returns
        /// null when any error occurs, because the catch is empty. A table with zero rows is still
        /// returned.
        /// </summary>
        public DataTable GetTSNdata(int tsn, string connectionString)
        {
            DataSet myResult = new DataSet();
            // get tsn hierarchal data from txm
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("proc_Get_TaxonHierarchy", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = cmd.Parameters.Add("@tsn", SqlDbType.Int);
                    param.Value = tsn;
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = cmd;
                    // Fill opens and closes the connection itself, so no explicit Open is needed.
                    adapt.Fill(myResult);
                }
            }
            catch {}
            if (myResult.Tables.Count > 0) { return myResult.Tables[0]; }
            else { return null; }
        }
        /// <summary>
        /// Produces one "rank_name __name __tsn" entry per row, in row order, joined by " ||". For
        /// example, two rows give "Kingdom __Plantae __1 ||Genus __Abies __2". An empty table gives
        /// an empty string.
        /// </summary>
        public string CreateLinnaeanTaxon(DataTable taxonTable)
        {
            StringBuilder linnaean = new StringBuilder();
            for (int i = 0; i < taxonTable.Rows.Count; i++)
            {
                // The name column is the last filled unit_name of the row, so an infraspecific row
                // shows its own epithet rather than the genus.
                string lastName = LastUnitName(taxonTable.Rows[i]);
                string tempString = taxonTable.Rows[i]["rank_name"].ToString().Trim() + " __" +
                    taxonTable.Rows[i][lastName].ToString().Trim() + " __" + taxonTable.Rows[i]["tsn"].ToString();
                // FMcleanup only trims empty slots at the end. An entry with an empty name keeps
                // its inner " __ __".
                linnaean.Append(FMcleanup(tempString));
                if (i < taxonTable.Rows.Count - 1) { linnaean.Append(" ||"); }
            }
            return linnaean.ToString();
        }
        /// <summary>
        /// Returns the name of the highest-numbered non-blank unit_name column, checking 4, 3 and 2
        /// in turn and falling back to unit_name1. For example, a row with unit_name1 "Abies" and
        /// unit_name2 "balsamea" gives "unit_name2".
        /// </summary>
        private string LastUnitName(DataRow row)
        {
            string unitname = "unit_name1";
            if (row["unit_name4"].ToString().Trim().Length > 0) { unitname = "unit_name4"; }
            else if (row["unit_name3"].ToString().Trim().Length > 0) { unitname = "unit_name3"; }
            else if (row["unit_name2"].ToString().Trim().Length > 0) { unitname = "unit_name2"; }
            return unitname;
        }
        /// <summary>
        /// Returns a name in slot format. Slots 0–1 hold genus and its author, slots 2–4 species,
        /// author and rating, 5–7 subspecies, 8–10 varietas, and 11–13 forma, with 14 and 15
        /// carried over from the current name. For disciplines other than the three listed, only
        /// slots 0–4 and slot 5 are used. unknownSpecies and bioOrPaleo must not be null, because
        /// Length and ToUpper are called on them.
        /// </summary>
        public string CreateSciName(DataTable taxonTable, string bioOrPaleo, string currentScientificName, string unknownSpecies)
        {
            // A non-empty unknownSpecies skips the taxon rows except for the genus. The species
            // slot then holds the given text.
            if (unknownSpecies.Length > 0)
            {// override ITIS tables if unknownSpecies (gs, g susp, g ?)
                string genus = string.Empty;
                DataRow[] generaRow = taxonTable.Select("rank_id = 180");
                if (generaRow.Length > 0) { genus = generaRow[0]["unit_name1"].ToString().Trim(); }
                string hold = string.Empty;
                string[] names = null;
                // The space-split result is only read in branches that also require " __", so
                // plain names end up keeping just the genus and the unknown text.
                if (currentScientificName.Contains(" __")) { names = currentScientificName.Split(new string[] { " __" }, StringSplitOptions.None); }
                else { names = currentScientificName.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries); }
                if (bioOrPaleo.ToUpper() == "BIOLOGY" || bioOrPaleo.ToUpper() == "PLANT SCIENCE" || bioOrPaleo.ToUpper() == "ANIMAL SCIENCE")
                {
                    if (currentScientificName.Contains(" __"))
                    {
                        // The eleven " __" added below, together with the one here, place
                        // names[14] at slot 14 again after the unknownSpecies in slot 2. When
                        // names[15] exists it follows in slot 15.
                        if (names.Length == 15) { hold = " __" + names[14].Trim(); }
                        if (names.Length > 15) { hold = " __" + names[14].Trim() + " __" + names[15].Trim(); }
                        if (hold.Length > 0) { hold = " __ __ __ __ __ __ __ __ __ __ __" + hold; }
                    }
                }
                else 
                {
                    // For the other disciplines, three separators put names[5] back at slot 5.
                    if (currentScientificName.Contains(" __") && names.Length > 5) { hold = " __ __ __" + names[5].Trim(); }
                }
                // For example, with genus "Abies", unknownSpecies "sp." and no hold, the result is
                // "Abies __ __sp.", which splits into slots "Abies", "", "sp.".
                return genus + " __ __" + unknownSpecies + hold;
            }
            // Build the scientific name from ITIS table data
            // ensure ITIS capitalizations,
            // species, forma, subspecies, varietas, french names are lower case
            StringBuilder newScientificName = new StringBuilder();
            string generaName = string.Empty;
            string generaAuth = string.Empty;
            string generaRating = string.Empty;
            string speciesName = string.Empty;
            string speciesAuth = string.Empty;
            string speciesRating = string.Empty;
            string subspeciesName = string.Empty;
            string subspeciesAuth = string.Empty;
            string subspeciesRating = string.Empty;
            string varietasName = string.Empty;
            string varietasAuth = string.Empty;
            string varietasRating = string.Empty;
            string formaName = string.Empty;
            string formaAuth = string.Empty;
            string formaRating = string.Empty;
            // create scientific name from current name ... if QUABEVIK sciname exists, use it as default
            string[] oldNames;
            if (currentScientificName.Contains(" __"))
            { oldNames = currentScientificName.Split(new string[] { " __" }, StringSplitOptions.None); }
            else { oldNames = new string[] { }; }
            // do NOT change MSSQL capitalization of names!
            short currentRank = 0;
            // The row with Level 0 supplies the current rank. The unboxing cast to short requires
            // rank_id to be an Int16 column. If no row has Level 0, the rank stays 0 and every
            // non-blank old slot is kept.
            DataRow[] currentRow = taxonTable.Select("Level = 0");
            if (currentRow.Length > 0)  {currentRank = (short)currentRow[0]["rank_id"];}
            // The rank limits are 180 for genus, 220 for species, 230 for subspecies, 240 for
            // varietas and 245 for forma. For example, with currentRank 220 the old genus and
            // species are discarded and refilled from the table, while an old subspecies is kept.
            if (oldNames.Length > 0 && oldNames[0].Trim().Length > 0 && currentRank < 180) { generaName = oldNames[0].Trim(); }
            if (oldNames.Length > 2 && oldNames[2].Trim().Length > 0 && currentRank < 220)
            {
                speciesName = oldNames[2].Trim();
                speciesAuth = oldNames.Length > 3 ? oldNames[3].Trim(): string.Empty;
                speciesRating = oldNames.Length > 4 ? oldNames[4].Trim(): string.Empty;
            }
            if (oldNames.Length > 5 && oldNames[5].Trim().Length > 0 && currentRank < 230)
            {
                subspeciesName = oldNames[5].Trim();
                subspeciesAuth = oldNames.Length > 6 ? oldNames[6].Trim() : string.Empty;
                subspeciesRating = oldNames.Length > 7 ? oldNames[7].Trim() : string.Empty;
            }
            if (oldNames.Length > 8 && oldNames[8].Trim().Length > 0 && currentRank < 240)
            {
                varietasName = oldNames[8].Trim();
                varietasAuth = oldNames.Length > 9 ? oldNames[9].Trim() : string.Empty;
                varietasRating = oldNames.Length > 10 ? oldNames[10].Trim() : string.Empty;
            }
            if (oldNames.Length > 11 && oldNames[11].Trim().Length > 0 && currentRank < 245)
            {
                formaName = oldNames[11].Trim();
                formaAuth = oldNames.Length > 12 ? oldNames[12].Trim() : string.Empty;
                formaRating = oldNames.Length > 13 ? oldNames[13].Trim() : string.Empty;
            }
            // The discipline check is case-insensitive. Only these three values get infraspecific
            // slots, and every other value, including an empty one, takes the genus-and-species
            // branch.
            if (bioOrPaleo.ToUpper() == "BIOLOGY" || bioOrPaleo.ToUpper() == "PLANT SCIENCE" || bioOrPaleo.ToUpper() == "ANIMAL SCIENCE")
            {
                DataRow[] generaRow = taxonTable.Select("rank_id = 180");
                if (generaRow.Length > 0 && generaName.Length < 1)
                {
                    generaName = generaRow[0]["unit_name1"].ToString().Trim();
                }
                DataRow[] speciesRow = taxonTable.Select("rank_id = 220");
                if (speciesRow.Length > 0 && speciesName.Length < 1)
                {
                    speciesName = speciesRow[0]["unit_name2"].ToString().Trim();
                    speciesAuth = speciesRow[0]["taxon_author"].ToString().Trim();
                    speciesRating = speciesRow[0]["currency_rating"].ToString().Trim();
                }
                DataRow[] subspRow = taxonTable.Select("rank_id = 230");
                if (subspRow.Length > 0 && subspeciesName.Length < 1)
                {
                    // Infraspecific rows use their last filled unit_name. A subspecies row with
                    // unit_name3 filled therefore yields that third name.
                    string fieldname = LastUnitName(subspRow[0]);
                    subspeciesName = subspRow[0][fieldname].ToString().Trim();
                    subspeciesAuth = subspRow[0]["taxon_author"].ToString().Trim();
                    subspeciesRating = subspRow[0]["currency_rating"].ToString().Trim();
                }
                DataRow[] varietyRow = taxonTable.Select("rank_id = 240");
                if (varietyRow.Length > 0 && varietasName.Length < 1)
                {
                    string fieldname = LastUnitName(varietyRow[0]);
                    varietasName = varietyRow[0][fieldname].ToString().Trim();
                    varietasAuth = varietyRow[0]["taxon_author"].ToString().Trim();
                    varietasRating = varietyRow[0]["currency_rating"].ToString().Trim();
                }
                // Ranks 245 and 260 both fill the forma slots, and only the first matching row is
                // used.
                DataRow[] formaRow = taxonTable.Select("rank_id = 245 OR rank_id = 260");
                if (formaRow.Length > 0 && formaName.Length < 1)
                {
                    string fieldname = LastUnitName(formaRow[0]);
                    formaName = formaRow[0][fieldname].ToString().Trim();
                    formaAuth = formaRow[0]["taxon_author"].ToString().Trim();
                    formaRating = formaRow[0]["currency_rating"].ToString().Trim();
                }
                // glue the name together, return
                newScientificName.Append(generaName + " __");// genus
                // Slot 1 is the genus author. No step above assigns it, so it is written empty.
                newScientificName.Append(generaAuth + " __");
                newScientificName.Append(speciesName + " __");
                newScientificName.Append(speciesAuth + " __");
                newScientificName.Append(speciesRating + " __");
                newScientificName.Append(subspeciesName + " __");
                newScientificName.Append(subspeciesAuth + " __");
                newScientificName.Append(subspeciesRating + " __");
                newScientificName.Append(varietasName + " __");
                newScientificName.Append(varietasAuth + " __");
                newScientificName.Append(varietasRating + " __");
                newScientificName.Append(formaName + " __");
                newScientificName.Append(formaAuth + " __");
                newScientificName.Append(formaRating + " __");
                // Slots 14 and 15 are copied as they were from the old name. The table never
                // supplies them.
                if (oldNames.Length > 14) { newScientificName.Append(oldNames[14].Trim() + " __"); }// gs
                if (oldNames.Length > 15) { newScientificName.Append(oldNames[15].Trim()); }// unknown species if any
            }
            else // default sciName if invertebrate(paleo), botany, etc
            {
                // Only genus and species come from the table here. Any old subspecies or lower
                // values read above are not written.
                DataRow[] generaRow = taxonTable.Select("rank_id = 180");
                if (generaRow.Length > 0 && generaName.Length < 1)
                {
                    generaName = generaRow[0]["unit_name1"].ToString().Trim();
                }
                DataRow[] speciesRow = taxonTable.Select("rank_id = 220");
                if (speciesRow.Length > 0 && speciesName.Length < 1)
                {
                    speciesName = speciesRow[0]["unit_name2"].ToString().Trim();
                    speciesAuth = speciesRow[0]["taxon_author"].ToString().Trim();
                    speciesRating = speciesRow[0]["currency_rating"].ToString().Trim();
                }
                newScientificName.Append(generaName + " __");// genus
                newScientificName.Append(generaAuth + " __");
                newScientificName.Append(speciesName + " __");
                newScientificName.Append(speciesAuth + " __");
                newScientificName.Append(speciesRating + " __");
                // Slot 5 is copied from the old name, which matches where the unknownSpecies
                // branch places it for these disciplines.
                if (oldNames.Length > 5) { newScientificName.Append(oldNames[5].Trim()); }// unknown species if any
            }
            // Trailing empty slots are removed. For example, "Abies __ __balsamea __ __ __"
            // becomes "Abies __ __balsamea".
            return FMcleanup(newScientificName.ToString());
        }

        /// <summary>
        /// Repeatedly strips a trailing " __" until none is left or the string is shorter than
        /// three characters. Inner empty slots stay, so the slot positions before the last filled
        /// one keep their meaning.
        /// </summary>
        protected string FMcleanup(string fm)
        {
            while (fm.Length > 2 && fm.Substring(fm.Length - 3, 3) == " __") { fm = fm.Substring(0, fm.Length - 3); }
            return fm;
        }

        /// <summary>
        /// Returns a two-element array: the display name, plus the unknown-species marker, which is
        /// empty when there is none. A name containing " __" is read as slot format. Any other text
        /// is treated as free text and cleaned with a series of regular expressions.
        /// </summary>
        public string[] FormatSciName(string sciName)
        {
            if (!sciName.Contains(" __"))
            { // use mssql name parsing
                string result = string.Empty;
                // An all-capital name is turned into initial capital with the rest lowercase:
                // "QUERCUS ALBA" becomes "Quercus alba". An all-capital name would otherwise lose
                // every word after the first in step 4.
                if (sciName.Trim().Length > 0 && sciName.Trim() == sciName.Trim().ToUpper())
                {//initcap
                    sciName = sciName.Substring(0, 1).ToUpper() + sciName.Substring(1).Trim().ToLower();
                }

                string[] names = sciName.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                // look for unknown species and empty suffix
                if (names.Length > 1)
                {
                    string speciesName = names[1].ToLower().Trim();
                    // Removes . ; , and : unless the punctuation directly follows " ssp", " var",
                    // " sp", " f" or " subsp". For example, "Abies," becomes "Abies".
                    string genusName = System.Text.RegularExpressions.Regex.Replace(names[0].Trim(), @"(?<! ssp| var| sp| f| subsp)(\.|\;|\,|\:)", "");
                    // When the second word is one of these markers, the method returns right away
                    // with the cleaned genus and the lowercased marker, without running the steps
                    // below.
                    if (speciesName == "unidentified" || speciesName == "unknown" || speciesName == "sp." || speciesName == "sp")
                    {
                        return new string[] { genusName, speciesName };
                    }
                }
                // ensure lower case species
                StringBuilder lowerSciName = new StringBuilder();
                if (names.Length > 1)
                {
                    // Only the second word is lowercased. Other words keep their case, which step
                    // 4 relies on to spot authors.
                    for (int i = 0; i < names.Length; i++)
                    {
                        if (i != 1) {lowerSciName.Append(names[i] + " ");}
                        else {lowerSciName.Append(names[i].ToLower() + " ");}
                    }
                    sciName = lowerSciName.ToString().Trim();
                }
                // treatment continued
                string step01 = System.Text.RegularExpressions.Regex.Replace(sciName, @"(?i)(unknown|unidentified)*", ""); // 1 ~ remove unknown references, underline
                // The match is greedy, so everything from the first "(" to the last ")" is
                // removed. For example, "Abies balsamea (L.) Mill." becomes "Abies balsamea
                // Mill.".
                string step02 = System.Text.RegularExpressions.Regex.Replace(step01, @"\(.*\)", "");// 2 ~ remove subgenus and following
                // Lowercasing the hybrid sign protects it from step 4. Step 5 then turns every " x
                // " into " X ", including a lowercase " x " that was in the input.
                string step03 = System.Text.RegularExpressions.Regex.Replace(step02, @" X ", " x "); // 3 ~ remove uppercase X
                // Removes any capital letter after the first character, together with the word
                // characters and dots that follow it. "Abies balsamea  Mill." thus loses "Mill.",
                // and the steps that follow leave "Abies balsamea".
                string step04 = System.Text.RegularExpressions.Regex.Replace(step03, @"(?<!^)[A-Z][\w.]*", ""); // 4 ~ remove all words initial capped
                string step05 = System.Text.RegularExpressions.Regex.Replace(step04, @" x ", " X ");// 5 ~ use lower case x for hybrid genera
                string step06 = System.Text.RegularExpressions.Regex.Replace(step05, @"(?<! ssp| var| sp| f| subsp)(\.|\;|\,|\:)", "");// remove unacceptable suffices
                result = System.Text.RegularExpressions.Regex.Replace(step06, @"\s{2,}", " ");// 8 ~ remove multiple blanks
                
                return new string[] { result.Trim(), string.Empty };
            }// end QUABEVIK sciname build

            // build name from ITIS FM tags
            string cleanFM = FMcleanup(sciName);
            // Values are used as stored. Author and rating slots are ignored, and unknown-marker
            // checks look only at slot 2.
            string[] parts = cleanFM.Split(new string[] { " __" }, StringSplitOptions.None);
            // look for unknown species and empty suffix
            if (parts.Length > 2 && parts[2].Length > 0)
            {
                string speciesName = parts[2].Trim().ToLower();
                if (speciesName == "unidentified" || speciesName == "unknown" || speciesName == "sp." || speciesName == "sp")
                {
                    // For example, "Abies __ __sp." returns {"Abies", "sp."}.
                    return new string[] { parts[0].Trim(), speciesName };
                }
            }
            StringBuilder newSciName = new StringBuilder();
            // Slot 0 is always appended, even when it is empty.
            if (parts.Length > -1) { newSciName.Append(parts[0]); }
            if (parts.Length > 1 && parts[1].Length > 0) { newSciName.Append(" " + parts[1]); }
            if (parts.Length > 2 && parts[2].Length > 0) { newSciName.Append(" " + parts[2]); }
            // For example, "Abies __ __balsamea __Mill. __ __phanerocarpa" gives "Abies balsamea
            // ssp. phanerocarpa".
            if (parts.Length > 5 && parts[5].Length > 0) { newSciName.Append(" ssp. " + parts[5]); }
            if (parts.Length > 8 && parts[8].Length > 0) { newSciName.Append(" var. " + parts[8]); }
            if (parts.Length > 11 && parts[11].Length > 0) { newSciName.Append(" f. " + parts[11]); }

            return new string[] { newSciName.ToString(), string.Empty };
        }

        /// <summary>
        /// Keeps only the first numberFields space-separated words, with at least one. For example,
        /// "Abies balsamea (L.) Mill." with 2 becomes "Abies balsamea". Consecutive spaces create
        /// empty entries, and these still count toward numberFields.
        /// </summary>
        public DataTable GetTSNdataFromGenusSpecies(string fullname, string connectionString, int numberFields)
        {
            // get tsn hierarchal data from txm
            if (numberFields < 1) { numberFields = 1; }
            string[] partNames = fullname.Split(new string[] { " " }, StringSplitOptions.None);
            // reconstruct name
            StringBuilder newName = new StringBuilder();
            for (int i = 0; i < Math.Min(numberFields, partNames.Length); i++)
            {// trim off extraneous data for easier matches
                newName.Append(partNames[i].Trim() + " ");
            }
            return GetTSNdataFromGenusSpecies(newName.ToString().Trim(), connectionString);
        }

        /// <summary>
        /// Looks up a full name and returns the result table only when its first row's usage,
        /// trimmed and case-insensitive, is "valid" or "accepted". No rows, any other usage or a
        /// swallowed error all give null, and later rows are not checked.
        /// </summary>
        public DataTable GetTSNdataFromGenusSpecies(string fullname, string connectionString)
        {
            DataSet myResult = new DataSet();
            // get tsn, check status
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // uses complete_name field (sciName)
                    SqlCommand cmd = new SqlCommand("dbo.proc_Get_TsnFromGenusSpecies", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = cmd.Parameters.Add("@fullname", SqlDbType.VarChar, 163);
                    param.Value = fullname;
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = cmd;
                    adapt.Fill(myResult);
                }
            }
            catch {}
            if (myResult.Tables.Count > 0 && myResult.Tables[0].Rows.Count > 0 && myResult.Tables[0].Rows[0]["usage"].ToString().Trim().ToLower() == "valid"
                || myResult.Tables.Count > 0 && myResult.Tables[0].Rows.Count > 0 && myResult.Tables[0].Rows[0]["usage"].ToString().Trim().ToLower() == "accepted")
            { return myResult.Tables[0]; }
            return null;
        }

        /// <summary>
        /// Runs proc_Get_VernacularNameList and returns the trimmed text of its 1000-character
        /// output parameter. Any error gives an empty string.
        /// </summary>
        public string GetVernacularNamesList(int tsn, string connectionString)
        {
            string vernNames = string.Empty;
            try
            {
                // pull vernacular names
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("proc_Get_VernacularNameList", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = cmd.Parameters.Add("@tsn", SqlDbType.Int);
                    param.Value = tsn;
                    SqlParameter paramOut = cmd.Parameters.Add("@VernNames", SqlDbType.VarChar, 1000);
                    paramOut.Direction = ParameterDirection.Output;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    // The output value is read after the command has run. A DBNull value becomes
                    // an empty string through ToString.
                    vernNames = cmd.Parameters["@VernNames"].Value.ToString().Trim();
                }
            }
            catch {}
            return vernNames;
        }

        /// <summary>
        /// Reads the sheet named "Ready" with the first row as headers and bulk-copies its mapped
        /// columns into QuabevikPaleo. Unlike the lookups, errors here are not caught and reach the
        /// caller.
        /// </summary>
        public void ImportExcelData(string ExcelFilepath, string sqlConnectionString)
        {
            // The Jet 4.0 provider with "Excel 8.0" reads Excel 97-2003 workbooks. The path is
            // placed inside double quotes in the connection string.
            string sConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + ExcelFilepath + @""";Extended Properties=""Excel 8.0;HDR=YES;""";
            string szSelect = "SELECT tsn,unit_name1,unit_name2,unit_name3,unit_name4,parent_tsn,taxon_author_id,hybrid_author_id,kingdom_id,rank_id,update_date FROM [Ready$]";
            using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(sConnectionString))
            {
                // Create Command Object
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(szSelect, cn);
                // The reader streams rows straight into WriteToServer, so the workbook connection
                // stays open for the whole copy. The rows are inserted alongside whatever the
                // destination table already holds.
                cn.Open();

                // Get Data Reader
                using(System.Data.OleDb.OleDbDataReader rdr = cmd.ExecuteReader())
                {

                    // Create Bulk Copy Object - Connection String is from imported library.

                    using(SqlBulkCopy bulkTransfer = new SqlBulkCopy(sqlConnectionString))
                    {

                        // The DestinationTableName is a property of the
                        // SqlBulkCopy object - set the destination table
                        // here which will be MS SQL.
                        bulkTransfer.DestinationTableName = "QuabevikPaleo";

                        // Mappings are by name, so the sheet headers and the QuabevikPaleo columns must
                        // use exactly these names. Any other sheet columns are not read.
                        SqlBulkCopyColumnMapping mapping = new SqlBulkCopyColumnMapping("tsn", "tsn");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("unit_name1", "unit_name1");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("unit_name2", "unit_name2");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("unit_name3", "unit_name3");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("unit_name4", "unit_name4");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("parent_tsn", "parent_tsn");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("taxon_author_id", "taxon_author_id");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("hybrid_author_id", "hybrid_author_id");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("kingdom_id", "kingdom_id");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("rank_id", "rank_id");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        mapping = new SqlBulkCopyColumnMapping("update_date", "update_date");
                        bulkTransfer.ColumnMappings.Add(mapping);
                        // Perform the Transfer
                        bulkTransfer.WriteToServer(rdr);
                    }
                }
            }
        }

        /// <summary>
        /// names needs at least two entries. A shorter or null array fails inside the try block and
        /// the method returns null, like any other error.
        /// </summary>
        public DataTable GetGenusSpeciesTable(string[] names, string connectionString)
        {
            DataSet myResult = new DataSet();
            // get list of genus/species using SQLserver
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("dbo.proc_Get_GenusSpeciesTable", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = cmd.Parameters.Add("@genus", SqlDbType.VarChar, 35);
                    // '%' is appended to each trimmed value as a trailing wildcard. The parameter
                    // is declared with a size of 35.
                    param.Value = names[0].ToString().Trim() + '%';
                    SqlParameter param2 = cmd.Parameters.Add("@species", SqlDbType.VarChar, 35);
                    param2.Value = names[1].ToString().Trim() + '%';
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = cmd;
                    adapt.Fill(myResult);
                }
            }
            catch {} 
            if (myResult.Tables.Count > 0) { return myResult.Tables[0]; }
            else { return null; }
        }

        /// <summary>
        /// Works like GetGenusSpeciesTable with a single trimmed name followed by '%'. It returns
        /// the first result table, or null on any error.
        /// </summary>
        public DataTable GetRankAndNamesTable(string name, string connectionString)
        {
            DataSet myResult = new DataSet();
            // get list of taxon/rank/keyindex using SQLserver
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("dbo.proc_Get_RankAndNamesTable", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = cmd.Parameters.Add("@name", SqlDbType.VarChar, 35);
                    param.Value = name.Trim() + '%';
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = cmd;
                    adapt.Fill(myResult);
                }
            }
            catch {}
            if (myResult.Tables.Count > 0) { return myResult.Tables[0]; }
            else { return null; }
        }
        #endregion [methods]

    }
}
