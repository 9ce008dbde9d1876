/*
 * A user control that downloads a single file from a URL typed by the user into a chosen local
 * folder through a WebClient, showing progress and status text. The constructor builds the
 * designer controls and, only outside the designer, runs MyInit, which prepares a temp folder
 * under local application data, creates the client with credentials and event handlers, and
 * disables the Download link if a DNS lookup fails. Clicking Download first runs CheckForInfo,
 * which validates both text boxes and sets DownloadedFile to the folder plus the URL's last path
 * segment, then starts an asynchronous download; a click while isBusy cancels it instead. The
 * completion handler clears isBusy, restores the link text and records DownloadSuccessful for
 * callers to read.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class FtpDownload : RedUserControlBase
    {
        #region Fields

        /// <summary>
        /// Starts empty rather than null, so the DownloadedFile getter returns this value as is
        /// until CheckForInfo or a caller assigns it.
        /// </summary>
        private string downloadedFile = string.Empty;
        /// <summary>
        /// Created once in MyInit and reused by every download started from this control; its two
        /// handlers are attached there.
        /// </summary>
        private WebClient client;
        private bool downloadSuccessful;
        /// <summary>
        /// True from a started DownloadFileAsync until the completed handler runs or the user
        /// cancels; it decides whether the Download link starts or cancels.
        /// </summary>
        private bool isBusy;
        /// <summary>
        /// Assigned only in MyInit, so it stays null when the control is created in design mode and
        /// LocalAlvavikDirectory then returns an empty string.
        /// </summary>
        private DirectoryInfo localAlvavikTempDirectory;

        #endregion Fields

        /// <summary>
        /// Instance constructor for FtpDownload class.
        /// </summary>
        public FtpDownload()
        {
            InitializeComponent
                ();

            // MyInit touches the file system and the network, so it is skipped while the control
            // is hosted by the designer.
            if (DesignerCheck.InDesign() == false)
            {
                MyInit();
            }
        }

        #region Public Properties

        /// <summary>
        /// DownloadSuccessful property, read-only, indicating if downloaded succeeded.
        /// </summary>
        public bool DownloadSuccessful
        {
            get { return downloadSuccessful; }
        }

        /// <summary>
        /// Local Alvavik directory, read-only.
        /// </summary>
        public string LocalAlvavikDirectory
        {
            get
            {
                if (localAlvavikTempDirectory != null)
                {
                    return localAlvavikTempDirectory.FullName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// FtpFileLabelCaption property.
        /// </summary>
        [Category("Appearance"),
        Description("Text for the FTP file label"),
        DefaultValue("URL of file to download from FTP site:")]
        public string FtpFileLabelCaption
        {
            get { return labelControlFtpFile.Text; }
            set { labelControlFtpFile.Text = value; }
        }

        /// <summary>
        /// FtpTextboxReadOnly property.
        /// </summary>
        [Category("Properties"),
        Description("ReadOnly property for FTP textbox"),
        DefaultValue(false)]
        public bool FtpTextboxReadOnly
        {
            get { return textEditFtpFile.Properties.ReadOnly; }
            set { textEditFtpFile.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// FtpTextboxText property.
        /// </summary>
        [Category("Appearance"),
        Description("FTP url"),
        DefaultValue("ftp://ftp.downloads.example/")]
        public string FtpTextboxDefaultUrl
        {
            get { return textEditFtpFile.Text; }
            set { textEditFtpFile.Text = value; }
        }

        /// <summary>
        /// LocalFolderLabelText property.
        /// </summary>
        [Category("Appearance"),
        Description("Text for label - full path for downloaded file"),
        DefaultValue("Full path for downloaded file")]
        public string LocalFolderLabelText
        {
            get { return labelControlLocalFolder.Text; }
            set { labelControlLocalFolder.Text = value; }
        }

        /// <summary>
        /// LocalFolderTextboxReadOnly property.
        /// </summary>
        [Category("Properties"),
        Description("ReadOnly property for local folder textbox"),
        DefaultValue(false)]
        public bool LocalFolderTextboxReadOnly
        {
            get { return textEditLocalFolder.Properties.ReadOnly; }
            set { textEditLocalFolder.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// LocalFolderTextboxText property.
        /// </summary>
        [Category("Appearance"),
        Description("Full path for downloaded file"),
        DefaultValue("")]
        public string LocalFolderTextboxText
        {
            get { return textEditLocalFolder.Text; }
            set { textEditLocalFolder.Text = value; }
        }

        public string DownloadedFile
        {
            set { downloadedFile = value; }
            get
            {
                if (downloadedFile == null)
                {
                    // The fixed temp file name is used only when the field has been set to null
                    // explicitly.
                    return Path.Combine(localAlvavikTempDirectory.FullName, "AlvavikFtp.tmp");
                }

                else
                {
                    return downloadedFile;
                }
            }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MyInit()
        {
            // The path is built by concatenation with a backslash, giving the LocalApplicationData
            // folder followed by \Alvavik\temp.
            localAlvavikTempDirectory =
                new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                                  @"\Alvavik\temp");
            if (localAlvavikTempDirectory.Exists == false)
            {
                // A failure to create the folder is swallowed, so initialization continues and the
                // folder may still not exist afterwards.
                try
                {
                    localAlvavikTempDirectory.Create();
                }
                catch (Exception)
                {
                }
            }

            labelControlMessage.Text = string.Empty;
            downloadSuccessful = false;
            client = new WebClient();
            client.Credentials = new NetworkCredential("FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");

            // Both handlers update controls directly, relying on the client raising its events on
            // the thread that started the download.
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadProgressChanged += client_DownloadProgressChanged;

            //Check for internet connection
            if (!InternetIsAvailable())
            {
                // Nothing in this control re-enables the link, so a failed check here blocks
                // downloads for the lifetime of the control.
                labelControlMessage.Text =
                    Alvavik.BusinessHybrid.Language.Language.TranslateMessage("No internet connection available.");
                linkLabelDownload.Enabled = false;
            }
        }
        #endregion Methods
        #region MyEvents

        private void linkLabelDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            labelControlMessage.Text = string.Empty;
            // Validation runs on every click, including clicks meant to cancel, and it overwrites
            // DownloadedFile each time it passes.
            if (!CheckForInfo())
            {
                return;
            }

            if (isBusy)
            {
                // After cancelling, the completed handler still fires and resets isBusy and the
                // link text again.
                client.CancelAsync();
                isBusy = false;
                linkLabelDownload.Text =
                    Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Download");
            }
            else
            {
                try
                {
                    Uri address = new Uri(textEditFtpFile.Text);
                    progressBarControl1.Position = 0;

                    // Returns at once; progress and the result arrive through the handlers wired
                    // in MyInit. If this throws, isBusy stays false and the exception message is
                    // shown.
                    client.DownloadFileAsync(address, DownloadedFile);
                    linkLabelDownload.Text =
                        Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Cancel");
                    isBusy = true;
                }
                catch (Exception ex)
                {
                    labelControlMessage.Text =
                        Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Error downloading file: [" + ex.Message + "]");
                }
            }
        }

        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            isBusy = false;
            linkLabelDownload.Text =
                Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Download");
            // DownloadSuccessful is decided only by whether the client reported an error.
            if (e.Error == null)
            {
                labelControlMessage.Text =
                    Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Download Complete");
                downloadSuccessful = true;
            }
            else
            {
                labelControlMessage.Text =
                    Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Download Not Complete: [" + e.Error.Message + "]");
                downloadSuccessful = false;
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The position is set from the client's percentage on each progress event.
            progressBarControl1.Position = e.ProgressPercentage;
        }

        #endregion Events

        #region MyMethods

        /// <summary>
        /// A successful DNS resolution of a well-known host counts as connectivity, and any
        /// exception counts as no connection; the lookup blocks the calling thread.
        /// </summary>
        public bool InternetIsAvailable()
        {
            try
            {
                System.Net.Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CheckForInfo()
        {
            // Every check runs even after an earlier one fails, so the message shows the last
            // failing check; with an empty URL and an empty folder only the destination folder
            // prompt remains.
            bool ok = true;
            if (textEditFtpFile.Text.Length < 1)
            {
                labelControlMessage.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Please enter a url for the file to download");
                ok = false;
            }
            else
            {
                try
                {
                    Uri test = new Uri(textEditFtpFile.Text);
                }
                catch (Exception)
                {
                    labelControlMessage.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("URL is incorrect.");
                    ok = false;
                }
            }
            if (textEditLocalFolder.Text.Length < 1)
            {
                labelControlMessage.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Please enter a destination folder");
                ok = false;
            }
            else if (Directory.Exists(textEditLocalFolder.Text) == false)
            {
                labelControlMessage.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Destination Folder does not exist.");
                ok = false;
            }
            if (ok)
            {
                string filenameOnly = string.Empty;
                if (textEditFtpFile.Text.Contains("/"))
                {
                    filenameOnly = textEditFtpFile.Text.Substring(textEditFtpFile.Text.LastIndexOf("/") + 1);
                }

                DownloadedFile = Path.Combine(textEditLocalFolder.Text, filenameOnly);
            }
            return ok;
        }

        #endregion

        private void linkLabelBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at the temp folder, which depends on MyInit having set
            // localAlvavikTempDirectory.
            fbd.SelectedPath = localAlvavikTempDirectory.FullName;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                textEditLocalFolder.Text = fbd.SelectedPath;
            }
        }
    }
}
