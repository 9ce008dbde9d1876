/*
 * Part of the migration wizard form. It saves the wizard's working tables and settings to files
 * under UpgradePath, and it rebuilds the field lists whenever a directory is chosen in
 * comboDirectories. It builds rows for three tables: SupplementalTable, from the Visual
 * Re:discovery libtyp and multrel tables; CoreFieldsTable; and CommonFieldsTable. Visual data is
 * read through OleDb and TableInterface over DBF files, and Proficio metadata through dOOdads
 * business objects. The methods share the form-level DataTables, EmptyThreshold and the
 * ChangesMade flag. SaveStatus clears that flag and the restart link sets it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using TaskScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using Alvavik.UpgradeTables;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMigrationWizard : XtraForm
    {
        #region "save file"
        /// <summary>
        /// Writes each wizard table with XmlWriteMode.WriteSchema so that column names and types
        /// can be rebuilt when the tables are read back. The writes run in sequence. If one throws,
        /// the later files are not written, ChangesMade stays set and no confirmation is shown.
        /// </summary>
        private void SaveStatus()
        {
            // The existing location file is removed before the current RedLocation text is
            // written.
            if (File.Exists(Path.Combine(UpgradePath, "RedLocation.txt"))) File.Delete(Path.Combine(UpgradePath, "RedLocation.txt"));
            File.WriteAllText(Path.Combine(UpgradePath, "Redlocation.txt"), RedLocation.Text);
            File.WriteAllText(Path.Combine(UpgradePath, "Directory.txt"), comboDirectories.Text);
            NormalizationXref.WriteXml(Path.Combine(UpgradePath, "NormalizationXref.xml"), XmlWriteMode.WriteSchema);
            CoreFieldsTable.WriteXml(Path.Combine(UpgradePath, "CoreFieldsTable.xml"), XmlWriteMode.WriteSchema);
            MappedFieldsTable.WriteXml(Path.Combine(UpgradePath, "MappedFieldsTable.xml"), XmlWriteMode.WriteSchema);
            CommonFieldsTable.WriteXml(Path.Combine(UpgradePath, "CommonFieldsTable.xml"), XmlWriteMode.WriteSchema);
            UnmappedFieldsTable.WriteXml(Path.Combine(UpgradePath, "UnmappedFieldsTable.xml"), XmlWriteMode.WriteSchema);
            DirectoryTable.WriteXml(Path.Combine(UpgradePath, "DirectoryTable.xml"), XmlWriteMode.WriteSchema);
            SupplementalTable.WriteXml(Path.Combine(UpgradePath, "SupplementalTable.xml"), XmlWriteMode.WriteSchema);
            RecordCounts.WriteXml(Path.Combine(UpgradePath, "RecordCounts.xml"), XmlWriteMode.WriteSchema);
            MigrateTables.WriteXml(Path.Combine(UpgradePath, "MigrateTables.xml"), XmlWriteMode.WriteSchema);
            // Cleared only after every file has been written, so a failed save still counts as
            // unsaved work.
            ChangesMade = false;
            QuickForms.NormalMessage("Settings saved");
        }
        #endregion

        #region "misc"
        /// <summary>
        /// Any change of the selected directory rebuilds all field lists for that directory.
        /// </summary>
        private void comboDirectories_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectDirectory();
        }
        /// <summary>
        /// Reloads everything shown for the chosen directory. The order is: core and common
        /// definitions, then available Visual fields, then available Proficio fields, then the
        /// filters.
        /// </summary>
        private void selectDirectory()
        {
            // An empty selection returns at once and leaves every table as it was.
            if (comboDirectories.Text == string.Empty) return;
            LoadCoreAndCommon(comboDirectories.Text);
            try
            {
                BuildAvailableVisualFieldsDir(comboDirectories.Text);
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception that carries only the message, so the caller loses
                // the original type and stack trace.
                throw new Exception(ex.Message);
            }
            BuildAvailableProficioFieldsDir(comboDirectories.Text);
            SetFilters();
            // Written last, so Directory.txt records only a directory whose loading finished
            // without an exception.
            File.WriteAllText(Path.Combine(UpgradePath, "Directory.txt"), comboDirectories.Text);
        }
        /// <summary>
        /// Restarts the wizard. After confirmation it empties nine working tables and reloads the
        /// directory grid.
        /// </summary>
        private void linkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = QuickForms.Sure("This will delete settings currently defined in the Wizard for all directory styles." + Environment.NewLine + "Are you sure you want to restart the Wizard?");
            // Anything other than Yes leaves all settings untouched.
            if (result != DialogResult.Yes) return;
            // Only rows are cleared. Columns and schemas stay, so later NewRow calls still work.
            // NormalizationXref is not cleared here.
            DirectoryTable.DefaultView.Table.Rows.Clear();
            CoreFieldsTable.DefaultView.Table.Rows.Clear();
            CommonFieldsTable.DefaultView.Table.Rows.Clear();
            MappedFieldsTable.DefaultView.Table.Rows.Clear();
            UnmappedFieldsTable.DefaultView.Table.Rows.Clear();
            MigrateTables.DefaultView.Table.Rows.Clear();
            AllMappedFields.DefaultView.Table.Rows.Clear();
            SupplementalTable.DefaultView.Table.Rows.Clear();
            RecordCounts.DefaultView.Table.Rows.Clear();
            PopulateDirectoryGrid(true);
            // Marks the reset as unsaved until SaveStatus runs.
            ChangesMade = true;
            QuickForms.NormalMessage("Visual directories are now loaded");
        }
        /// <summary>
        /// Finds the directory path by a case-insensitive linear scan of the caption column and
        /// returns the first match. It returns "" when no caption matches; callers pass the result
        /// straight to FindTable.
        /// </summary>
        private string GetDirPath(string directory)
        {
            foreach (DataRow row in DirectoryTable.DefaultView.Table.Rows)
            {
                if (row["caption"].ToString().ToLower() == directory.ToLower())
                {
                    return row["Path"].ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Maps a Visual table name to a screen name, using the directory type for biblio and
        /// objects. For example, ("Biblio", "Library") gives "biblio", ("biblio", "Archives") gives
        /// "archive1", and ("biblio", "Museum") gives "archive4". Unlisted tables are returned
        /// unchanged, with their original casing.
        /// </summary>
        private string XlateScreenName(string tableName, string dirType)
        {
            switch (tableName.ToLower())
            {
                // group, series and fileunit all share the same screen.
                case "group":
                    return "archive1";
                case "series":
                    return "archive1";
                case "fileunit":
                    return "archive1";
                case "biblio":
                    if (dirType.ToLower() == "library") return "biblio";
                    if (dirType.ToLower() == "archives") return "archive1";
                    return "archive4";
                case "objects":
                    // Only the archeology type uses objects1; every other type, including unknown
                    // ones, gets objects2.
                    if (dirType.ToLower() == "archeology")
                    {
                        return "objects1";
                    }
                    else
                    {
                        return "objects2";
                    }
            }
            return tableName;
        }
        /// <summary>
        /// Joins nine label columns with ", ". Blank columns still add a separator, so a row with
        /// only ncat_fld1 set gives something like "Title, , , , , , , , ". The row must contain
        /// all nine columns. Both Visual libtyp rows and Proficio metadata rows are passed in here.
        /// </summary>
        private string getSupplementalLabels(DataRow suppRow)
        {
            string labels = "";
            labels += suppRow["ncat_fld1"].ToString().Trim() + ", ";
            labels += suppRow["ncat_fld2"].ToString().Trim() + ", ";
            labels += suppRow["ncat_fld3"].ToString().Trim() + ", ";
            labels += suppRow["ndte_fld1"].ToString().Trim() + ", ";
            labels += suppRow["ndte_fld2"].ToString().Trim() + ", ";
            labels += suppRow["nnum_fld1"].ToString().Trim() + ", ";
            labels += suppRow["nnum_fld2"].ToString().Trim() + ", ";
            labels += suppRow["npat_fld1"].ToString().Trim() + ", ";
            labels += suppRow["nmult_desc"].ToString().Trim();
            return labels;
        }
        /// <summary>
        /// Pulls label text out of a format memo. The memo is split into lines, and the first line
        /// is skipped because the loop starts at 1. For each later line that contains "/", the text
        /// before the character preceding the slash is kept. For example, "Color /A" has its slash
        /// at index 6, so Substring(0, 5) gives "Color".
        /// </summary>
        private string getFormattedMemoLabels(string format)
        {
            string labels = "";
            // A blank or whitespace-only memo returns "" without splitting.
            if (format.Trim() == string.Empty) return "";
            int start = -1;
            string[] parts = RedString.Split(format, Environment.NewLine);
            for (int i = 1; i < parts.Length; i++)
            {
                start = parts[i].IndexOf("/");
                if (start > -1) labels += parts[i].Substring(0, start - 1) + ", ";
            }
            // Drops the trailing separator left by the last label found.
            if (labels.EndsWith(", ")) labels = labels.Substring(0, labels.Length - 2);
            return labels;
        }
        /// <summary>
        /// Adds one SupplementalTable row for each libtyp type of the directory's library. Each row
        /// either matches a Proficio supplemental type, gets a CUSTOM name, or is marked unused. It
        /// returns true when every row was added; any failure shows a message and throws.
        /// </summary>
        private bool CompareSupplemental(string directory, string dirType)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                OleDbDataAdapter adpt = new OleDbDataAdapter();
                OleDbConnection conn = new OleDbConnection();
                // Opens the DBF subfolder under the Visual location entered in RedLocation through
                // the Visual FoxPro OLE DB provider.
                conn.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + Path.Combine(RedLocation.Text, "DBF");
                string libName = getDirectoryField(directory, "Name");
                // OleDb binds "?" parameters by position, so the name given to AddWithValue does
                // not affect matching.
                cmd.CommandText = "select * from libtyp where lib_name = ?";
                cmd.Parameters.AddWithValue("lib_name", libName);
                adpt.SelectCommand = cmd;
                DataSet resultSet = new DataSet("LibType");
                adpt.SelectCommand.Connection = conn;
                // Fill opens and closes the connection itself when it is not already open.
                adpt.Fill(resultSet);
                // Numbers the custom targets. The first five unmatched but used types get CUSTOM1
                // to CUSTOM5, and any later ones all get plain "CUSTOM".
                int custNumber = 1;
                foreach (DataRow row in resultSet.Tables[0].DefaultView.Table.Rows)
                {
                    string typeName = row["Type_name"].ToString().Trim();
                    int visualTypenbr = Convert.ToInt32(row["Type_nbr"]);
                    // Stays -1 unless getProficioSupplementalName finds a Proficio type; -1
                    // therefore means no match.
                    int proficioTypenbr = -1;
                    string visualLabels = getSupplementalLabels(row);
                    string visualFormat = getFormattedMemoLabels(row["fmt_memo"].ToString());
                    string proficioLabels = "";
                    string proficioFormat = "";
                    string proficioTargetLabel = getProficioSupplementalName(directory, typeName, dirType, ref proficioTypenbr, ref proficioLabels, ref proficioFormat);
                    DataRow newRow = SupplementalTable.DefaultView.Table.NewRow();
                    newRow["Directory"] = directory;
                    newRow["SourceSupplementalCaption"] = typeName;
                    newRow["SourceSupplementalNumber"] = visualTypenbr;
                    // Default texts for a type matched to a special Proficio supplemental. They
                    // show both label sets side by side so the user can compare them.
                    newRow["SourceLabels"] = "Will use Proficio label (Hover here to compare)" + Environment.NewLine + "Visual Labels:" + visualLabels + Environment.NewLine +
                            "Proficio Labels:" + proficioLabels;
                    newRow["SourceFormat"] = "Will use Proficio format (Hover here to compare" + Environment.NewLine + "Visual Format:" + visualFormat + Environment.NewLine +
                            "Proficio Format:" + proficioFormat;
                    if (proficioTypenbr > -1)
                    {
                        newRow["TargetSupplementalCaption"] = proficioTargetLabel;
                        newRow["TargetSupplementalNumber"] = proficioTypenbr;
                        // A match that is not one of the special supplementals keeps the Visual
                        // labels and format instead of the Proficio ones.
                        if (!isSpecialSupplemental(proficioTargetLabel))
                        {
                            newRow["SourceLabels"] = "Will keep Visual labels";
                            newRow["TargetLabels"] = "";
                            if (newRow["SourceFormat"].ToString().Trim() == string.Empty)
                            {
                                newRow["SourceFormat"] = "";
                                newRow["TargetFormat"] = "";
                            }
                            else
                            {
                                newRow["SourceFormat"] = "Will keep Visual format";
                                newRow["TargetFormat"] = "";
                            }
                        }
                    }
                    else
                    {
                        // No Proficio match. A type with at least EmptyThreshold multrel rows is
                        // treated as in use and is given a CUSTOM target.
                        if (!MultrelEmpty(directory, visualTypenbr))
                        {
                            if (custNumber < 6)
                            {
                                newRow["TargetSupplementalCaption"] = "CUSTOM" + custNumber.ToString().Trim();
                                custNumber++;
                            }
                            else
                            {
                                newRow["TargetSupplementalCaption"] = "CUSTOM";
                            }
                            newRow["TargetSupplementalNumber"] = -1;
                            newRow["SourceLabels"] = "Will keep Visual labels";
                            newRow["TargetLabels"] = "";
                            if (newRow["SourceFormat"].ToString().Trim() == string.Empty)
                            {
                                newRow["SourceFormat"] = "";
                                newRow["TargetFormat"] = "";
                            }
                            else
                            {
                                newRow["SourceFormat"] = "Will keep Visual format";
                                newRow["TargetFormat"] = "";
                            }
                        }
                        else
                        {
                            // A type with fewer multrel rows than the threshold is marked unused.
                            // A -1 target number means that no Proficio type is linked.
                            newRow["TargetSupplementalCaption"] = "**UNUSED**";
                            newRow["TargetSupplementalNumber"] = -1;
                            newRow["SourceLabels"] = "Will keep Visual labels";
                            newRow["TargetLabels"] = "";
                            if (newRow["SourceFormat"].ToString().Trim() == string.Empty)
                            {
                                newRow["SourceFormat"] = "";
                                newRow["TargetFormat"] = "";
                            }
                            else
                            {
                                newRow["SourceFormat"] = "Will keep Visual format";
                                newRow["TargetFormat"] = "";
                            }
                        }
                    }
                    SupplementalTable.DefaultView.Table.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                // The message is shown before rethrowing, so the user sees the probable cause even
                // if the caller only logs the error.
                QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine +
                    "This is probably due to a user running Visual Re:discovery.");
                throw new Exception(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Returns true for nine fixed Proficio supplemental names. Matching ignores case and
        /// surrounding spaces. Matches to these keep Proficio labels and format in
        /// CompareSupplemental.
        /// </summary>
        private bool isSpecialSupplemental(string name)
        {
            switch (name.Trim().ToLower())
            {
                case "exhibits":
                    return true;
                case "loans out":
                    return true;
                case "loans in":
                    return true;
                case "deaccession":
                    return true;
                case "scientific name":
                    return true;
                case "restrictions":
                    return true;
                case "obj status":
                    return true;
                case "accessions":
                    return true;
                case "catalog notes":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Samples at most EmptyThreshold multrel rows of one type and counts them. Empty here
        /// means below the threshold, not zero. With a threshold of 10, 3 rows returns true and 10
        /// rows returns false.
        /// </summary>
        private bool MultrelEmpty(string directory, int typeNumber)
        {
            string dirPath = GetDirPath(directory);
            TableInterface tableMultrel = new TableInterface(FindTable(dirPath, "multrel"), "multrel");
            DataTable resultData = new DataTable();
            try
            {
                resultData = tableMultrel.Select("select top " + EmptyThreshold.ToString() + " record_id, type_nbr from multrel where type_nbr = " + typeNumber + " order by record_id");
            }
            catch
            {
                QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine +
                    "This is probably due to a user running Visual Re:discovery.");
                // A read failure returns false, so the caller treats the type as in use and keeps
                // it rather than marking it unused.
                return false;
            }
            if (resultData.DefaultView.Count < EmptyThreshold)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Counts every multrel row of the type without a limit. A read failure returns 0, which
        /// looks the same as a type with no rows.
        /// </summary>
        private int CountMultrel(string directory, int typeNumber)
        {
            string dirPath = GetDirPath(directory);
            TableInterface tableMultrel = new TableInterface(FindTable(dirPath, "multrel"), "multrel");
            DataTable resultData = new DataTable();
            try
            {
                resultData = tableMultrel.Select("select  record_id, type_nbr from multrel where type_nbr = " + typeNumber);
            }
            catch
            {
                QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine +
                    "This is probably due to a user running Visual Re:discovery.");
                return 0;
            }
            return resultData.DefaultView.Count;
        }
        /// <summary>
        /// Builds a preview text from the first 50 multrel rows of the type, ordered by record_id,
        /// with one line per row.
        /// </summary>
        private string getSampleDataMultrel(string directory, int typeNumber)
        {
            string sampleData = "";
            string dirPath = GetDirPath(directory);
            TableInterface tableMultrel = new TableInterface(FindTable(dirPath, "multrel"), "multrel");
            DataTable resultData = new DataTable();
            try
            {
                resultData = tableMultrel.Select("select top 50 *  from multrel where type_nbr = " + typeNumber + " order by record_id");
            }
            catch
            {
                QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine +
                    "This is probably due to a user running Visual Re:discovery.");
                return "";
            }
            foreach (DataRow row in resultData.DefaultView.Table.Rows)
            {
                // dte_fld1 is cast directly to DateTime outside the try, so a row whose date cell
                // holds another value makes this method throw.
                sampleData += "Field 1:[" + row["cat_fld1"].ToString().Trim() +
                              "] Field 2:[" + row["cat_fld2"].ToString().Trim() + "] Description Field:[" + row["mult_desc"].ToString().PadRight(50).Trim() +
                              "] Date Field1:[" + ((DateTime)row["dte_fld1"]).ToShortDateString() + "]" + Environment.NewLine;
            }
            return sampleData;
        }
        /// <summary>
        /// Looks up the Proficio supplemental type for a Visual type name in up to three steps. It
        /// returns the Proficio name, or "" when nothing is found. TypeNumber, proficioLabels and
        /// proficioFormat are set only on a successful match, so callers must pre-set them.
        /// </summary>
        private string getProficioSupplementalName(string directory, string visualName, string dirType, ref int TypeNumber, ref string proficioLabels, ref string proficioFormat)
        {
            try
            {
                // dirType must exactly match an ECollectionStyle name. Otherwise Enum.Parse
                // throws, and the empty catch makes the method return "".
                string collectionStyle = CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), dirType));
                SupplementalMetadata typeName = new SupplementalMetadata();
                typeName.ConnectionString = ConnectionStringTools.DbfConnectionString;
                typeName.Where.Type_name.Value = visualName;
                typeName.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                // The two-letter style code is wrapped in wildcards, so it matches types whose
                // style list contains that code anywhere.
                typeName.Where.CollectionStyles.Value = "%" + collectionStyle + "%";
                typeName.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
                typeName.Where.CollectionStyles.Conjuction = WhereParameter.Conj.And;
                typeName.Where.CustomizationType.Value = "noncustom";
                typeName.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                typeName.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                // First attempt: the same type name, restricted to the directory's collection
                // style and to non-custom types.
                typeName.Query.Load();
                if (typeName.DefaultView.Count > 0)
                {
                    proficioLabels = getSupplementalLabels(typeName.DefaultView[0].Row);
                    proficioFormat = getFormattedMemoLabels((string)typeName.DefaultView[0]["fmt_memo"]);
                    TypeNumber = (int)typeName.DefaultView[0]["type_nbr"];
                    return typeName.DefaultView[0]["type_name"].ToString();
                }
                // Second attempt: the cross-reference keyed by the lowercase Visual name. Quotes
                // are doubled so that RowFilter parses names that contain an apostrophe. The
                // filter remains on the shared view after this method returns.
                SupplementalXref.DefaultView.RowFilter = "SourceSupplemental = '" + visualName.ToLower().Replace("'", "''") + "'";
                if (SupplementalXref.DefaultView.Count > 0)
                {
                    // WhereClauseReset clears the earlier conditions so they do not combine with
                    // the new name.
                    typeName.Where.WhereClauseReset();
                    typeName.Where.Type_name.Value = SupplementalXref.DefaultView[0]["DestinationSupplemental"].ToString();
                    typeName.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                    typeName.Where.CollectionStyles.Value = "%" + collectionStyle + "%";
                    typeName.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
                    typeName.Where.CollectionStyles.Conjuction = WhereParameter.Conj.And;
                    typeName.Where.CustomizationType.Value = "noncustom";
                    typeName.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                    typeName.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                    typeName.Query.Load();
                    if (typeName.DefaultView.Count > 0)
                    {
                        TypeNumber = (int)typeName.DefaultView[0]["type_nbr"];
                        proficioLabels = getSupplementalLabels(typeName.DefaultView[0].Row);
                        proficioFormat = getFormattedMemoLabels((string)typeName.DefaultView[0]["fmt_memo"]);
                        return typeName.DefaultView[0]["type_name"].ToString();
                    }

                }
                // Last attempt: the cross-reference destination name with no collection style
                // condition. If the filter left no rows, reading the first view row throws, and
                // the catch below returns "".
                typeName.Where.WhereClauseReset();
                typeName.Where.Type_name.Value = SupplementalXref.DefaultView[0]["DestinationSupplemental"].ToString();
                typeName.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                typeName.Where.CustomizationType.Value = "noncustom";
                typeName.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                typeName.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                typeName.Query.Load();
                if (typeName.DefaultView.Count > 0)
                {
                    TypeNumber = (int)typeName.DefaultView[0]["type_nbr"];
                    proficioLabels = getSupplementalLabels(typeName.DefaultView[0].Row);
                    proficioFormat = getFormattedMemoLabels((string)typeName.DefaultView[0]["fmt_memo"]);
                    return typeName.DefaultView[0]["type_name"].ToString();
                }
                return "";
            }
            catch (Exception)
            {
            }
            return "";
        }
        #endregion

        #region "Loading"
        /// <summary>
        /// Builds the query for a Visual table. For known tables, only the key column of the first
        /// EmptyThreshold rows is selected, ordered by that key. The name is matched in lowercase
        /// but inserted with its given casing. For example, "Patron" gives "select top N patron_nbr
        /// from Patron order by patron_nbr". Unknown tables select every row and column.
        /// </summary>
        private string getSelectStatement(string tableName)
        {
            string tbl_name = tableName.ToLower();
            switch (tbl_name)
            {
                case "artifact":
                case "objects":
                    return "select top " + EmptyThreshold.ToString() + " record_id from " + tableName + " order by record_id";
                case "mstrcxt":
                    return "select top " + EmptyThreshold.ToString() + " master from " + tableName + " order by master";
                case "context":
                    return "select top " + EmptyThreshold.ToString() + " context from " + tableName + " order by context";
                case "group":
                    return "select top " + EmptyThreshold.ToString() + " record_id from " + tableName + " order by record_id";
                case "series":
                    return "select top " + EmptyThreshold.ToString() + " record_id from " + tableName + " order by record_id";
                case "biblio":
                    return "select top " + EmptyThreshold.ToString() + " record_id from " + tableName + " order by record_id";
                case "fileunit":
                    return "select top " + EmptyThreshold.ToString() + " record_id from " + tableName + " order by record_id";
                case "artist":
                    return "select top " + EmptyThreshold.ToString() + " author_nam from " + tableName + " order by author_nam";
                case "patron":
                    return "select top " + EmptyThreshold.ToString() + " patron_nbr from " + tableName + " order by patron_nbr";
                case "access":
                    return "select top " + EmptyThreshold.ToString() + " access_nbr from " + tableName + " order by access_nbr";
                case "oloanf":
                    return "select top " + EmptyThreshold.ToString() + " loan_id from " + tableName + " order by loan_id";
                case "oloant":
                    return "select top " + EmptyThreshold.ToString() + " loan_id from " + tableName + " order by loan_id";
                case "exhibt":
                    return "select top " + EmptyThreshold.ToString() + " exhibt_id from " + tableName + " order by exhibt_id";
                case "conserv":
                    return "select top " + EmptyThreshold.ToString() + " conserv_id from " + tableName + " order by conserv_id";
                case "gena":
                    return "select top " + EmptyThreshold.ToString() + " gen_id from " + tableName + " order by gen_id";
                case "genb":
                    return "select top " + EmptyThreshold.ToString() + " gen_id from " + tableName + " order by gen_id";
                case "maint":
                    return "select top " + EmptyThreshold.ToString() + " maint_nbr from " + tableName + " order by maint_nbr";
                case "restrict":
                    return "select top " + EmptyThreshold.ToString() + " res_nbr from " + tableName + " order by res_nbr";
                case "site":
                    return "select top " + EmptyThreshold.ToString() + " site_id from " + tableName + " order by site_id";
                case "deac":
                    return "select top " + EmptyThreshold.ToString() + " deac_nbr from " + tableName + " order by deac_nbr";
                default:
                    return "select * from " + tableName;
            }
        }

        /// <summary>
        /// Adds a CoreFieldsTable row for each core field definition whose table belongs to the
        /// directory type and is being migrated. Fields that have no Proficio defaults record are
        /// skipped completely.
        /// </summary>
        private void addCoreFieldRecords(string directory, string dirType)
        {
            DataRow destField;
            foreach (DataRow row in CoreFields.DefaultView.Table.Rows)
            {
                if (IsTableForDirType(row["TableName"].ToString(), dirType))
                {
                    if (MigrateTable(directory, row["TableName"].ToString()))
                    {
                        destField = findProficioRecord(row["TableName"].ToString(), row["FieldName"].ToString());
                        if (destField != null)
                        {
                            DataRow newRow = CoreFieldsTable.DefaultView.Table.NewRow();
                            newRow["Directory"] = directory;
                            newRow["DestinationTable"] = Table2SubModule(row["TableName"].ToString(), directory);
                            newRow["DestinationField"] = row["FieldName"].ToString().ToLower();
                            newRow["DestinationLabel"] = destField["Field_lbl"].ToString();
                            newRow["DestinationSubLabels"] = GetSubFields(destField["fmt_memo"].ToString());
                            newRow["DestinationFieldFmt"] = destField["RedFieldType"].ToString();
                            newRow["DestinationFieldType"] = destField["Field_Type"].ToString();
                            // Only primary syntax fields get a source. It is first set to the same
                            // table and field, and getSourceLabelAndSym then replaces it with
                            // Visual defaults data when that data exists.
                            if (row["PrimarySyntaxField"].ToString().ToLower() == "yes")
                            {
                                newRow["PrimarySyntaxField"] = "yes";
                                newRow["SourceTable"] = Table2SubModule(row["TableName"].ToString(), directory);
                                newRow["SourceField"] = row["FieldName"].ToString().ToLower();
                                getSourceLabelAndSym(newRow, directory, row["TableName"].ToString(), row["FieldName"].ToString());
                            }
                            // Falls back to a generated label such as "Field: title" when Proficio
                            // defines no label.
                            if (newRow["DestinationLabel"].ToString().Trim() == string.Empty) newRow["DestinationLabel"] = "Field: " + newRow["DestinationField"].ToString().Trim();
                            CoreFieldsTable.DefaultView.Table.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies label, format, type, sub-labels, field and table from the first matching Visual
        /// defaults row into newRow. Database and field names are compared in upper case. If no row
        /// matches, newRow is left as it is.
        /// </summary>
        private void getSourceLabelAndSym(DataRow newRow, string directory, string tableName, string fieldName)
        {
            try
            {
                string dirPath = GetDirPath(directory);
                DataTable fieldDefs = new DataTable("VisualDefaults");
                TableInterface tableDefaults = new TableInterface(FindTable(dirPath, "defaults"), "defaults");
                try
                {
                    fieldDefs = tableDefaults.Select("select * from defaults where UPPER(database) = '" + tableName.ToUpper().Trim() +
                       "' and UPPER(field_Name) = '" + fieldName.ToUpper().Trim() + "'");
                }
                catch
                {
                    QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine +
                        "This is probably due to a user running Visual Re:discovery.");
                    // The user is told first, and then a fixed "File in use" message goes to the
                    // outer catch, which rethrows it as a plain Exception.
                    throw new Exception("File in use");
                }
                if (fieldDefs.DefaultView.Count > 0)
                {
                    newRow["SourceLabel"] = fieldDefs.DefaultView[0]["field_lbl"].ToString();
                    newRow["SourceFieldFmt"] = translateFmt(fieldDefs.DefaultView[0]["field_sym"].ToString(), fieldDefs.DefaultView[0]["field_type"].ToString());
                    newRow["SourceFieldType"] = fieldDefs.DefaultView[0]["field_type"].ToString();
                    newRow["SourceSubLabels"] = GetSubFields(fieldDefs.DefaultView[0]["fmt_memo"].ToString());
                    newRow["SourceField"] = fieldDefs.DefaultView[0]["field_name"].ToString();
                    // The source table comes from the defaults row's own database value, not from
                    // the tableName argument.
                    newRow["SourceTable"] = Table2SubModule(fieldDefs.DefaultView[0]["database"].ToString(), directory);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the Visual User_Help text for a field, or "" when there is no match or any
        /// error. Unlike its sibling methods it shows no message. The table name is first converted
        /// with GetVisualTableName.
        /// </summary>
        private string getSourceFieldHelp(string directory, string tableName, string fieldName)
        {
            try
            {
                string dirPath = GetDirPath(directory);
                DataTable fieldDefs = new DataTable("VisualDefaults");
                TableInterface tableDefaults = new TableInterface(FindTable(dirPath, "defaults"), "defaults");
                try
                {
                    fieldDefs = tableDefaults.Select("select * from defaults where UPPER(database) = '" + GetVisualTableName(tableName).ToUpper().Trim() +
                       "' and UPPER(field_Name) = '" + fieldName.ToUpper().Trim() + "'");
                }
                catch
                {
                    return "";
                }
                if (fieldDefs.DefaultView.Count > 0)
                {
                    return fieldDefs.DefaultView[0]["User_Help"].ToString();
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Looks up the Proficio defaults record for a table and field and returns the first match.
        /// It returns null when there is none, and both callers check for null. Field_calc is also
        /// filtered with LIKE against an empty value.
        /// </summary>
        private DataRow findProficioRecord(string tableName, string fieldName)
        {
            Defaults defaults = new Defaults();
            defaults.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];
            defaults.Where.Database.Value = tableName;
            defaults.Where.Database.Operator = WhereParameter.Operand.Equal;
            defaults.Where.Field_name.Value = fieldName;
            defaults.Where.Field_name.Operator = WhereParameter.Operand.Equal;
            defaults.Where.Field_name.Conjuction = WhereParameter.Conj.And;
            defaults.Where.Field_calc.Value = "";
            defaults.Where.Field_calc.Operator = WhereParameter.Operand.Like;
            defaults.Where.Field_calc.Conjuction = WhereParameter.Conj.And;
            // Query.Load runs the query built from the Where conditions set above.
            defaults.Query.Load();
            if (defaults.DefaultView.Count > 0)
            {
                return defaults.DefaultView[0].Row;
            }
            return null;
        }
        /// <summary>
        /// Adds a CommonFieldsTable row for each common field whose table belongs to the directory
        /// type and is being migrated. Unlike the core fields, the row is added even when no
        /// Proficio defaults record exists. It then gets only the generated "Field: name" label,
        /// and its source columns are never filled here.
        /// </summary>
        private void addCommonFieldRecords(string directory, string dirType)
        {
            DataRow destField;
            foreach (DataRow row in CommonFields.DefaultView.Table.Rows)
            {
                if (IsTableForDirType(row["TableName"].ToString(), dirType))
                {
                    if (MigrateTable(directory, row["TableName"].ToString()))
                    {
                        DataRow newRow = CommonFieldsTable.DefaultView.Table.NewRow();
                        newRow["Directory"] = directory;
                        newRow["DestinationTable"] = Table2SubModule(row["TableName"].ToString(), directory);
                        newRow["DestinationField"] = row["FieldName"].ToString().ToLower();
                        destField = findProficioRecord(row["TableName"].ToString(), row["FieldName"].ToString());
                        if (destField != null)
                        {
                            newRow["DestinationLabel"] = destField["Field_lbl"].ToString();
                            newRow["DestinationSubLabels"] = GetSubFields(destField["fmt_memo"].ToString());
                            newRow["DestinationFieldFmt"] = destField["RedFieldType"].ToString();
                            newRow["DestinationFieldType"] = destField["Field_Type"].ToString();
                        }
                        if (newRow["DestinationLabel"].ToString().Trim() == string.Empty) newRow["DestinationLabel"] = "Field: " + newRow["DestinationField"].ToString().Trim();
                        CommonFieldsTable.DefaultView.Table.Rows.Add(newRow);
                    }
                }
            }
        }
        #endregion
    }
}
