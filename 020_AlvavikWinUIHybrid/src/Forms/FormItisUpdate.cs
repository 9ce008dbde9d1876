/*
 * Walks the user through refreshing the ITIS lookup tables over three tabs: checking an FTP
 * directory listing for a newer zip, downloading it with the FtpDownload control, and unzipping
 * and loading it into the database. The update check compares the zip's timestamp in the listing
 * with a date kept in Settings, and LoadItis writes that date only after a committed load. The
 * install link first checks the chosen path and file name, unzips into itisDirectory on the UI
 * thread and confirms that all six text files exist. It then starts a BackgroundWorker whose
 * DoWork runs LoadItis inside one transaction, and progress messages are appended to the install
 * memo through ProgressChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraEditors;
using System.Net;
using SystemFramework = Alvavik.SystemFramework;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormItisUpdate : RedFormBase
    {
        /// <summary>
        /// Folder URL used for the directory listing in CheckMelbenorFtpForITIS; with itisFileName
        /// appended it becomes the read-only download URL in the FtpDownload control.
        /// </summary>
        private string ftpFolder = "ftp://ftp.museumsoft.example/taxaupdates/";
        /// <summary>
        /// The listing check compares this name without regard to case, but the install check
        /// requires the chosen file's name to equal it exactly, so a renamed download is rejected.
        /// </summary>
        private string itisFileName = "ItisTables.zip";
        /// <summary>
        /// Client-side folder that the zip is extracted into and where the six text files are
        /// checked for; field initializers read SystemOptions when the form is constructed.
        /// </summary>
        private string itisDirectory = SystemOptions.Instance.DatabaseFilesPath + @"\ITIS\";
        /// <summary>
        /// The same ITIS folder as the database server sees it; BULK INSERT reads files on the
        /// server, so the statements in LoadItis use this path instead of itisDirectory.
        /// </summary>
        private string itisDirectoryServer = SystemOptions.Instance.DatabaseFilesPathForServer + @"\ITIS\";

        /// <summary>
        /// Each name minus ".txt" is also the target table in LoadItis, so kingdoms.txt is
        /// bulk-inserted into dbo.kingdoms; renaming a file here renames the table the statement
        /// targets.
        /// </summary>
        private string kingdomFilename = "kingdoms.txt";
        private string synonym_linksFilename = "synonym_links.txt";
        private string vernacularsFilename = "vernaculars.txt";
        private string taxon_authors_lkpFilename = "taxon_authors_lkp.txt";
        private string taxon_unit_typesFilename = "taxon_unit_types.txt";
        private string taxonomic_unitsFilename = "taxonomic_units.txt";

        /// <summary>
        /// Overwritten with the zip's last write time before unzipping and saved to Settings after
        /// a commit; the next update check compares against that stored value.
        /// </summary>
        private DateTime ITISdate = DateTime.Now;
        /// <summary>
        /// Created with the form but configured only in MyInit, so it has no handlers when the
        /// designer hosts the form.
        /// </summary>
        private BackgroundWorker backgroundWorker1 = new BackgroundWorker();

        /// <summary>
        /// The link's current text doubles as its state: linkLabelUpdate_LinkClicked compares
        /// against these strings to decide whether a click starts or cancels an update.
        /// </summary>
        private string linkUpdateText = "Update Collectra ITIS tables";
        private string linkCancelUpdateText = "Cancel Update";
        /// <summary>
        /// Collects one line per missing unzipped file; reset before each check.
        /// </summary>
        private string loadErrors = string.Empty;
        /// <summary>
        /// Filled by UnzipItis on failure, then shown and cleared by the install handler.
        /// </summary>
        private string UnzipError = string.Empty;

        public FormItisUpdate()
        {
            InitializeComponent();
            // MyInit touches runtime objects and wires worker events, so it runs only outside
            // design mode.
            if (!(DesignerCheck.InDesign())) { MyInit(); }
        }

        private void MyInit()
        {
            ftpDownload1.FtpTextboxDefaultUrl = ftpFolder + itisFileName;
            ftpDownload1.FtpTextboxReadOnly = true;
            // Starts the local download folder at the control's default directory; the install tab
            // later builds the zip path from this text box.
            ftpDownload1.LocalFolderTextboxText = ftpDownload1.LocalAlvavikDirectory;
            // Clears the designer text of the warning label so it stays blank until validation
            // writes an error into it.
            labelControlNeedFolder.Text = string.Empty;
            memoEditInstallErrors.Text = string.Empty;
            // The install memo stays hidden until an update begins.
            memoEditInstallErrors.Visible = false;

            // for Itis update process
            backgroundWorker1.WorkerReportsProgress = true;
            // Both flags are required: without them ReportProgress and CancelAsync throw
            // InvalidOperationException.
            backgroundWorker1.WorkerSupportsCancellation = true;
            // DoWork runs on a pool thread; because RunWorkerAsync is called from the UI thread,
            // ProgressChanged and RunWorkerCompleted are raised back on it and may touch controls.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        private void linkLabelCheckForUpdates_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The boolean result is not used here; the method reports its outcome in the response
            // memo.
            CheckMelbenorFtpForITIS();
        }

        /// <summary>
        /// Returns false when the listing cannot be fetched or no parseable date is found for
        /// itisFileName; in every path it writes a message to memoEditCheckForUpdatesResponse.
        /// </summary>
        private bool CheckMelbenorFtpForITIS()
        {
            // Holds the exception message only, so an empty value means the failure came from
            // parsing rather than the request.
            string resp = string.Empty;
            bool succeedFtp = true;
            // This initial value is replaced by TryParse, which sets it to DateTime.MinValue when
            // parsing fails.
            DateTime srcDate = System.DateTime.Now;

            try
            {
                FtpWebRequest request =
                    (FtpWebRequest)WebRequest.Create(ftpFolder);
                // ListDirectoryDetails returns one text line per entry with date, time and size
                // details, not just names.
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                // Return credentials for anonymous user
                request.Credentials = new NetworkCredential("anonymous",
                   "taxaupdate@museumsoft.example");

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string ftpWebreply = reader.ReadToEnd();

                string FtpWebRespDesc = response.StatusDescription;

                // Splitting on spaces and newlines, with empty entries removed, turns the listing
                // into one flat token list. The loop below assumes each entry yields exactly four
                // tokens (date, time, size or directory marker, name), so a name containing spaces
                // would shift every later entry.
                string[] respSplit = ftpWebreply.Split(new[] { " ", Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string srcStrDate = string.Empty;
                string srcStrTime = string.Empty;
                // Indices 3, 7, 11… are the name tokens; when the match is at index 7, its date is
                // at 4 and its time at 5.
                for (int idx = 3; idx < respSplit.Length; idx += 4)
                {
                    if (respSplit[idx].Trim().ToLower() == itisFileName.ToLower())
                    {
                        srcStrDate = respSplit[idx - 3];
                        srcStrTime = respSplit[idx - 2];
                        break;
                    }
                }
                // If no entry matched, the text is a single space, TryParse fails and the failure
                // message is shown; parsing uses the current culture.
                succeedFtp = DateTime.TryParse(srcStrDate + " " + srcStrTime, out srcDate);

                // The reader and response are closed only when no exception occurs.
                reader.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                resp = ex.Message;
                succeedFtp = false;
            }
            // On failure the memo gets the translated warning, plus the exception text when there
            // is one.
            if (!succeedFtp)
            {
                memoEditCheckForUpdatesResponse.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Unable to verify Itis Tables exist on FTP server."
                                                                                          + Environment.NewLine + "Server may be down; try again later.");
                if (resp.Length > 0) { memoEditCheckForUpdatesResponse.Text += Environment.NewLine + Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Error message returned") + ": "
                        + Environment.NewLine + resp; }
                return succeedFtp;
            }

            // Written by LoadItis after a committed load in the "G" format; null means no load has
            // been recorded, so any file on the server is reported as new.
            string stratDate = Settings.GetString("ITIS", "Global", "ITIS", "Date");
            if (stratDate != null)
            {
                DateTime stratDateTime;
                // If the stored text does not parse, stratDateTime becomes MinValue, the test
                // below fails and no message is written, leaving the memo as it was.
                DateTime.TryParse(stratDate, out stratDateTime);
                if (stratDateTime > DateTime.MinValue)
                {
                    // Compares the timestamp of the last loaded zip with the listing's timestamp;
                    // an earlier stored value means the server copy is newer.
                    if (stratDateTime < srcDate)
                    { memoEditCheckForUpdatesResponse.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("New ITIS tables available.") + Environment.NewLine + srcDate.ToLongDateString(); }
                    else { memoEditCheckForUpdatesResponse.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("No newer ITIS tables found."); }
                }
            }
            else { memoEditCheckForUpdatesResponse.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("New ITIS tables available - dated:") + Environment.NewLine + srcDate.ToLongDateString(); }
            return succeedFtp;
        }

        /// <summary>
        /// Only fills the path text box; its EditValueChanged handler then hides the warning label.
        /// </summary>
        private void linkLabelUnzipBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = ftpDownload1.LocalAlvavikDirectory;
            // RestoreDirectory makes the dialog restore the process's current directory when it
            // closes.
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            { textEditItisZipped.Text = openFileDialog1.FileName; }
        }

        /// <summary>
        /// Extracts the zip named in the text box into itisDirectory; any exception is caught, its
        /// message is stored in UnzipError and the method returns false.
        /// </summary>
        private bool UnzipItis()
        {
            FastZip fastZip = new FastZip();
            FastZip.ConfirmOverwriteDelegate fileOverWrite = confirmOverwrite;

            try
            {
                // With Overwrite.Prompt, confirmOverwrite is called for each extracted file that
                // already exists.
                fastZip.ExtractZip(textEditItisZipped.Text, itisDirectory,
                    FastZip.Overwrite.Prompt, fileOverWrite, "", "", true);
                return true;
            }
            catch (System.Exception ex) { UnzipError = ex.Message; return false; }
        }

        /// <summary>
        /// Returning false keeps the existing copy; the later existence check only tests that a
        /// file is present, so a kept older file still passes.
        /// </summary>
        public bool confirmOverwrite(string fileName)
        {
            DialogResult answer = QuickForms.Sure("File [" + fileName + "] exists. Overwrite?"
                + Environment.NewLine + "Unzipping ITIS files...");
            // Only an explicit No skips the file; any other answer overwrites it.
            if (answer == DialogResult.No) { return false; }
            return true;
        }

        private void textEditItisZipped_Enter(object sender, EventArgs e)
        {
            // Entering the path box clears any earlier validation message.
            labelControlNeedFolder.Text = string.Empty;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each time the install tab is selected, the path is rebuilt from the download folder
            // and itisFileName, replacing anything the user typed.
            if ((xtraTabControl1.SelectedTabPage == xtraTabPageInstall) && ftpDownload1.LocalFolderTextboxText.Length > 0)
            { textEditItisZipped.Text = Path.Combine(ftpDownload1.LocalFolderTextboxText, itisFileName); }
        }

        private void linkLabelUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A first click switches the link into its cancel role; a click while it reads "Cancel
            // Update" takes the else branch.
            if (linkLabelUpdate.Text == linkUpdateText)
            { linkLabelUpdate.Text = linkCancelUpdateText; }
            else
            {
                linkLabelUpdate.Text = linkUpdateText;
                // CancelAsync only sets CancellationPending; LoadItis checks it between steps, so
                // the SQL statement already running finishes first.
                backgroundWorker1.CancelAsync();
                return;
            }
            // The steps until RunWorkerAsync run on the UI thread and block painting, so controls
            // are refreshed explicitly after each message.
            this.Refresh();
            memoEditInstallErrors.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Update beginning") + "...";
            memoEditInstallErrors.Visible = true;
            memoEditInstallErrors.Refresh();

            FileInfo itisFileInfo = null;
            try
            {
                // The FileInfo constructor throws on malformed paths; the exception is swallowed
                // and the null reference leads to the not-found message below.
                itisFileInfo = new FileInfo(textEditItisZipped.Text);
            }
            catch { }
            // All three conditions must pass: a constructible path, an existing file, and a name
            // exactly equal to itisFileName.
            if ((itisFileInfo == null) || (!File.Exists(textEditItisZipped.Text)) || (itisFileInfo.Name != itisFileName))
            {
                labelControlNeedFolder.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("ITIS zip file not found. Please enter the path to the zipped ITIS file.");
                labelControlNeedFolder.Visible = true;
                memoEditInstallErrors.Text += Environment.NewLine + Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Update canceled.");
                memoEditInstallErrors.Refresh();
                linkLabelUpdate.Text = linkUpdateText;
                linkLabelUpdate.Refresh();
                return;
            }
            // The zip's timestamp is captured before extraction; it is the value LoadItis stores
            // after a successful commit.
            ITISdate = itisFileInfo.LastWriteTime;

            memoEditInstallErrors.Text += Environment.NewLine + "Unzipping ITIS files.";
            memoEditInstallErrors.Refresh();
            // Extraction runs synchronously, so any overwrite prompts appear before the worker
            // starts.
            if (UnzipItis())
            {
                memoEditInstallErrors.Text += Environment.NewLine + "ITIS files unzipped and extracted.";
                memoEditInstallErrors.Refresh();
            }
            else
            {
                memoEditInstallErrors.Text += Environment.NewLine + "Error unzipping ITIS files; Update canceled.";
                memoEditInstallErrors.Text += Environment.NewLine + UnzipError;
                UnzipError = string.Empty;
                memoEditInstallErrors.Refresh();
                linkLabelUpdate.Text = linkUpdateText;
                linkLabelUpdate.Refresh();
                return;
            }

            // Reset so missing-file lines from an earlier attempt are not shown again.
            loadErrors = string.Empty;
            // All six files are checked rather than stopping at the first missing one, so the memo
            // lists every missing file at once.
            loadErrors += !File.Exists(Path.Combine(itisDirectory, kingdomFilename)) ? Environment.NewLine + "File " + kingdomFilename + " not found " : "";
            loadErrors += !File.Exists(Path.Combine(itisDirectory, synonym_linksFilename)) ? Environment.NewLine + "File " + synonym_linksFilename + " not found " : "";
            loadErrors += !File.Exists(Path.Combine(itisDirectory, vernacularsFilename)) ? Environment.NewLine + "File " + vernacularsFilename + " not found " : "";
            loadErrors += !File.Exists(Path.Combine(itisDirectory, taxon_authors_lkpFilename)) ? Environment.NewLine + "File " + taxon_authors_lkpFilename + " not found " : "";
            loadErrors += !File.Exists(Path.Combine(itisDirectory, taxon_unit_typesFilename)) ? Environment.NewLine + "File " + taxon_unit_typesFilename + " not found " : "";
            loadErrors += !File.Exists(Path.Combine(itisDirectory, taxonomic_unitsFilename)) ? Environment.NewLine + "File " + taxonomic_unitsFilename + " not found " : "";
            if (loadErrors.Length > 0)
            {
                memoEditInstallErrors.Text += Environment.NewLine + "These unzipped ITIS files not found: " + loadErrors;
                memoEditInstallErrors.Text += Environment.NewLine + "Update canceled.";
                memoEditInstallErrors.Refresh();
                linkLabelUpdate.Text = linkUpdateText;
                linkLabelUpdate.Refresh();
                return;
            }
            // The worker starts only after every check passes; the link reads "Cancel Update"
            // until RunWorkerCompleted restores it.
            backgroundWorker1.RunWorkerAsync();
        }

        private void textEditItisZipped_EditValueChanged(object sender, EventArgs e)
        {
            labelControlNeedFolder.Visible = false;
        }

        /// <summary>
        /// Runs on a pool thread, so LoadItis must reach the UI only through ReportProgress.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            this.LoadItis(worker, e);
        }

        /// <summary>
        /// Builds the SQL text, then in one transaction truncates and bulk-loads five tables and
        /// rebuilds taxonomic_units with its computed fullname column and index. Each step is
        /// skipped once cancellation is pending, and a cancel or any error rolls back all of them.
        /// </summary>
        private void LoadItis(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool successfulLoad = true;
            #region initiatize scripts & objects
            // INITIALIZE SCRIPTS AND OBJECTS FOR ITIS
            // kingdoms
            string BULK_INSERT_ITIS_statement =
@"BULK INSERT dbo.ITIStable FROM 'ITISfile' WITH ( KEEPIDENTITY,CODEPAGE='RAW',FIELDTERMINATOR ='|',ROWTERMINATOR = '\n' )";
            // The template is filled in twice: the table name first, then the file path, so for
            // kingdoms.txt the statement targets dbo.kingdoms and reads kingdoms.txt from the
            // server's ITIS folder. The template uses pipe-separated fields, '\n' rows, raw code
            // page and keeps identity values from the file.
            string kingdomsStatement = BULK_INSERT_ITIS_statement.Replace("ITIStable", kingdomFilename.Replace(".txt", ""))
                                                                .Replace("ITISfile", Path.Combine(itisDirectoryServer, kingdomFilename));
            kingdoms kingdoms = new kingdoms();

            // synonym_links
            string synonym_linksStatement = BULK_INSERT_ITIS_statement.Replace("ITIStable", synonym_linksFilename.Replace(".txt", ""))
                                                                     .Replace("ITISfile", Path.Combine(itisDirectoryServer, synonym_linksFilename));
            synonym_links synonym_links = new synonym_links();

            // vernaculars
            string vernacularsStatement = BULK_INSERT_ITIS_statement.Replace("ITIStable", vernacularsFilename.Replace(".txt", ""))
                                                                   .Replace("ITISfile", Path.Combine(itisDirectoryServer, vernacularsFilename));
            vernaculars vernaculars = new vernaculars();

            // taxon_authors_lkp
            string BULK_INSERT_ITIS_statementNonKEEPIDENTITY = BULK_INSERT_ITIS_statement.Replace("KEEPIDENTITY,", ""); // No reid field in taxon_autors_lkp
            string taxon_authors_lkpStatement = BULK_INSERT_ITIS_statementNonKEEPIDENTITY.Replace("ITIStable", taxon_authors_lkpFilename.Replace(".txt", ""))
                                                                   .Replace("ITISfile", Path.Combine(itisDirectoryServer, taxon_authors_lkpFilename));
            taxon_authors_lkp taxon_authors_lkp = new taxon_authors_lkp();

            // taxon_unit_types
            string taxon_unit_typesStatement = BULK_INSERT_ITIS_statementNonKEEPIDENTITY.Replace("ITIStable", taxon_unit_typesFilename.Replace(".txt", ""))
                                                                    .Replace("ITISfile", Path.Combine(itisDirectoryServer, taxon_unit_typesFilename));
            taxon_unit_types taxon_unit_types = new taxon_unit_types();

            // taxonomic_units
            taxonomic_units taxonomic_units = new taxonomic_units();

            // The index is dropped before the column because SQL Server will not drop a column
            // that an index depends on; both statements test for existence first, so they succeed
            // whether or not an earlier run created these objects.
            string TAXONOMIC_UNITS_DROP_INDEX =
@"IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[taxonomic_units]') AND name = N'idx_fullname')DROP INDEX [idx_fullname] ON [dbo].[taxonomic_units] WITH ( ONLINE = OFF )";
            string DROP_COLUMN_FULLNAME =
@"IF  EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'[dbo].[taxonomic_units]') AND name = N'fullname')
ALTER TABLE dbo.taxonomic_units
DROP COLUMN fullname";

            // The fullname column and its index are removed before the truncate and load, then
            // recreated by the last two steps.
            string taxonomic_unitsStatement = BULK_INSERT_ITIS_statementNonKEEPIDENTITY.Replace("ITIStable", taxonomic_unitsFilename.Replace(".txt", ""))
                                                            .Replace("ITISfile", Path.Combine(itisDirectoryServer, taxonomic_unitsFilename));

            // SQL Server requires these SET options for persisted computed columns and indexes on
            // them. Example: unit_name1 'Homo', unit_name2 'sapiens', the rest NULL: the first
            // part gives 'Homo', RTRIM(' ') gives '' for each empty part, and RTRIM(' sapiens')
            // appends ' sapiens', so fullname is 'Homo sapiens'.
            string FULLNAME_CREATION_TAXONOMIC_UNITS =
@"SET ARITHABORT ON;
SET CONCAT_NULL_YIELDS_NULL ON;
SET QUOTED_IDENTIFIER ON;
SET ANSI_NULLS ON;
SET ANSI_PADDING ON;
SET ANSI_WARNINGS ON;
SET NUMERIC_ROUNDABORT OFF;
ALTER TABLE dbo.taxonomic_units
ADD fullname AS 
		LTRIM(RTRIM(COALESCE(unit_ind1,'') + ' ' + COALESCE(unit_name1,'')))
		+ RTRIM(' ' + COALESCE(unit_ind2,''))
		+ RTRIM(' ' + COALESCE(unit_name2,''))
		+ RTRIM(' ' + COALESCE(unit_ind3,''))
		+ RTRIM(' ' + COALESCE(unit_name3,''))
		+ RTRIM(' ' + COALESCE(unit_ind4,''))
		+ RTRIM(' ' + COALESCE(unit_name4,'')) 
	PERSISTED;";

            // Builds the index on the recomputed column; it runs only after the column exists.
            string FULLNAME_INDEXING_TAXONOMIC_UNITS =
@"SET ARITHABORT ON;
SET CONCAT_NULL_YIELDS_NULL ON;
SET QUOTED_IDENTIFIER ON;
SET ANSI_NULLS ON;
SET ANSI_PADDING ON;
SET ANSI_WARNINGS ON;
SET NUMERIC_ROUNDABORT OFF;
CREATE NONCLUSTERED INDEX [idx_fullname] ON [dbo].[taxonomic_units] 
(
	[fullname] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF,
DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];
";

            #endregion

            // Obtained on the worker thread, because DoWork runs there and all the SQL steps below
            // run on the same thread.
            TransactionMgr mgr = TransactionMgr.ThreadTransactionMgr();
            try
            {
                #region start transaction
                mgr.BeginTransaction();
                #endregion

                // Each step checks for cancellation first. Once it is pending, e.Cancel is set,
                // every remaining step is skipped, and the throw after the last step rolls
                // everything back.
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    #region load kingdoms
                    // Truncate and bulk insert run in the same transaction, so a rollback also
                    // restores the previous rows.
                    kingdoms.LoadFromSqlNoExec("Truncate Table [kingdoms]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    kingdoms.LoadFromSqlNoExec(kingdomsStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    // The percentage is passed but ProgressChanged displays only the message in
                    // UserState.
                    worker.ReportProgress(10, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Kingdoms table loaded."));
                    #endregion
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    #region load synonym_links
                    synonym_links.LoadFromSqlNoExec("Truncate Table [synonym_links]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    synonym_links.LoadFromSqlNoExec(synonym_linksStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(20, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Synonym_links table loaded."));
                    #endregion
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    #region load vernaculars
                    vernaculars.LoadFromSqlNoExec("Truncate Table [vernaculars]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    vernaculars.LoadFromSqlNoExec(vernacularsStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(30, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Vernaculars table loaded."));
                    #endregion
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    #region load taxon_authors_lkp
                    taxon_authors_lkp.LoadFromSqlNoExec("Truncate Table [taxon_authors_lkp]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    taxon_authors_lkp.LoadFromSqlNoExec(taxon_authors_lkpStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(40, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Taxon_authors_lkp table loaded."));
                    #endregion
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    #region load taxon_unit_types
                    taxon_unit_types.LoadFromSqlNoExec("Truncate Table [taxon_unit_types]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    taxon_unit_types.LoadFromSqlNoExec(taxon_unit_typesStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(50, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Taxon_unit_types table loaded."));
                    #endregion
                }
                #region load taxonomic_units
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    // These six sub-steps share one cancellation check, so a cancel during them
                    // takes effect only before step 5.
                    taxonomic_units.LoadFromSqlNoExec(TAXONOMIC_UNITS_DROP_INDEX, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(60, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Loading Taxonomic_units table- Step 1 of 6 finished."));
                    taxonomic_units.LoadFromSqlNoExec(DROP_COLUMN_FULLNAME, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(70, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Loading Taxonomic_units table- Step 2 of 6 finished."));
                    taxonomic_units.LoadFromSqlNoExec("Truncate Table [taxonomic_units]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    worker.ReportProgress(80, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Loading Taxonomic_units table- Step 3 of 6 finished."));
                    // Reports 85 and 86 carry messages only; no work happens between them.
                    worker.ReportProgress(85, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("***Final 3 steps may take several minutes each."));
                    worker.ReportProgress(86, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Begin Loading Taxonomic_Units data"));
                    // The largest load uses the very-long timeout, as do the column and index
                    // rebuilds that follow.
                    taxonomic_units.LoadFromSqlNoExec(taxonomic_unitsStatement, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
                    worker.ReportProgress(90, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Taxonomic_Units data load complete- Step 4 of 6 finished. "));
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    taxonomic_units.LoadFromSqlNoExec(FULLNAME_CREATION_TAXONOMIC_UNITS, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
                    worker.ReportProgress(95, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Taxonomic_Units FullName Column Creation complete- Step 5 of 6 finished. "));
                }
                if (worker.CancellationPending) { e.Cancel = true; }
                else
                {
                    taxonomic_units.LoadFromSqlNoExec(FULLNAME_INDEXING_TAXONOMIC_UNITS, (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
                    worker.ReportProgress(98, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Taxonomic_Units FullName Column Indexing complete- Step 6 of 6 finished. "));
                }
                #endregion
                // Throwing sends a cancel through the catch block, so it gets the same rollback
                // and the stored date is left unchanged.
                if (e.Cancel == true) { throw new System.ApplicationException("ITIS update canceled by user."); }

                #region commit update
                mgr.CommitTransaction();
                // The date is stored only after the commit succeeds; CheckMelbenorFtpForITIS
                // parses it back with the current culture.
                Settings.Set("ITIS", "Global", "ITIS", "Date", ITISdate.ToString("G"));
                #endregion
                // Ok, So we're done! :)
            }
            #region rollback transaction
            catch (Exception ex)
            {
                // Every failure in the try block, including a user cancel, rolls back the whole
                // update and publishes the exception.
                mgr.RollbackTransaction();
                TransactionMgr.ThreadTransactionMgrReset();
                ExceptionManager.Publish(ex);
                // Check if canceled by user. 
                if (e.Cancel == true) { worker.ReportProgress(99, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("ITIS update canceled by user.")); }
                worker.ReportProgress(100, (Alvavik.BusinessHybrid.Language.Language.TranslateMessage("ITIS tables not loaded." + Environment.NewLine + "[" + ex.Message + "]")));
                // The exception is not rethrown, so it never reaches
                // RunWorkerCompletedEventArgs.Error.
                successfulLoad = false;
            }
            #endregion

            if (successfulLoad) { worker.ReportProgress(100, (Alvavik.BusinessHybrid.Language.Language.TranslateMessage("New ITIS tables have successfully loaded."))); }
        }

        /// <summary>
        /// Restores the start text. Errors inside LoadItis's try block are caught there, so e.Error
        /// stays null for them; only a cancel (e.Cancel set in DoWork) or an exception escaping
        /// LoadItis keeps the link enabled.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            linkLabelUpdate.Text = linkUpdateText;
            if (e.Error == null && !e.Cancelled)
            { linkLabelUpdate.Enabled = false; }
            linkLabelUpdate.Refresh();
        }

        /// <summary>
        /// Runs on the UI thread and appends each report's message as a new memo line; the
        /// percentage is ignored.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            memoEditInstallErrors.Text += Environment.NewLine + e.UserState.ToString();
            memoEditInstallErrors.Refresh();
        }
    }
}
